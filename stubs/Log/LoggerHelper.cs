// Stand-in for the SysaLix.Log logging library: timestamped lines to the console and to a daily
// file in the Log folder of the data folder (GAPDETECT_DATA, else <BaseDirectory>/data).
using System;
using System.IO;

namespace SysaLix.Log
{
    public static class LoggerHelper
    {
        private static readonly object Locker = new object();

        public static void Info(string message) => Write("INFO", message);

        public static void Error(string message) => Write("ERROR", message);

        /// <summary>The folder of the log files.</summary>
        public static string LogFolder
        {
            get
            {
                var data = Environment.GetEnvironmentVariable("GAPDETECT_DATA");
                if (string.IsNullOrEmpty(data)) data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
                return Path.Combine(data, "Log");
            }
        }

        private static void Write(string level, string message)
        {
            var now = DateTime.Now;
            var line = $"{now:yyyy-MM-dd HH:mm:ss.fff} [{level}] {message}";
            lock (Locker)
            {
                Console.WriteLine(line);
                try
                {
                    var folder = LogFolder;
                    Directory.CreateDirectory(folder);
                    File.AppendAllText(Path.Combine(folder, now.ToString("yyyy-MM-dd") + ".log"), line + Environment.NewLine);
                }
                catch (IOException)
                {
                    // A log file that cannot be written never stops the caller; the console has the line.
                }
                catch (UnauthorizedAccessException)
                {
                }
            }
        }
    }
}
