using System.Globalization;
using System.Resources;

namespace Meltalix.Business.Langs
{
    /// <summary>
    /// Names of the program languages (Business.resx), read in the culture of the user interface.
    /// </summary>
    public class Business
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal Business()
        {
        }

        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Meltalix.Business.Langs.Business", typeof(Business).Assembly);
                }
                return resourceMan;
            }
        }

        public static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        public static string Angielski => ResourceManager.GetString("Angielski", resourceCulture);
        public static string Czeski => ResourceManager.GetString("Czeski", resourceCulture);
        public static string Niemiecki => ResourceManager.GetString("Niemiecki", resourceCulture);
        public static string Polski => ResourceManager.GetString("Polski", resourceCulture);
    }
}
