// Stand-in for Optima's COM registration: which ProgIds make which objects, and what a new company starts with.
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
            ComRegistry.RegisterCollection("CDNDeklaracje.Deklaracje", () => new CDNDeklaracje.DeklaracjaClass());
            ComRegistry.RegisterCollection("CDN.Kontrahenci", () => new CDNHeal.KontrahentClass());
            ComRegistry.RegisterCollection("CDN.Kategorie", () => new CDNHeal.KategoriaClass());
            ComRegistry.RegisterCollection("CDN.Urzedy", () => new CDNHeal.UrzadClass());
            ComRegistry.RegisterCollection("CDN.Waluty", () => new CDNHeal.WalutaClass());
            ComRegistry.RegisterCollection("CDN.DefinicjeDokumentow", () => new CDNHeal.DefinicjaDokumentuClass());
            ComRegistry.RegisterCollection("CDN.DefAtrybuty", () => new CDNHeal.DefAtrybutClass());
            ComRegistry.RegisterCollection("CDN.CfgGrupy", () => new CDNHeal.CfgGrupaClass());
            ComRegistry.RegisterCollection("CDN.CfgStawki", () => new CDNHeal2.CfgStawkaClass());
            ComRegistry.RegisterCollection("CDN.RejestryVAT", () => new CDNRVAT.VATClass());
            ComRegistry.RegisterCollection("CDN.FormyPlatnosci", () => new OP_KASBOLib.FormaPlatnosciClass());
            ComRegistry.RegisterCollection("CDN.Banki", () => new OP_KASBOLib.BankClass());
            ComRegistry.RegisterCollection("CDN.Rachunki", () => new OP_KASBOLib.RachunekClass());
            ComRegistry.RegisterCollection("CDN.Pracownicy", () => new CDNPrac.PracownikClass());
            ComRegistry.RegisterCollection("CDN.Umowy", () => new CDNPrac.UmowaClass());
            ComRegistry.RegisterCollection("CDN.ZdarzeniaKB", () => new OP_KASBOLib.DokumentKBClass());
            ComRegistry.RegisterCollection("CDN.ZapisyKB", () => new OP_KASBOLib.DokumentKBClass());
            ComRegistry.RegisterCollection("CDNDeklaracje.KeduKolekcja", () => new CDNDeklaracje.KeduClass());
            ComRegistry.RegisterCollection("CDN.Towary", () => new CDNHlmn.TowarClass());
            ComRegistry.RegisterCollection("CDN.DokumentyHaMag", () => new CDNHlmn.DokumentHaMagClass());
        }

        /// <summary>
        /// A new company has the keys of its seal and tax numbers (empty), files no declaration, has the VAT rates, the purchase and sales registers, the payment forms, the currency,
        /// the undefined contractor and the definition of a sales invoice (FA).
        /// </summary>
        internal static void UstawFirme(BazaFirmy baza)
        {
            if (string.IsNullOrEmpty(baza.Name))
                return;
            foreach (var klucz in new[] { "F_PieczatkaNazwa_1", "F_PieczatkaNazwa_2", "F_PieczatkaNazwa_3", "F_PieczatkaUlica", "F_PieczatkaNrDomu",
                "F_PieczatkaNrLokalu", "F_PieczatkaKodP", "F_PieczatkaMiejscowosc", "F_PieczatkaPoczta", "F_PieczatkaGmina", "F_PieczatkaPowiat",
                "F_PieczatkaWojewodztwo", "F_PieczatkaKraj", "F_PieczatkaTelefon", "F_PieczatkaEmail", "F_PieczatkaNrKRS", "F_PieczatkaSad",
                "FirmaNIP", "FirmaRegon" })
                baza.Konfiguracja.set_Value(klucz, string.Empty);
            foreach (var klucz in Tabele.NumeryUstawien.Keys)
                baza.Konfiguracja.set_Value(klucz, "0");
            foreach (var stawka in new[] { "23", "8", "5", "0" })
                baza.Dodaj<CDNHeal2.CfgStawkaClass>("CDN.CfgStawki", s => { s.Stawka = stawka + ".00"; s.Symbol = stawka + ".00 %"; });
            foreach (var symbol in new[] { "ZW", "NP" })
                baza.Dodaj<CDNHeal2.CfgStawkaClass>("CDN.CfgStawki", s => { s.Stawka = "0"; s.Symbol = symbol; });
            baza.Dodaj<CDNHeal.CfgGrupaClass>("CDN.CfgGrupy", g => { g.Nazwa = "ZAKUP"; g.Typ = 1; });
            baza.Dodaj<CDNHeal.CfgGrupaClass>("CDN.CfgGrupy", g => { g.Nazwa = "SPRZEDAŻ"; g.Typ = 2; });
            baza.Dodaj<OP_KASBOLib.FormaPlatnosciClass>("CDN.FormyPlatnosci", f => { f.Nazwa = "gotówka"; f.Typ = 1; });
            baza.Dodaj<OP_KASBOLib.FormaPlatnosciClass>("CDN.FormyPlatnosci", f => { f.Nazwa = "przelew"; f.Typ = 2; });
            baza.Dodaj<CDNHeal.WalutaClass>("CDN.Waluty", w => { w.Symbol = "PLN"; w.Nazwa = "złoty polski"; w.CzySystemowa = 1; });
            baza.Dodaj<CDNHeal.KontrahentClass>("CDN.Kontrahenci", k => { k.Akronim = "!NIEOKREŚLONY!"; k.Nazwa1 = "!NIEOKREŚLONY!"; });
            baza.Dodaj<CDNHeal.DefinicjaDokumentuClass>("CDN.DefinicjeDokumentow", d => { d.Symbol = "FA"; d.Nazwa = "Faktura Sprzedaży"; });
        }
    }
}
