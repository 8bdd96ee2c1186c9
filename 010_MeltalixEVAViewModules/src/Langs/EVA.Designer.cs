using System.Globalization;
using System.Resources;

namespace Meltalix.EVA.Langs
{
    /// <summary>
    /// Texts of the EVA module (EVA.resx), read in the culture of the user interface.
    /// </summary>
    public class EVA
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal EVA()
        {
        }

        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Meltalix.EVA.Langs.EVA", typeof(EVA).Assembly);
                }
                return resourceMan;
            }
        }

        public static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        public static string alert1 => ResourceManager.GetString("alert1", resourceCulture);
        public static string CofnijFlageNieDoKsiegowania => ResourceManager.GetString("CofnijFlageNieDoKsiegowania", resourceCulture);
        public static string CofnijZatwierdzenie => ResourceManager.GetString("CofnijZatwierdzenie", resourceCulture);
        public static string Do => ResourceManager.GetString("Do", resourceCulture);
        public static string DokumentNieDoKsiegowania => ResourceManager.GetString("DokumentNieDoKsiegowania", resourceCulture);
        public static string DrukujZaznaczone => ResourceManager.GetString("DrukujZaznaczone", resourceCulture);
        public static string EksportDoXml => ResourceManager.GetString("EksportDoXml", resourceCulture);
        public static string GenerowaniePlikuEksportu => ResourceManager.GetString("GenerowaniePlikuEksportu", resourceCulture);
        public static string Glowne => ResourceManager.GetString("Glowne", resourceCulture);
        public static string KopiujSciezkeDokumentu => ResourceManager.GetString("KopiujSciezkeDokumentu", resourceCulture);
        public static string Ksieguj => ResourceManager.GetString("Ksieguj", resourceCulture);
        public static string Narzedzia => ResourceManager.GetString("Narzedzia", resourceCulture);
        public static string Od => ResourceManager.GetString("Od", resourceCulture);
        public static string OdsiwezListe => ResourceManager.GetString("OdsiwezListe", resourceCulture);
        public static string OtworzKatalogKlienta => ResourceManager.GetString("OtworzKatalogKlienta", resourceCulture);
        public static string OtworzPlikDokumentu => ResourceManager.GetString("OtworzPlikDokumentu", resourceCulture);
        public static string OtworzWOknieOptimy => ResourceManager.GetString("OtworzWOknieOptimy", resourceCulture);
        public static string PlikXml => ResourceManager.GetString("PlikXml", resourceCulture);
        public static string PobieramDokumentyZBazyMeltalix => ResourceManager.GetString("PobieramDokumentyZBazyMeltalix", resourceCulture);
        public static string PobieramDokumetyZLokalnejBazy => ResourceManager.GetString("PobieramDokumetyZLokalnejBazy", resourceCulture);
        public static string PobieranieDokumentu => ResourceManager.GetString("PobieranieDokumentu", resourceCulture);
        public static string PobierzPonownieZApi => ResourceManager.GetString("PobierzPonownieZApi", resourceCulture);
        public static string PobierzZPominieciemAsysty => ResourceManager.GetString("PobierzZPominieciemAsysty", resourceCulture);
        public static string PrzejdzDoKataloguSkanowania => ResourceManager.GetString("PrzejdzDoKataloguSkanowania", resourceCulture);
        public static string PrzeniesDoInnegoKlienta => ResourceManager.GetString("PrzeniesDoInnegoKlienta", resourceCulture);
        public static string PrzeniesPlikiDoKatalogu => ResourceManager.GetString("PrzeniesPlikiDoKatalogu", resourceCulture);
        public static string Skanuj => ResourceManager.GetString("Skanuj", resourceCulture);
        public static string SprawdzStatusPodatnika => ResourceManager.GetString("SprawdzStatusPodatnika", resourceCulture);
        public static string TrwaOtwieranieAplikacji => ResourceManager.GetString("TrwaOtwieranieAplikacji", resourceCulture);
        public static string TrwaPrzenoszenie => ResourceManager.GetString("TrwaPrzenoszenie", resourceCulture);
        public static string TrwaUruchamianieKlientaPoczty => ResourceManager.GetString("TrwaUruchamianieKlientaPoczty", resourceCulture);
        public static string UsunPermanentnie => ResourceManager.GetString("UsunPermanentnie", resourceCulture);
        public static string UsunZaznaczone => ResourceManager.GetString("UsunZaznaczone", resourceCulture);
        public static string WyslijDoEva => ResourceManager.GetString("WyslijDoEva", resourceCulture);
        public static string WyslijDoEvaZAsysta => ResourceManager.GetString("WyslijDoEvaZAsysta", resourceCulture);
        public static string WyslijDokumentyPoczta => ResourceManager.GetString("WyslijDokumentyPoczta", resourceCulture);
        public static string WysylanieDokumentow => ResourceManager.GetString("WysylanieDokumentow", resourceCulture);
        public static string Wyszukaj => ResourceManager.GetString("Wyszukaj", resourceCulture);
        public static string ZaczynamDzialanie => ResourceManager.GetString("ZaczynamDzialanie", resourceCulture);
        public static string ZakresDatSkanowania => ResourceManager.GetString("ZakresDatSkanowania", resourceCulture);
        public static string ZapiszWWybranejLokalizacji => ResourceManager.GetString("ZapiszWWybranejLokalizacji", resourceCulture);
    }
}
