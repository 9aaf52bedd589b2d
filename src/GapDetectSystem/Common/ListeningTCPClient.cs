/*
 * Accepts inbound TCP connections on one port and writes queued UTF-8 text to whichever peer
 * connected last. connect starts an asynchronous accept. OnAccept swaps in each accepted client
 * and its stream ns, then arms the next accept. Callers of sendMessage and the send thread share
 * sendingQueue and lock on it: callers only enqueue, and the send thread drains the queue into ns
 * while a peer is connected. The receive thread shares ns and m_pClient, reads chunks of up to 100
 * KiB, and sleeps 100 ms after a closed link or a failed read.
 */
using SysaLix.GapDetectSystem.Settings;
using SysaLix.Log;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace SysaLix.GapDetectSystem.Common
{
    /// <summary>
    /// Despite its name, this class accepts inbound connections: connect() opens a listener and the
    /// peer dials in; one send thread and one receive thread start with the first accepted
    /// connection and serve each later one.
    /// </summary>
    public class TCPClient
    {
        [DllImport("kernel32")]
        private static extern bool QueryPerformanceCounter(out long lpPerformanceCount);
        [DllImport("kernel32")]
        private static extern bool QueryPerformanceFrequency(out long lpFrequency);
        /// <summary>
        /// Ticks per second of the high-resolution performance counter; static, so every instance's
        /// constructor writes it again.
        /// </summary>
        private static long timeCountFreq;
        private TcpListener m_listen = null;
        public TCPClient()
        {
            // The counter frequency is fixed at system boot, so each constructor stores the same
            // value.
            QueryPerformanceFrequency(out timeCountFreq);
        }

        public bool connected = false;
        public bool suspended = false;
        /// <summary>
        /// Each call starts another SendingProccess thread; OnAccept calls it only on the first
        /// accept.
        /// </summary>
        public void SendingFunction()
        {
            Thread t = new Thread(new ThreadStart(SendingProccess));
            t.Start();
        }

        public void ThreadBegin()
        {
            Thread t = new Thread(new ThreadStart(ReceivingProccess));
            t.Start();
        }
        private TcpClient m_pClient = null;
        /// <summary>
        /// ip is not used: the listener binds every local interface at port. It returns true once
        /// the accept is pending, before any peer has connected. The TcpClient made here is
        /// replaced and closed by OnAccept on the first accept.
        /// </summary>
        public bool connect(string ip, int port)
        {
            m_pClient = new TcpClient();
            m_pClient.NoDelay = true;
            m_listen = new TcpListener(IPAddress.Any, port);
            m_listen.Start();
            m_listen.BeginAcceptTcpClient(new AsyncCallback(OnAccept), m_listen);
            return true;
        }
        /// <summary>
        /// Returns a new array of obj1's bytes followed by obj2's, e.g. {1,2} and {3} give {1,2,3}.
        /// A null argument throws on Length, and that is caught and returned as null.
        /// </summary>
        public static byte[] Objectmerger(byte[] obj1, byte[] obj2)
        {
            try
            {
                byte[] temp = new byte[obj1.Length + obj2.Length];
                Array.Copy(obj1, 0, temp, 0, obj1.Length);
                Array.Copy(obj2, 0, temp, obj1.Length, obj2.Length);
                return temp;
            }
            catch (Exception err)
            {
                return null;
            }
        }
        /// <summary>
        /// Stream of the most recently accepted client, shared by the send and receive threads; it
        /// stays null until the first accept, which is how OnAccept recognises that accept.
        /// </summary>
        NetworkStream ns = null;
        /// <summary>
        /// Only queues the string, so a call does not report delivery. Messages queued while no
        /// peer is connected wait in the queue until one connects.
        /// </summary>
        public void sendMessage(string str)
        {
            try
            {
                lock (sendingQueue)
                {
                    sendingQueue.Enqueue(str);
                }
            }
            catch (Exception e)
            {
                Form newForm = new Form();
                Label newLabel = new Label();
                newLabel.Text = e.Message;
                newForm.Controls.Add(newLabel);
                newForm.Show();

                // On a queuing error the message form stays up for 5 s, and the calling thread is
                // blocked for that time.
                Thread.Sleep(5000);
                newForm.Dispose();
            }
        }


        public delegate void MessageArrivedHandler(string str);
        public event MessageArrivedHandler NewMessageArrived;
        public static TCPClient Instance;
        public TCPServer server;
        private void OnAccept(IAsyncResult ar)
        {
            TcpListener listener = (TcpListener)ar.AsyncState;
            // Each new accept replaces the current client and stream and closes the old client; the
            // send and receive threads start with the first accept and then work on the current one.
            bool firstAccept = ns == null;
            TcpClient oldClient = m_pClient;
            m_pClient = listener.EndAcceptTcpClient(ar);
            ns = m_pClient.GetStream();
            // With these 2 s timeouts a stalled Read or Write throws. The receive loop then sleeps
            // 100 ms and reads again, and the send loop drops the message.
            ns.ReadTimeout = 2000;
            ns.WriteTimeout = 2000;
            oldClient?.Close();
            if (firstAccept)
            {
                ThreadBegin();
                SendingFunction();
            }
            LoggerHelper.Info("---------- Connected Succeed！------ " + m_pClient.Client.RemoteEndPoint);
            // Arming the accept again keeps the listener taking the next peer, which will then
            // replace this one.
            listener.BeginAcceptTcpClient(new AsyncCallback(OnAccept), listener);
        }
        public void receive()
        {

        }
        List<byte> bufferNew = new List<byte>();
        /// <summary>
        /// Pending outgoing messages, locked both by sendMessage and by the send thread's drain.
        /// </summary>
        Queue<String> sendingQueue = new Queue<String>();

        /// <summary>
        /// Spins without sleeping until a client is connected and something is queued. It then
        /// holds the queue lock and writes each message as raw UTF-8 with no separator added, so
        /// callers add their own framing, such as a line ending.
        /// </summary>
        public void SendingProccess()
        {
            while (true)
            {
                if(m_pClient == null)
                {
                    continue;
                }
                if (!m_pClient.Connected)
                {
                    continue;
                }
                // Count is read here without the lock only as a quick check; the drain below
                // checks it again under the lock.
                if (sendingQueue.Count == 0)
                {
                    continue;
                }
                lock (sendingQueue)
                {
                    while (sendingQueue.Count > 0)
                    {
                        String str = sendingQueue.Dequeue();
                        // Null or empty entries are dequeued and discarded without any write.
                        if (!string.IsNullOrEmpty(str))
                        {
                            byte[] buffer = Encoding.UTF8.GetBytes(str);
                            try
                            {
                                ns.Write(buffer, 0, buffer.Length);
                            }
                            catch (Exception)
                            {
                                // A dropped peer or a write timeout loses this message; the rest
                                // wait for the next connection.
                                break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// TcpClient.Connected reflects the socket state at its last operation. Before the first
        /// accept it is the unconnected client from connect, so the result is false.
        /// </summary>
        public bool IsConnected()
        {
            if (m_pClient == null)
                return false;
            if (m_pClient.Connected == false)
                return false;

            return true;
        }
        string leftMsg = "";
        public void ReceivingProccess()
        {
            LoggerHelper.Info(string.Format("Server Running"));
            string m_sb = leftMsg;
            // 100 * 1024 = 102400 bytes per read, and a new buffer is allocated on each pass.
            int totalBytesToRead = 100 * 1024;
            while (true)
            {
                // When started from OnAccept, m_pClient has already been set to the accepted
                // client, so it is not null here.
                if (!m_pClient.Connected)
                {
                    Thread.Sleep(100);
                    continue;
                }
                int receivedBytes = 0;
                int curBytesRead;
                byte[] buffer = new byte[totalBytesToRead];

                try
                {
                    // Blocks for at most the 2 s ReadTimeout; a timeout throws into the catch
                    // below, which sleeps 100 ms and tries again.
                    curBytesRead = ns.Read(buffer, 0, totalBytesToRead);
                    // Zero bytes means the peer has closed; wait as for a lost link until it
                    // connects again.
                    if (curBytesRead == 0)
                    {
                        Thread.Sleep(100);
                        continue;
                    }
                    string str = System.Text.Encoding.UTF8.GetString(buffer, 0, curBytesRead);
                }
                catch (Exception e)
                {
                    Thread.Sleep(100);
                    continue;
                }
            }
        }
    }
}
