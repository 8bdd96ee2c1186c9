using Common.Enums;
using Meltalix.Data.Items;
using System.Collections.Generic;

namespace Meltalix.Business.Sources
{
    /// <summary>
    /// Lists the accounting programs share where the program itself has no dictionary of them.
    /// </summary>
    public static class FkSources
    {
        /// <summary>
        /// The JPK_V7 markings: goods and services groups (GTU), procedures and document markings, one item per
        /// register they are used in.
        /// </summary>
        public static List<KodJPKVatItem> KodyJpkList()
        {
            var kody = new List<KodJPKVatItem>();
            void Dodaj(string kod, string nazwa, JpkKodRodzaj rodzaj, JpkKodTyp typ)
            {
                kody.Add(new KodJPKVatItem { Id = kody.Count + 1, Kod = kod, Nazwa = nazwa, Rodzaj = rodzaj, Typ = typ });
            }

            Dodaj("GTU_01", "Dostawa napojów alkoholowych", JpkKodRodzaj.Sprzedaz, JpkKodTyp.Sprzedaz);
            Dodaj("GTU_02", "Dostawa paliw", JpkKodRodzaj.Sprzedaz, JpkKodTyp.Sprzedaz);
            Dodaj("GTU_03", "Dostawa oleju opałowego i olejów smarowych", JpkKodRodzaj.Sprzedaz, JpkKodTyp.Sprzedaz);
            Dodaj("GTU_04", "Dostawa wyrobów tytoniowych", JpkKodRodzaj.Sprzedaz, JpkKodTyp.Sprzedaz);
            Dodaj("GTU_05", "Dostawa odpadów", JpkKodRodzaj.Sprzedaz, JpkKodTyp.Sprzedaz);
            Dodaj("GTU_06", "Dostawa urządzeń elektronicznych oraz części i materiałów do nich", JpkKodRodzaj.Sprzedaz, JpkKodTyp.Sprzedaz);
            Dodaj("GTU_07", "Dostawa pojazdów oraz części samochodowych", JpkKodRodzaj.Sprzedaz, JpkKodTyp.Sprzedaz);
            Dodaj("GTU_08", "Dostawa metali szlachetnych i nieszlachetnych", JpkKodRodzaj.Sprzedaz, JpkKodTyp.Sprzedaz);
            Dodaj("GTU_09", "Dostawa leków oraz wyrobów medycznych", JpkKodRodzaj.Sprzedaz, JpkKodTyp.Sprzedaz);
            Dodaj("GTU_10", "Dostawa budynków, budowli i gruntów", JpkKodRodzaj.Sprzedaz, JpkKodTyp.Sprzedaz);
            Dodaj("GTU_11", "Usługi w zakresie przenoszenia uprawnień do emisji gazów cieplarnianych", JpkKodRodzaj.Sprzedaz, JpkKodTyp.Sprzedaz);
            Dodaj("GTU_12", "Usługi o charakterze niematerialnym", JpkKodRodzaj.Sprzedaz, JpkKodTyp.Sprzedaz);
            Dodaj("GTU_13", "Usługi transportowe i gospodarki magazynowej", JpkKodRodzaj.Sprzedaz, JpkKodTyp.Sprzedaz);

            Dodaj("SW", "Sprzedaż wysyłkowa z terytorium kraju", JpkKodRodzaj.Inne, JpkKodTyp.Sprzedaz);
            Dodaj("EE", "Usługi telekomunikacyjne, nadawcze i elektroniczne", JpkKodRodzaj.Inne, JpkKodTyp.Sprzedaz);
            Dodaj("TP", "Powiązania między nabywcą a dokonującym dostawy", JpkKodRodzaj.Inne, JpkKodTyp.Sprzedaz);
            Dodaj("TT_WNT", "Wewnątrzwspólnotowe nabycie towarów w procedurze trójstronnej", JpkKodRodzaj.Inne, JpkKodTyp.Sprzedaz);
            Dodaj("TT_D", "Dostawa towarów poza terytorium kraju w procedurze trójstronnej", JpkKodRodzaj.Inne, JpkKodTyp.Sprzedaz);
            Dodaj("MR_T", "Usługi turystyki opodatkowane na zasadach marży", JpkKodRodzaj.Inne, JpkKodTyp.Sprzedaz);
            Dodaj("MR_UZ", "Dostawa towarów używanych, dzieł sztuki i antyków opodatkowana na zasadach marży", JpkKodRodzaj.Inne, JpkKodTyp.Sprzedaz);
            Dodaj("I_42", "Wewnątrzwspólnotowa dostawa towarów po imporcie w procedurze celnej 42", JpkKodRodzaj.Inne, JpkKodTyp.Sprzedaz);
            Dodaj("I_63", "Wewnątrzwspólnotowa dostawa towarów po imporcie w procedurze celnej 63", JpkKodRodzaj.Inne, JpkKodTyp.Sprzedaz);
            Dodaj("B_SPV", "Transfer bonu jednego przeznaczenia", JpkKodRodzaj.Inne, JpkKodTyp.Sprzedaz);
            Dodaj("B_SPV_DOSTAWA", "Dostawa towarów lub usług, których dotyczy bon jednego przeznaczenia", JpkKodRodzaj.Inne, JpkKodTyp.Sprzedaz);
            Dodaj("B_MPV_PROWIZJA", "Usługi pośrednictwa przy transferze bonu różnego przeznaczenia", JpkKodRodzaj.Inne, JpkKodTyp.Sprzedaz);
            Dodaj("WSTO_EE", "Wewnątrzwspólnotowa sprzedaż towarów na odległość i usługi TBE", JpkKodRodzaj.Inne, JpkKodTyp.Sprzedaz);
            Dodaj("IED", "Dostawa towarów przez podatnika ułatwiającego (art. 7a ustawy)", JpkKodRodzaj.Inne, JpkKodTyp.Sprzedaz);
            Dodaj("MPP", "Mechanizm podzielonej płatności", JpkKodRodzaj.Inne, JpkKodTyp.Sprzedaz);

            Dodaj("RO", "Dokument zbiorczy sprzedaży z kas rejestrujących", JpkKodRodzaj.Sprzedaz_RodzajKontraktu, JpkKodTyp.Sprzedaz);
            Dodaj("WEW", "Dokument wewnętrzny", JpkKodRodzaj.Sprzedaz_RodzajKontraktu, JpkKodTyp.Sprzedaz);
            Dodaj("FP", "Faktura do paragonu", JpkKodRodzaj.Sprzedaz_RodzajKontraktu, JpkKodTyp.Sprzedaz);

            Dodaj("MPP", "Mechanizm podzielonej płatności", JpkKodRodzaj.StandardowyVat, JpkKodTyp.Zakup);
            Dodaj("IMP", "Import towarów rozliczany w deklaracji (art. 33a ustawy)", JpkKodRodzaj.StandardowyVat, JpkKodTyp.Zakup);

            Dodaj("MK", "Podatnik rozliczający się metodą kasową", JpkKodRodzaj.Oznaczenie, JpkKodTyp.Zakup);
            Dodaj("VAT_RR", "Faktura VAT RR", JpkKodRodzaj.Oznaczenie, JpkKodTyp.Zakup);
            Dodaj("WEW", "Dokument wewnętrzny", JpkKodRodzaj.Oznaczenie, JpkKodTyp.Zakup);
            return kody;
        }
    }
}
