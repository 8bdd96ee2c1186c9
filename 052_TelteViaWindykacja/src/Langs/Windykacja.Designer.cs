using System.Globalization;
using System.Resources;

namespace TelteVia.Windykacja.Langs
{
    /// <summary>
    /// Texts of the debt collection module (Windykacja.resx), read in the culture of the user interface.
    /// </summary>
    public class Windykacja
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal Windykacja()
        {
        }

        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("TelteVia.Windykacja.Langs.Windykacja", typeof(Windykacja).Assembly);
                }
                return resourceMan;
            }
        }

        public static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        public static string ListaDluznikow => ResourceManager.GetString("ListaDluznikow", resourceCulture);
        public static string Raporty => ResourceManager.GetString("Raporty", resourceCulture);
        public static string SchematWindykacjiOPodanymKodzieIstnieje => ResourceManager.GetString("SchematWindykacjiOPodanymKodzieIstnieje", resourceCulture);
        public static string SzablonJuzIstnieje => ResourceManager.GetString("SzablonJuzIstnieje", resourceCulture);
        public static string WiadomoscZostalaWyslana => ResourceManager.GetString("WiadomoscZostalaWyslana", resourceCulture);
        public static string WpiszNazwe => ResourceManager.GetString("WpiszNazwe", resourceCulture);
        public static string WybierzFaktury1Klienta => ResourceManager.GetString("WybierzFaktury1Klienta", resourceCulture);
        public static string WyslijEmail => ResourceManager.GetString("WyslijEmail", resourceCulture);
        public static string WyslijSMS => ResourceManager.GetString("WyslijSMS", resourceCulture);
    }
}
