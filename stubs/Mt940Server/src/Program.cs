// Runs the stand-in for the MT940 bank-statement service (its REST API) until Enter is pressed.
// Arguments: [store folder] [http prefix] [user name] [password].
using System;
using System.IO;

namespace Mt940Server
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var store = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "mt940_server");
            var prefix = args.Length > 1 ? args[1] : Mt940Host.DefaultPrefix;
            var user = args.Length > 2 ? args[2] : Mt940Host.DefaultUser;
            var password = args.Length > 3 ? args[3] : Mt940Host.DefaultPassword;
            using (var host = new Mt940Host(store, prefix, user, password))
            {
                Console.WriteLine($"MT940 on {prefix}, stored in {store}");
                if (Console.ReadLine() == null)
                {
                    System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
                }
            }
        }
    }
}
