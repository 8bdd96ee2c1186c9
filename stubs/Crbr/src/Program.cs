// Runs the stand-in for the CRBR register's search until Enter is pressed.
// Arguments: [store folder] [http prefix].
using System;
using System.IO;

namespace Crbr
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var store = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "crbr_server");
            var prefix = args.Length > 1 ? args[1] : CrbrHost.DefaultPrefix;
            using (var host = new CrbrHost(store, prefix))
            {
                Console.WriteLine($"CRBR on {prefix}, stored in {store}");
                if (Console.ReadLine() == null)
                {
                    System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
                }
            }
        }
    }
}
