// Runs the stand-in for the MojeBiuro web accounting service (its REST API) until Enter is pressed.
// Arguments: [store folder] [http prefix] [api key] [company name ...].
using System;
using System.IO;
using System.Linq;

namespace MojeBiuroServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var store = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "mojebiuro_server");
            var prefix = args.Length > 1 ? args[1] : MojeBiuroHost.DefaultPrefix;
            var apiKey = args.Length > 2 ? args[2] : "mojebiuro";
            using (var host = new MojeBiuroHost(store, prefix, apiKey, args.Skip(3).ToArray()))
            {
                Console.WriteLine($"MojeBiuro on {prefix} (API key {apiKey}), stored in {store}");
                Console.ReadLine();
            }
        }
    }
}
