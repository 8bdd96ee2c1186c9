// Stand-in for the nexo Sfera SDK: what a new company database holds before anything is saved into it
// (the operator "Szef" with an empty password, the company itself and the dictionaries).
using InsERT.Moria.Dokumenty.Logistyka;
using InsERT.Moria.DokumentyDoKsiegowania;
using InsERT.Moria.EwidencjaVAT;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.TypyPodstawowe;

namespace InsERT.Mox
{
    internal static class DaneStartowe
    {
        public static void Wypelnij(Baza baza)
        {
            baza.Zapisz(new Uzytkownik { Nazwa = "Szef", Login = "Szef" });

            foreach (var nazwa in new[] { "Polska", "Niemcy", "Czechy", "Słowacja", "Litwa", "Ukraina", "Francja", "Wielka Brytania" })
            {
                baza.Zapisz(new Panstwo { Nazwa = nazwa });
            }
            baza.Zapisz(new TypAdresu { Nazwa = "Główny" });
            baza.Zapisz(new TypAdresu { Nazwa = "Korespondencyjny" });
            baza.Zapisz(new RodzajKontaktu { Nazwa = "e-mail" });
            baza.Zapisz(new RodzajKontaktu { Nazwa = "telefon" });

            var mojaFirma = new Podmiot { Firma = new Firma { Nazwa = baza.Nazwa.Replace("Nexo_", "") }, NazwaSkrocona = baza.Nazwa.Replace("Nexo_", "") };
            mojaFirma.AdresPodstawowy = new AdresPodmiotu { Panstwo = baza.Tabela<Panstwo>()[0] };
            baza.MojaFirma = mojaFirma;

            baza.Zapisz(new StawkaVat { Symbol = "23", Stawka = 0.23m });
            baza.Zapisz(new StawkaVat { Symbol = "8", Stawka = 0.08m });
            baza.Zapisz(new StawkaVat { Symbol = "5", Stawka = 0.05m });
            baza.Zapisz(new StawkaVat { Symbol = "0", Stawka = 0m });
            baza.Zapisz(new StawkaVat { Symbol = "zw", Stawka = 0m });
            baza.Zapisz(new StawkaVat { Symbol = "nieop.", Stawka = 0m });

            foreach (var symbol in new[] { "PLN", "EUR", "USD", "GBP", "CHF" })
            {
                baza.Zapisz(new Waluta { Symbol = symbol });
            }

            var sprzedaz = new TransakcjaVAT { Symbol = "SPK", Nazwa = "Sprzedaż krajowa" };
            var zakup = new TransakcjaVAT { Symbol = "ZK", Nazwa = "Zakup krajowy", CelZakupu = 0, RodzajZakupu = (byte)RodzajZakupowVAT.ZakupyZaliczanePDoKosztow };
            baza.Zapisz(sprzedaz);
            baza.Zapisz(zakup);
            baza.Zapisz(new TransakcjaVAT { Symbol = "WDT", Nazwa = "Wewnątrzwspólnotowa dostawa towarów" });
            baza.Zapisz(new TransakcjaVAT { Symbol = "WNT", Nazwa = "Wewnątrzwspólnotowe nabycie towarów", CelZakupu = 0, RodzajZakupu = (byte)RodzajZakupowVAT.ZakupyZaliczanePDoKosztow });
            baza.Zapisz(new RejestrVAT { Symbol = "RS", Nazwa = "Rejestr sprzedaży", Typ = (int)TypEwidencji.NaFirme, DomyslnaTransakcja = sprzedaz });
            baza.Zapisz(new RejestrVAT { Symbol = "RZ", Nazwa = "Rejestr zakupów", Typ = (int)TypEwidencji.ZaPracownikami, DomyslnaTransakcja = zakup });
            baza.Zapisz(new RejestrVAT { Symbol = "RM", Nazwa = "Rejestr sprzedaży marży", Typ = (int)TypEwidencji.NaFirme, DotyczyMarzy = true });

            var elementySprzedazy = DozwolonyElementDokumentuDoKsiegowania.CategoryReceipt | DozwolonyElementDokumentuDoKsiegowania.KategoriaPozycjiDokumentuSprzedazyWNIP;
            var elementyZakupu = DozwolonyElementDokumentuDoKsiegowania.ReceiptItemCategory | DozwolonyElementDokumentuDoKsiegowania.KategoriaPozycjiDokumentuZakupuWNIP;
            baza.Zapisz(new KategoriaKsiegowa { Nazwa = "Sprzedaż towarów i usług", DozwoloneElementyDokumentow = (int)elementySprzedazy });
            baza.Zapisz(new KategoriaKsiegowa { Nazwa = "Zakup towarów handlowych", DozwoloneElementyDokumentow = (int)elementyZakupu });
            baza.Zapisz(new KategoriaKsiegowa { Nazwa = "Pozostałe wydatki", DozwoloneElementyDokumentow = (int)elementyZakupu });

            foreach (var stawka in new[] { 3m, 8.5m, 12m, 15m, 17m })
            {
                baza.Zapisz(new StawkaRyczaltowa { Nazwa = stawka + "%" });
            }

            baza.Zapisz(new OpisOperacjiGospodarczej { Tekst = "Sprzedaż towarów i usług" });
            baza.Zapisz(new OpisOperacjiGospodarczej { Tekst = "Zakup towarów handlowych" });
            baza.Zapisz(new PodtypRozrachunku { Symbol = "NAL", Nazwa = "Należność" });
            baza.Zapisz(new PodtypRozrachunku { Symbol = "ZOB", Nazwa = "Zobowiązanie" });
            baza.Zapisz(new PodtypRozrachunku { Symbol = "KS", Nazwa = "Rozrachunek księgowy", Ksiegowy = true });

            var sztuka = new JednostkaMiary { Symbol = "szt." };
            baza.Zapisz(sztuka);
            baza.Zapisz(new Asortyment { Symbol = "USLUGA", Nazwa = "Usługa", Usluga = true, JednostkaSprzedazy = sztuka });
            baza.Zapisz(new Asortyment { Symbol = "TOWAR", Nazwa = "Towar", JednostkaSprzedazy = sztuka });
            baza.Zapisz(new Magazyn { Symbol = "MAG", Nazwa = "Magazyn główny" });
            baza.Zapisz(new Konfiguracja { Symbol = "FS", Nazwa = "Faktura sprzedaży", TypDokumentu = TypDokumentu.DefinicjaFakturyVAT });
            baza.Zapisz(new StatusDokumentu { Nazwa = "Wydano/wykonano" });
        }
    }
}
