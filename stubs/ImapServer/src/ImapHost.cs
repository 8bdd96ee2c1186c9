// Stands in for the office's mailbox server (IMAP4rev1 without TLS) that ImapService reads: one user, one
// INBOX. Messages are put in through Append (or the APPEND command) and kept as .eml files in the store folder;
// the server answers LOGIN, LIST, SELECT/EXAMINE, FETCH and UID FETCH (UID, FLAGS, ENVELOPE, RFC822.SIZE,
// BODY[]/BODY.PEEK[]), UID SEARCH ALL, NOOP, CLOSE and LOGOUT from them.
using MimeKit;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace ImapServer
{
    public class ImapHost : IDisposable
    {
        private readonly TcpListener listener;
        private readonly string storeDir;
        private readonly string user;
        private readonly string password;
        private readonly object sync = new object();

        public ImapHost(string storeDir, int port, string user, string password)
        {
            this.storeDir = storeDir;
            this.user = user;
            this.password = password;
            Directory.CreateDirectory(storeDir);
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            new Thread(Listen) { IsBackground = true, Name = "ImapServer" }.Start();
        }

        public int Port { get; }

        /// <summary>
        /// Puts a message (RFC 822 bytes) in the INBOX; returns its UID.
        /// </summary>
        public uint Append(byte[] message)
        {
            lock (sync)
            {
                var uid = Uids().DefaultIfEmpty(0u).Max() + 1;
                File.WriteAllBytes(Path.Combine(storeDir, uid + ".eml"), message);
                return uid;
            }
        }

        private List<uint> Uids()
        {
            return Directory.GetFiles(storeDir, "*.eml").Select(f => uint.Parse(Path.GetFileNameWithoutExtension(f))).OrderBy(u => u).ToList();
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
                new Thread(() => Session(client)) { IsBackground = true }.Start();
            }
        }

        private void Session(TcpClient client)
        {
            using (client)
            using (var stream = client.GetStream())
            {
                var reader = new BinaryReader(stream);
                void Send(string s) { var b = Encoding.UTF8.GetBytes(s); stream.Write(b, 0, b.Length); }
                Send("* OK IMAP4rev1 ready\r\n");
                var logged = false;
                while (true)
                {
                    var line = ReadLine(stream);
                    if (line == null)
                        return;
                    var m = Regex.Match(line, @"^(\S+) (?:(UID) )?(\S+)\s*(.*)$");
                    if (!m.Success)
                    {
                        Send("* BAD\r\n");
                        continue;
                    }
                    var tag = m.Groups[1].Value;
                    var uid = m.Groups[2].Success;
                    var command = m.Groups[3].Value.ToUpperInvariant();
                    var args = m.Groups[4].Value;
                    switch (command)
                    {
                        case "CAPABILITY":
                            Send("* CAPABILITY IMAP4rev1\r\n" + tag + " OK CAPABILITY completed\r\n");
                            break;
                        case "NOOP":
                        case "CHECK":
                        case "CLOSE":
                            Send(tag + " OK " + command + " completed\r\n");
                            break;
                        case "LOGOUT":
                            Send("* BYE\r\n" + tag + " OK LOGOUT completed\r\n");
                            return;
                        case "LOGIN":
                            var cred = Words(args);
                            logged = cred.Count == 2 && cred[0] == user && cred[1] == password;
                            Send(tag + (logged ? " OK LOGIN completed\r\n" : " NO LOGIN failed\r\n"));
                            break;
                        case "LIST":
                        case "LSUB":
                            var pattern = Words(args).LastOrDefault() ?? string.Empty;
                            Send(pattern.Length == 0 ? "* " + command + " (\\Noselect) \"/\" \"\"\r\n"
                                : pattern.Equals("INBOX", StringComparison.OrdinalIgnoreCase) || pattern == "*" || pattern == "%" ? "* " + command + " (\\HasNoChildren) \"/\" INBOX\r\n" : string.Empty);
                            Send(tag + " OK " + command + " completed\r\n");
                            break;
                        case "SELECT":
                        case "EXAMINE":
                        case "STATUS":
                            if (!logged) { Send(tag + " NO not logged in\r\n"); break; }
                            var uids = Uids();
                            if (command == "STATUS")
                                Send($"* STATUS INBOX (MESSAGES {uids.Count} UIDNEXT {uids.DefaultIfEmpty(0u).Max() + 1} UIDVALIDITY 1 UNSEEN 0)\r\n");
                            else
                                Send($"* FLAGS (\\Seen)\r\n* {uids.Count} EXISTS\r\n* 0 RECENT\r\n* OK [UIDVALIDITY 1] UIDs valid\r\n* OK [UIDNEXT {uids.DefaultIfEmpty(0u).Max() + 1}] next\r\n* OK [PERMANENTFLAGS ()] none\r\n");
                            Send(tag + (command == "SELECT" ? " OK [READ-WRITE] SELECT completed\r\n" : command == "EXAMINE" ? " OK [READ-ONLY] EXAMINE completed\r\n" : " OK STATUS completed\r\n"));
                            break;
                        case "SEARCH":
                            var all = Uids();
                            Send("* SEARCH " + string.Join(" ", uid ? all.Select(u => u.ToString()) : all.Select((u, i) => (i + 1).ToString())) + "\r\n" + tag + " OK SEARCH completed\r\n");
                            break;
                        case "APPEND":
                            var size = Regex.Match(args, @"\{(\d+)\+?\}$");
                            if (!size.Success) { Send(tag + " BAD\r\n"); break; }
                            if (!args.EndsWith("+}"))
                                Send("+ Ready\r\n");
                            var bytes = reader.ReadBytes(int.Parse(size.Groups[1].Value));
                            ReadLine(stream);
                            var newUid = Append(bytes);
                            Send(tag + $" OK [APPENDUID 1 {newUid}] APPEND completed\r\n");
                            break;
                        case "FETCH":
                            Fetch(Send, stream, args, uid);
                            Send(tag + " OK FETCH completed\r\n");
                            break;
                        default:
                            Send(tag + " BAD unknown command\r\n");
                            break;
                    }
                }
            }
        }

        private void Fetch(Action<string> send, Stream stream, string args, bool byUid)
        {
            var sp = args.IndexOf(' ');
            var set = args.Substring(0, sp);
            var items = args.Substring(sp + 1).ToUpperInvariant();
            var uids = Uids();
            for (var i = 0; i < uids.Count; i++)
            {
                if (!InSet(set, byUid ? uids[i] : (uint)(i + 1), byUid ? uids.DefaultIfEmpty(0u).Max() : (uint)uids.Count))
                    continue;
                var file = Path.Combine(storeDir, uids[i] + ".eml");
                var raw = File.ReadAllBytes(file);
                var parts = new List<string> { "UID " + uids[i] };
                if (items.Contains("FLAGS")) parts.Add("FLAGS ()");
                if (items.Contains("RFC822.SIZE")) parts.Add("RFC822.SIZE " + raw.Length);
                if (items.Contains("INTERNALDATE")) parts.Add("INTERNALDATE \"" + File.GetLastWriteTime(file).ToString("dd-MMM-yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + " +0000\"");
                if (items.Contains("ENVELOPE")) parts.Add("ENVELOPE " + Envelope(MimeMessage.Load(new MemoryStream(raw))));
                var body = items.Contains("BODY[]") || items.Contains("BODY.PEEK[]") || items.Contains("RFC822)") || items.EndsWith("RFC822");
                send($"* {i + 1} FETCH (" + string.Join(" ", parts) + (body ? " BODY[] {" + raw.Length + "}\r\n" : ")\r\n"));
                if (body)
                {
                    stream.Write(raw, 0, raw.Length);
                    send(")\r\n");
                }
            }
        }

        private static bool InSet(string set, uint n, uint max)
        {
            foreach (var part in set.Split(','))
            {
                var r = part.Split(':');
                uint From(string s) => s == "*" ? max : uint.Parse(s);
                var a = From(r[0]);
                var b = r.Length > 1 ? From(r[1]) : a;
                if (n >= Math.Min(a, b) && n <= Math.Max(a, b))
                    return true;
            }
            return false;
        }

        private static string Envelope(MimeMessage m)
        {
            string Q(string s) => s == null ? "NIL" : "\"" + s.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
            string A(InternetAddressList list)
            {
                var boxes = list.Mailboxes.ToList();
                if (boxes.Count == 0) return "NIL";
                return "(" + string.Join("", boxes.Select(b => "(" + Q(b.Name) + " NIL " + Q(b.LocalPart) + " " + Q(b.Domain) + ")")) + ")";
            }
            var from = A(m.From);
            return "(" + Q(m.Date.ToString("r")) + " " + Q(m.Subject) + " " + from + " " + from + " " + from + " " + A(m.To) + " " + A(m.Cc) + " NIL NIL " + Q(m.MessageId == null ? null : "<" + m.MessageId + ">") + ")";
        }

        private static List<string> Words(string args)
        {
            return Regex.Matches(args, "\"((?:[^\"\\\\]|\\\\.)*)\"|(\\S+)").Cast<Match>()
                .Select(w => w.Groups[1].Success ? Regex.Replace(w.Groups[1].Value, @"\\(.)", "$1") : w.Groups[2].Value).ToList();
        }

        private static string ReadLine(Stream stream)
        {
            var sb = new List<byte>();
            while (true)
            {
                var b = stream.ReadByte();
                if (b < 0)
                    return sb.Count == 0 ? null : Encoding.UTF8.GetString(sb.ToArray());
                if (b == '\n')
                    return Encoding.UTF8.GetString(sb.ToArray()).TrimEnd('\r');
                sb.Add((byte)b);
            }
        }

        public void Dispose()
        {
            listener.Stop();
        }
    }
}
