// Runs the stand-in for the EU's VIES VAT number check until Enter is pressed.
// Arguments: [store folder] [http prefix].
using System;
using System.IO;

namespace Vies
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var store = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "vies");
            var prefix = args.Length > 1 ? args[1] : ViesHost.DefaultPrefix;
            using (var host = new ViesHost(store, prefix))
            {
                Console.WriteLine($"VIES on {prefix}, stored in {store}");
                if (Console.ReadLine() == null)
                {
                    System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
                }
            }
        }
    }
}
