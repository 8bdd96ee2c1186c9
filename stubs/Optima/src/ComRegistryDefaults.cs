// Stand-in for Optima's COM registration: which ProgIds make which objects.
namespace CDNBase
{
    internal static class ComRegistryDefaults
    {
        private static bool _done;

        internal static void Ensure()
        {
            if (_done)
                return;
            _done = true;
            ComRegistry.RegisterObject("CDNKonfig.Konfiguracja", () => new CDNKONFIGLib.Konfiguracja());
            ComRegistry.RegisterCollection("CDNDeklaracje.Deklaracje", () => new CDNDeklaracje.Deklaracja());
        }
    }
}
