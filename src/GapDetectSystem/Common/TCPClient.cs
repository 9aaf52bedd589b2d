/*
 * Dials out to a TCP server and exchanges GB2312 text with it. connect makes one socket and waits
 * up to 1 s on the static TimeoutObject for CallBackMethod to report success. Only after that does
 * it keep the socket and start a background RecMsg thread. RecMsg raises NewMessageArrived for
 * each received chunk and calls disconnect when the peer closes or a receive fails. sendMessage
 * writes on the caller's thread. connect and disconnect serialize on the static s_pcLocker, and
 * TestConnection is a separate 50 ms probe on its own client.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SysaLix.GapDetectSystem.Common
{
    public class TCPClient
    {
        public delegate void MessageArrivedHandler(string str);

        public static TCPClient Instance => s_pcThis;

        private static TCPClient s_pcThis = new TCPClient();
        private static object s_pcLocker = new object();
        /// <summary>
        /// Handshake state is static and shared by all instances; connect holds s_pcLocker while it
        /// resets this state and waits on it.
        /// </summary>
        private static ManualResetEvent TimeoutObject = new ManualResetEvent(false);
        private static bool IsConnectionSuccessful = false;

        /// <summary>
        /// Waits only 50 ms for the connect, so a peer that answers later counts as unreachable.
        /// The client is closed on both paths, and an exception from BeginConnect, such as a host
        /// that cannot be resolved, is passed to the caller.
        /// </summary>
        public static bool TestConnection(string host, int port)
        {
            var timeoutMs = 50;
            var isConnected = false;
            var client = new TcpClient();
            try
            {
                var result = client.BeginConnect(host, port, null, null);
                result.AsyncWaitHandle.WaitOne(timeoutMs);
                isConnected = client.Connected;
                client.Close();
                return isConnected;
            }
            catch (Exception ex)
            {
                client.Close();
                throw ex;
            }
        }

        /// <summary>
        /// disconnect raises this for 500 ms so that a receive loop still running sees it and ends,
        /// then lowers it so the loop of a later connection can run.
        /// </summary>
        private bool m_bExit = false;
        private Socket m_pcSocketClient = null;
        private Thread m_pcClientThread = null;
        private EventWaitHandle m_hAllDone = new EventWaitHandle(false, EventResetMode.ManualReset); //阻塞线程

        public event MessageArrivedHandler NewMessageArrived;

        public TCPClient()
        {
        }

        /// <summary>
        /// Reports nothing and does nothing if a socket is already held; callers check IsConnected
        /// afterwards.
        /// </summary>
        public void connect(string IP, int nPort)
        {
            if (m_pcSocketClient != null)
                return;
            lock (s_pcLocker)
            {
                // The address is parsed before the socket is made, so a malformed one leaves no
                // socket open.
                IPAddress ip = IPAddress.Parse(IP);
                IPEndPoint endPoint = new IPEndPoint(ip, nPort);
                Socket socketClient = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                IsConnectionSuccessful = false;
                TimeoutObject.Reset();
                try
                {
                    socketClient.BeginConnect(endPoint, new AsyncCallback(CallBackMethod), socketClient);
                    // Waits at most 1000 ms; a connect still pending then is treated as failed and
                    // its socket closed.
                    TimeoutObject.WaitOne(1000, false);
                    if (IsConnectionSuccessful)
                    {
                        m_pcSocketClient = socketClient;
                        m_pcClientThread = new Thread(new ThreadStart(RecMsg));
                        // A background thread does not keep the process alive after the foreground
                        // threads end.
                        m_pcClientThread.IsBackground = true;
                        m_pcClientThread.Start();
                    }
                    else
                    {
                        socketClient.Close();
                        socketClient = null;
                    }
                }
                catch (Exception)
                {
                    socketClient.Close();
                    socketClient = null;
                    m_pcClientThread = null;
                }
            }
        }

        /// <summary>
        /// Runs when the connect completes. EndConnect throws on a refused connect, leaving the
        /// flag false, and the finally releases the waiting connect in every case.
        /// </summary>
        private static void CallBackMethod(IAsyncResult asyncresult)
        {
            try
            {
                if (asyncresult.AsyncState is Socket socketClient)
                {
                    socketClient.EndConnect(asyncresult);
                    IsConnectionSuccessful = true;
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                TimeoutObject.Set();
            }
        }

        /// <summary>
        /// Tells only whether a socket is held, not whether the link is live; disconnect drops the
        /// socket after a failed send or receive.
        /// </summary>
        public bool IsConnected()
        {
            if (m_pcSocketClient == null)
                return false;
            return true;
        }

        public void disconnect()
        {
            lock (s_pcLocker)
            {
                if (m_pcSocketClient == null)
                    return;
                // Closing with a 1 s linger lets pending data go out; it also makes a blocked
                // Receive in RecMsg throw, which ends that loop.
                m_pcSocketClient.Close(1000);
                m_pcSocketClient = null;
                m_bExit = true;
                m_pcClientThread = null;
                System.Threading.Thread.Sleep(500);
                m_bExit = false;
            }
        }

        private void RecMsg()
        {
            // Reads at most 1024 bytes at a time; TCP keeps no message boundaries, so one message
            // may arrive as several events and several as one.
            byte[] tmpBuf = new byte[1024];
            while (!m_bExit)
            {
                try
                {
                    // A return of 0 means the peer has closed; it ends the loop like an
                    // exception does, and the link is dropped.
                    int n = m_pcSocketClient.Receive(tmpBuf);
                    if (n == 0)
                        break;
                    string strRecMsg = Encoding.GetEncoding("GB2312").GetString(tmpBuf, 0, n);
                    if (NewMessageArrived != null)
                        NewMessageArrived(strRecMsg);
                }
                catch (Exception)
                {
                    break;
                }
            }

            // Reached after every loop exit; if disconnect has already run, the held socket is
            // null and this call returns at once.
            disconnect();
        }

        /// <summary>
        /// Sends synchronously and returns true only if every encoded byte was accepted. A short
        /// send or an exception drops the link through disconnect and returns false.
        /// </summary>
        public bool sendMessage(string strMsg)
        {
            if (m_pcSocketClient != null)
            {
                byte[] clientMsg = System.Text.Encoding.GetEncoding("GB2312").GetBytes(strMsg);
                try
                {
                    if (m_pcSocketClient.Send(clientMsg) < clientMsg.Length)
                    {
                        disconnect();
                        return false;
                    }

                    return true;
                }
                catch (Exception)
                {
                    disconnect();
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
    }
}
