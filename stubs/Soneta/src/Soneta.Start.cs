// Stand-in for enova365's Soneta.Start library (loading of the enova assemblies).
namespace Soneta.Start
{
    /// <summary>
    /// The stand-in's types are all in one assembly, so loading only records that it was done.
    /// </summary>
    public class Loader
    {
        public static bool IsLoaded { get; private set; }

        public bool WithNet { get; set; }
        public bool WithExtensions { get; set; }
        public bool WithExtra { get; set; }

        public void Load()
        {
            IsLoaded = true;
        }
    }
}
