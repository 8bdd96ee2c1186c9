namespace Common.Scan.View.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// The images of the part's screens, read from Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Common.Scan.View.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap ANULUJ
        {
            get { return (Bitmap)ResourceManager.GetObject("ANULUJ"); }
        }

        internal static Bitmap CRM_TeczkiKlientow_usuń_kontrahenta
        {
            get { return (Bitmap)ResourceManager.GetObject("CRM_TeczkiKlientow_usuń_kontrahenta"); }
        }

        internal static Bitmap Dodatkowe3Usun16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("Dodatkowe3Usun16x16"); }
        }

        internal static Bitmap PLATFORMA_Synchronizuj_Listę_Klientów
        {
            get { return (Bitmap)ResourceManager.GetObject("PLATFORMA_Synchronizuj_Listę_Klientów"); }
        }

        internal static Bitmap PrzypiszKategorięDoKlienta
        {
            get { return (Bitmap)ResourceManager.GetObject("PrzypiszKategorięDoKlienta"); }
        }

        internal static Bitmap SYSTEM_PanelOCR_start
        {
            get { return (Bitmap)ResourceManager.GetObject("SYSTEM_PanelOCR_start"); }
        }

        internal static Bitmap SYSTEM_PanelOCR_stop
        {
            get { return (Bitmap)ResourceManager.GetObject("SYSTEM_PanelOCR_stop"); }
        }

        internal static Bitmap Zapisz
        {
            get { return (Bitmap)ResourceManager.GetObject("Zapisz"); }
        }

        internal static Bitmap _16x16_dodaj_katagorie
        {
            get { return (Bitmap)ResourceManager.GetObject("_16x16_dodaj_katagorie"); }
        }

        internal static Bitmap data_kursu
        {
            get { return (Bitmap)ResourceManager.GetObject("data_kursu"); }
        }

        internal static Bitmap daty
        {
            get { return (Bitmap)ResourceManager.GetObject("daty"); }
        }

        internal static Bitmap dodaj_atrybuty_do_dok
        {
            get { return (Bitmap)ResourceManager.GetObject("dodaj_atrybuty_do_dok"); }
        }

        internal static Bitmap dodaj_kategorie_
        {
            get { return (Bitmap)ResourceManager.GetObject("dodaj_kategorie_"); }
        }

        internal static Bitmap dodaj_nową_pozycję
        {
            get { return (Bitmap)ResourceManager.GetObject("dodaj_nową_pozycję"); }
        }

        internal static Bitmap dodaj_nową_pozycję_
        {
            get { return (Bitmap)ResourceManager.GetObject("dodaj_nową_pozycję_"); }
        }

        internal static Bitmap dokument
        {
            get { return (Bitmap)ResourceManager.GetObject("dokument"); }
        }

        internal static Bitmap i_16x16_1
        {
            get { return (Bitmap)ResourceManager.GetObject("i_16x16_1"); }
        }

        internal static Bitmap platności_1
        {
            get { return (Bitmap)ResourceManager.GetObject("platności_1"); }
        }

        internal static Bitmap podst_dane_faktury_1
        {
            get { return (Bitmap)ResourceManager.GetObject("podst_dane_faktury_1"); }
        }

        internal static Bitmap podziel_pozycje_VAT
        {
            get { return (Bitmap)ResourceManager.GetObject("podziel_pozycje_VAT"); }
        }

        internal static Bitmap podziel_rekordy
        {
            get { return (Bitmap)ResourceManager.GetObject("podziel_rekordy"); }
        }

        internal static Bitmap pozycje_szczegółowe
        {
            get { return (Bitmap)ResourceManager.GetObject("pozycje_szczegółowe"); }
        }

        internal static Bitmap usuń_wybrane_pozycje
        {
            get { return (Bitmap)ResourceManager.GetObject("usuń_wybrane_pozycje"); }
        }

        internal static Bitmap usuń_wybrane_pozycje_
        {
            get { return (Bitmap)ResourceManager.GetObject("usuń_wybrane_pozycje_"); }
        }
    }
}
