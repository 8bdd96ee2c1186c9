// Runs the stand-in for the VAT taxpayer register's API (the white list) until Enter is pressed.
// Arguments: [store folder] [http prefix].
using System;
using System.IO;

namespace RejestrWL
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var store = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "rejestr_wl");
            var prefix = args.Length > 1 ? args[1] : RejestrWLHost.DefaultPrefix;
            using (var host = new RejestrWLHost(store, prefix))
            {
                Console.WriteLine($"Rejestr WL on {prefix}, stored in {store}");
                if (Console.ReadLine() == null)
                {
                    System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
                }
            }
        }
    }
}
