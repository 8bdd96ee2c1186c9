using System;
using System.IO;

namespace Common.SimpleLogger
{
    /// <summary>
    /// The log of a program without a logged-in context (the OCR service): one file a day,
    /// log_dd_MM_yyyy.txt, in LOGS_DIR.
    /// </summary>
    public static class LogFile
    {
        private static readonly object sync = new object();

        public static string LOGS_DIR { get; set; } = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "logs");

        public static void AddLog(string msg)
        {
            Write(msg);
        }

        /// <summary>
        /// A line tagged with the client it concerns (the client's login); an empty login leaves
        /// the tag out.
        /// </summary>
        public static void AddLog2(string msg, string klient = "")
        {
            Write(string.IsNullOrEmpty(klient) ? msg : $"[{klient}] {msg}");
        }

        public static void AddLogEx(Exception ex, string where)
        {
            Write($"BŁĄD {where}: {ex}");
        }

        private static void Write(string line)
        {
            lock (sync)
            {
                Directory.CreateDirectory(LOGS_DIR);
                File.AppendAllText(Path.Combine(LOGS_DIR, $"log_{DateTime.Today:dd_MM_yyyy}.txt"), $"{DateTime.Now:HH:mm:ss} {line}{Environment.NewLine}");
            }
        }
    }
}
