/*
 * Checks TCPClient against a loopback TcpListener, and checks ScaleLevelExtend's zoom steps. Each
 * TCP test listens on port 0 so the system picks a free port, reads that port back from
 * LocalEndpoint and connects the client to it. The first test exchanges text both ways, the second
 * closes the peer and polls until the client notices, and the third connects to a port nobody
 * listens on.
 */
using System;
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using SysaLix.EasyCanvas;
using SysaLix.GapDetectSystem.Common;
using Xunit;

namespace Tests
{
    public class CommonTests
    {
        [Fact]
        public void TcpClient_ExchangesMessagesWithThePeer()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var client = new TCPClient();
            var received = new BlockingCollection<string>();
            client.NewMessageArrived += received.Add;

            // Connecting before the peer is accepted works because the listener queues the
            // connection, so AcceptTcpClient below returns it at once.
            client.connect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
            Assert.True(client.IsConnected());
            using (var peer = listener.AcceptTcpClient())
            {
                var stream = peer.GetStream();
                Assert.True(client.sendMessage("RequestMaterial@SN1\r\n"));
                var buffer = new byte[64];
                // One Read is taken as the whole message: the peer must receive exactly the text
                // given to sendMessage, with nothing added.
                var n = stream.Read(buffer, 0, buffer.Length);
                Assert.Equal("RequestMaterial@SN1\r\n", Encoding.ASCII.GetString(buffer, 0, n));

                // The reply is sent as GB2312 bytes, and the client must hand back the same string
                // through NewMessageArrived, which it raises off the test thread; the
                // BlockingCollection lets the test wait up to 5000 ms for it.
                var reply = Encoding.GetEncoding("GB2312").GetBytes("RequestMaterial@SN1,键盘A");
                stream.Write(reply, 0, reply.Length);
                Assert.True(received.TryTake(out var message, 5000));
                Assert.Equal("RequestMaterial@SN1,键盘A", message);

                client.disconnect();
                Assert.False(client.IsConnected());
                // After disconnect, sending is expected to return false rather than throw.
                Assert.False(client.sendMessage("x"));
            }
            listener.Stop();
        }

        [Fact]
        public void TcpClient_DropsTheLinkWhenThePeerCloses()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var client = new TCPClient();
            var messages = 0;
            client.NewMessageArrived += m => Interlocked.Increment(ref messages);
            client.connect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
            listener.AcceptTcpClient().Close();
            listener.Stop();

            // The client must notice the closed peer on its own, so the test polls every 50 ms for
            // up to 5 s; the close must not be reported as a message.
            var deadline = DateTime.Now.AddSeconds(5);
            while (client.IsConnected() && DateTime.Now < deadline) Thread.Sleep(50);
            Assert.False(client.IsConnected());
            Assert.Equal(0, messages);
        }

        [Fact]
        public void TcpClient_ConnectToAClosedPortLeavesItDisconnected()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            // Stopping the listener frees the port, so both connect and TestConnection find
            // nothing listening there.
            listener.Stop();
            var client = new TCPClient();
            client.connect("127.0.0.1", port);
            Assert.False(client.IsConnected());
            Assert.False(TCPClient.TestConnection("127.0.0.1", port));
        }

        [Fact]
        public void ScaleLevel_StepsThroughTheTableAndStopsAtItsEnds()
        {
            var scale = new ScaleLevelExtend();
            // 2.5 lies between the table entries 2 and 4, so zooming in gives 4 and zooming out
            // gives 2; 9.5 zoomed in and 0.02 zoomed out stay put at the table's ends, and 0.5
            // zoomed in goes to 0.667.
            Assert.Equal(4f, scale.GetNextScale(2.5f, Zoom.In));
            Assert.Equal(2f, scale.GetNextScale(2.5f, Zoom.Out));
            Assert.Equal(9f, scale.GetNextScale(8.5f, Zoom.In));
            Assert.Equal(9.5f, scale.GetNextScale(9.5f, Zoom.In));
            Assert.Equal(0.03f, scale.GetNextScale(0.035f, Zoom.Out));
            Assert.Equal(0.02f, scale.GetNextScale(0.02f, Zoom.Out));
            Assert.Equal(0.667f, scale.GetNextScale(0.5f, Zoom.In));
        }
    }
}
