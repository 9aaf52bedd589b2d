// Stand-in for the master PC (port 8080) and the barcode scanner (port 8081) of the station.
// The master answers "RequestMaterial@SN" with "RequestMaterial@SN,<material>" and prints each
// "SendResult@SN,folder" it gets; the scanner answers "Start" with the next barcode, then "ng"
// once they are used up.
// Usage: MasterScanner.exe <material> <barcode>...
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace MasterScanner
{
    internal static class Program
    {
        private static readonly Encoding Gb2312 = Encoding.GetEncoding("GB2312");

        private static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: MasterScanner.exe <material> <barcode>...");
                return 2;
            }
            var ip = IPAddress.Loopback;
            var material = args[0];
            var barcodes = new Queue<string>(args.Skip(1));

            Serve(ip, 8080, message =>
            {
                Console.WriteLine("master <- " + message.Trim());
                if (message.StartsWith("RequestMaterial@"))
                    return "RequestMaterial@" + message.Substring("RequestMaterial@".Length).Trim() + "," + material;
                return null;
            });
            Serve(ip, 8081, message =>
            {
                if (message != "Start") return null;
                lock (barcodes)
                {
                    var barcode = barcodes.Count > 0 ? barcodes.Dequeue() : "ng";
                    Console.WriteLine("scanner -> " + barcode);
                    return barcode;
                }
            });
            Console.WriteLine($"master on {ip}:8080, scanner on {ip}:8081");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        /// <summary>
        /// Accepts peers on the port; each message received is answered with what answer gives,
        /// unless that is null.
        /// </summary>
        private static void Serve(IPAddress ip, int port, Func<string, string> answer)
        {
            var listener = new TcpListener(ip, port);
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    var client = listener.AcceptTcpClient();
                    new Thread(() =>
                    {
                        using (client)
                        {
                            var stream = client.GetStream();
                            var buffer = new byte[1024];
                            int n;
                            while ((n = stream.Read(buffer, 0, buffer.Length)) > 0)
                            {
                                var reply = answer(Gb2312.GetString(buffer, 0, n));
                                if (reply == null) continue;
                                var bytes = Gb2312.GetBytes(reply);
                                stream.Write(bytes, 0, bytes.Length);
                            }
                        }
                    }) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
        }
    }
}
