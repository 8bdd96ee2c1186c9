// Runs the stand-in for the office's IMAP mailbox until Enter is pressed. Arguments: [store folder] [port] [user] [password].
using System;
using System.IO;

namespace ImapServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var store = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "imap_server");
            var port = args.Length > 1 ? int.Parse(args[1]) : 8143;
            var user = args.Length > 2 ? args[2] : "biuro";
            var password = args.Length > 3 ? args[3] : "biuro";
            using (var host = new ImapHost(store, port, user, password))
            {
                Console.WriteLine($"IMAP on 127.0.0.1:{host.Port} ({user}), stored in {store}");
                if (Console.ReadLine() == null)
                {
                    System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
                }
            }
        }
    }
}
