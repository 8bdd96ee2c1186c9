using System.Globalization;
using System.Resources;

namespace Common.Kadry.Langs
{
    /// <summary>
    /// Texts of the payroll sending (Kadry.resx), read in the culture of the user interface.
    /// </summary>
    public class Kadry
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal Kadry()
        {
        }

        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Common.Kadry.Langs.Kadry", typeof(Kadry).Assembly);
                }
                return resourceMan;
            }
        }

        public static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        public static string BladWyslania => ResourceManager.GetString("BladWyslania", resourceCulture);
        public static string KoniecDzialania => ResourceManager.GetString("KoniecDzialania", resourceCulture);
        public static string WyslanoPracownika => ResourceManager.GetString("WyslanoPracownika", resourceCulture);
        public static string WyslanoUmowe => ResourceManager.GetString("WyslanoUmowe", resourceCulture);
        public static string ZaczynamDzialanie => ResourceManager.GetString("ZaczynamDzialanie", resourceCulture);
    }
}
