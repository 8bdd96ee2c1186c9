// Runs the stand-ins for the maker's web services and the SMTP server until Enter is pressed.
// Arguments: [store folder] [http prefix] [smtp port].
using System;
using System.IO;

namespace MeltalixServices
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var store = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "meltalix_services");
            var prefix = args.Length > 1 ? args[1] : ServicesHost.DefaultPrefix;
            var smtpPort = args.Length > 2 ? int.Parse(args[2]) : 2525;
            using (var host = new ServicesHost(Path.Combine(store, "http"), prefix))
            using (var smtp = new SmtpStub(Path.Combine(store, "smtp"), smtpPort))
            {
                Console.WriteLine($"Services on {prefix}, SMTP on 127.0.0.1:{smtp.Port}, stored in {store}");
                if (Console.ReadLine() == null)
                {
                    System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
                }
            }
        }
    }
}
