using System.Globalization;
using System.Resources;

namespace Common.Scan.Langs
{
    /// <summary>
    /// Texts of the scanned documents screens (Scan.resx), read in the culture of the user interface.
    /// </summary>
    public class Scan
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal Scan()
        {
        }

        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Common.Scan.Langs.Scan", typeof(Scan).Assembly);
                }
                return resourceMan;
            }
        }

        public static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        public static string Alert2 => ResourceManager.GetString("Alert2", resourceCulture);
        public static string Alert4 => ResourceManager.GetString("Alert4", resourceCulture);
        public static string BladDodawaniaFaktiry => ResourceManager.GetString("BladDodawaniaFaktiry", resourceCulture);
        public static string BladDodawaniaKontrahenta => ResourceManager.GetString("BladDodawaniaKontrahenta", resourceCulture);
        public static string CofnijZatwierdzenie => ResourceManager.GetString("CofnijZatwierdzenie", resourceCulture);
        public static string CzasPracy => ResourceManager.GetString("CzasPracy", resourceCulture);
        public static string CzyNaPEwnoPobracDocZEva => ResourceManager.GetString("CzyNaPEwnoPobracDocZEva", resourceCulture);
        public static string Do => ResourceManager.GetString("Do", resourceCulture);
        public static string DodajKntZGUS => ResourceManager.GetString("DodajKntZGUS", resourceCulture);
        public static string DodanoFakture => ResourceManager.GetString("DodanoFakture", resourceCulture);
        public static string DodanoKontrahenta => ResourceManager.GetString("DodanoKontrahenta", resourceCulture);
        public static string DokumentNieczytleny => ResourceManager.GetString("DokumentNieczytleny", resourceCulture);
        public static string DokumentNieDoKsiegowania => ResourceManager.GetString("DokumentNieDoKsiegowania", resourceCulture);
        public static string DokumentowNaLiscie => ResourceManager.GetString("DokumentowNaLiscie", resourceCulture);
        public static string DokumentyFirmy => ResourceManager.GetString("DokumentyFirmy", resourceCulture);
        public static string DrukujZaznaczone => ResourceManager.GetString("DrukujZaznaczone", resourceCulture);
        public static string ExportDoXML => ResourceManager.GetString("ExportDoXML", resourceCulture);
        public static string Firma => ResourceManager.GetString("Firma", resourceCulture);
        public static string GenerowaniePlikuEksportu => ResourceManager.GetString("GenerowaniePlikuEksportu", resourceCulture);
        public static string KopiujSciezkeDok => ResourceManager.GetString("KopiujSciezkeDok", resourceCulture);
        public static string msgInfo_11 => ResourceManager.GetString("msgInfo_11", resourceCulture);
        public static string msgInfo_12 => ResourceManager.GetString("msgInfo_12", resourceCulture);
        public static string msgInfo_6 => ResourceManager.GetString("msgInfo_6", resourceCulture);
        public static string msgInfo_8 => ResourceManager.GetString("msgInfo_8", resourceCulture);
        public static string msgInfo_9 => ResourceManager.GetString("msgInfo_9", resourceCulture);
        public static string Narzedzia => ResourceManager.GetString("Narzedzia", resourceCulture);
        public static string Notatka => ResourceManager.GetString("Notatka", resourceCulture);
        public static string OcrNaZadanie => ResourceManager.GetString("OcrNaZadanie", resourceCulture);
        public static string Od => ResourceManager.GetString("Od", resourceCulture);
        public static string OtworzKatalogKlienta => ResourceManager.GetString("OtworzKatalogKlienta", resourceCulture);
        public static string OtworzPlikDokumentu => ResourceManager.GetString("OtworzPlikDokumentu", resourceCulture);
        public static string PlikXml => ResourceManager.GetString("PlikXml", resourceCulture);
        public static string PobieranieDokLokalnie => ResourceManager.GetString("PobieranieDokLokalnie", resourceCulture);
        public static string PobieranieDokZMeltalixWWW => ResourceManager.GetString("PobieranieDokZMeltalixWWW", resourceCulture);
        public static string PobieranieWysylanie => ResourceManager.GetString("PobieranieWysylanie", resourceCulture);
        public static string PobieranieZBazyMeltalix => ResourceManager.GetString("PobieranieZBazyMeltalix", resourceCulture);
        public static string PobierzDokumenty => ResourceManager.GetString("PobierzDokumenty", resourceCulture);
        public static string PrzejdzDoKataloguSkanowania => ResourceManager.GetString("PrzejdzDoKataloguSkanowania", resourceCulture);
        public static string PrzeniesDoInnegoKatalogu => ResourceManager.GetString("PrzeniesDoInnegoKatalogu", resourceCulture);
        public static string Przetwarzanie => ResourceManager.GetString("Przetwarzanie", resourceCulture);
        public static string PrzypiszKontrahenta => ResourceManager.GetString("PrzypiszKontrahenta", resourceCulture);
        public static string Skanuj => ResourceManager.GetString("Skanuj", resourceCulture);
        public static string SprawdzStatusPodatnika => ResourceManager.GetString("SprawdzStatusPodatnika", resourceCulture);
        public static string UsunPermanentnie => ResourceManager.GetString("UsunPermanentnie", resourceCulture);
        public static string UsunZaznaczone => ResourceManager.GetString("UsunZaznaczone", resourceCulture);
        public static string UtworzZadanieCRM => ResourceManager.GetString("UtworzZadanieCRM", resourceCulture);
        public static string WczytajPlik => ResourceManager.GetString("WczytajPlik", resourceCulture);
        public static string WyslijDoChmury => ResourceManager.GetString("WyslijDoChmury", resourceCulture);
        public static string WyslijDokKlientowi => ResourceManager.GetString("WyslijDokKlientowi", resourceCulture);
        public static string WyslijDokPoczta => ResourceManager.GetString("WyslijDokPoczta", resourceCulture);
        public static string Wyszukaj => ResourceManager.GetString("Wyszukaj", resourceCulture);
        public static string ZaczynamDzialanie => ResourceManager.GetString("ZaczynamDzialanie", resourceCulture);
        public static string ZakresDatSkanowania => ResourceManager.GetString("ZakresDatSkanowania", resourceCulture);
        public static string ZalogujDoFK => ResourceManager.GetString("ZalogujDoFK", resourceCulture);
        public static string ZapiszWWybranejLok => ResourceManager.GetString("ZapiszWWybranejLok", resourceCulture);
        public static string ZatwierdzDane => ResourceManager.GetString("ZatwierdzDane", resourceCulture);
        public static string ZatwierdzIKontunuuj => ResourceManager.GetString("ZatwierdzIKontunuuj", resourceCulture);
        public static string ZmienionoDaneFaktury => ResourceManager.GetString("ZmienionoDaneFaktury", resourceCulture);
    }
}
