// Runs the stand-in for the GUS BIR register's search until Enter is pressed.
// Arguments: [store folder] [http prefix].
using BIRService.Server;
using System;
using System.IO;

namespace GusServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var store = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "gus_server");
            var prefix = args.Length > 1 ? args[1] : GusHost.DefaultPrefix;
            using (var host = new GusHost(store, prefix))
            {
                Console.WriteLine($"GUS BIR on {prefix}, stored in {store}");
                if (Console.ReadLine() == null)
                {
                    System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
                }
            }
        }
    }
}
