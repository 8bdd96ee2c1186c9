// Runs the stand-in for the emSzmal banking service until Enter is pressed. Arguments: [store folder] [http prefix].
using System;
using System.IO;

namespace EmSzmalServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var store = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "emszmal_server");
            var prefix = args.Length > 1 ? args[1] : EmSzmalHost.DefaultPrefix;
            using (new EmSzmalHost(store, prefix))
            {
                Console.WriteLine($"emSzmal on {prefix}, stored in {store}");
                if (Console.ReadLine() == null)
                {
                    System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
                }
            }
        }
    }
}
