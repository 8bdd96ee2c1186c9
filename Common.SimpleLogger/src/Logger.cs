using System;
using System.IO;

namespace Common.SimpleLogger
{
    /// <summary>
    /// Appends dated lines to one text file; every write opens and closes the file, so other
    /// programs can read it at any time.
    /// </summary>
    public class Logger
    {
        private readonly object sync = new object();

        public Logger(string dir, string fileName)
        {
            FilePath = Path.Combine(dir, fileName);
        }

        public string FilePath { get; }

        public void Info(string msg)
        {
            Write("INFO", msg);
        }

        public void Error(string msg)
        {
            Write("ERROR", msg);
        }

        public void Error(Exception ex)
        {
            Write("ERROR", ex?.ToString());
        }

        public void Error(string msg, Exception ex)
        {
            Write("ERROR", ex == null ? msg : msg + Environment.NewLine + ex);
        }

        private void Write(string level, string msg)
        {
            lock (sync)
            {
                File.AppendAllText(FilePath, $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} [{level}] {msg}{Environment.NewLine}");
            }
        }
    }
}
