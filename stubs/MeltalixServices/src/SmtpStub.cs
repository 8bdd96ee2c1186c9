// Stands in for the office's outgoing mail server (SMTP): a plain SMTP server on this machine that
// accepts every message and keeps it as an .eml file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace MeltalixServices
{
    public class SmtpStub : IDisposable
    {
        private readonly TcpListener listener;
        private readonly Thread thread;
        private int counter;

        /// <summary>
        /// Port 0 takes a free port; Port tells which.
        /// </summary>
        public SmtpStub(string storeDir, int port = 2525)
        {
            StoreDir = storeDir;
            Directory.CreateDirectory(storeDir);
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            thread = new Thread(Listen) { IsBackground = true, Name = "SmtpStub" };
            thread.Start();
        }

        public string StoreDir { get; }
        public int Port { get; }

        /// <summary>
        /// Received messages (headers and body as sent), oldest first.
        /// </summary>
        public List<string> Messages()
        {
            return Directory.GetFiles(StoreDir, "*.eml").OrderBy(f => f, StringComparer.Ordinal).Select(File.ReadAllText).ToList();
        }

        private void Listen()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Session(client));
            }
        }

        private void Session(TcpClient client)
        {
            using (client)
            using (var stream = client.GetStream())
            using (var reader = new StreamReader(stream, Encoding.ASCII))
            using (var writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true })
            {
                writer.WriteLine("220 127.0.0.1 SMTP stub");
                string from = string.Empty;
                var to = new List<string>();
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    var cmd = line.Length >= 4 ? line.Substring(0, 4).ToUpperInvariant() : line.ToUpperInvariant();
                    switch (cmd)
                    {
                        case "EHLO":
                        case "HELO":
                            writer.WriteLine("250 127.0.0.1");
                            break;
                        case "MAIL":
                            from = line.Substring(line.IndexOf(':') + 1).Trim();
                            to.Clear();
                            writer.WriteLine("250 OK");
                            break;
                        case "RCPT":
                            to.Add(line.Substring(line.IndexOf(':') + 1).Trim());
                            writer.WriteLine("250 OK");
                            break;
                        case "DATA":
                            writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                            var data = new StringBuilder();
                            while ((line = reader.ReadLine()) != null && line != ".")
                            {
                                data.Append(line.StartsWith("..") ? line.Substring(1) : line).Append("\r\n");
                            }
                            Save(from, to, data.ToString());
                            writer.WriteLine("250 OK queued");
                            break;
                        case "QUIT":
                            writer.WriteLine("221 Bye");
                            return;
                        default:
                            // RSET, NOOP and the rest need no work here.
                            writer.WriteLine("250 OK");
                            break;
                    }
                }
            }
        }

        private void Save(string from, List<string> to, string data)
        {
            var n = Interlocked.Increment(ref counter);
            var text = $"X-Envelope-From: {from}\r\nX-Envelope-To: {string.Join(", ", to)}\r\n{data}";
            File.WriteAllText(Path.Combine(StoreDir, $"{DateTime.Now:yyyyMMddHHmmssfff}_{n:D6}.eml"), text);
        }

        public void Dispose()
        {
            listener.Stop();
        }
    }
}
