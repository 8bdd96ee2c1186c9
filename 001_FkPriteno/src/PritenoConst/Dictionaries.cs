using Common.FK.Items;
using Priteno.ResourceService.OpConst;
using System.Collections.Generic;
using System.Linq;

namespace Common.PritenoConst
{
    /// <summary>
    /// Słowniki stałe Priteno: kolumny KPiR, odliczenia, rodzaje, statusy i struktury VAT
    /// </summary>
    public class Dictionaries
    {
        public List<DaneClass> KolumnyKPRZakup { get; private set; }

        public List<DaneClass> KolumnyKPRSprzedaz { get; private set; }

        public List<DaneClass> OdliczeniaVAT { get; private set; }

        public List<DaneClass> RodzajZakup { get; private set; }

        public List<DaneClass> RodzajSprzedaz { get; private set; }

        public List<DaneClass> StatusyKontrahenta { get; private set; }

        public List<DaneClass> StatusyDostawcy { get; private set; }

        public List<DaneClass> StatusyOdbiorcy { get; private set; }

        public List<DaneClass> StrukturyVAT { get; private set; }

        /// <summary>
        /// Kolumny KPiR i statusy dostawców/odbiorców pochodzą ze słowników zasobów Priteno
        /// </summary>
        public void InitParams()
        {
            KolumnyKPRZakup = new OpConstKolumnyKPZakup().itemsDictionary.Values.Select(a => new DaneClass(a.name, a.column)).ToList();
            KolumnyKPRSprzedaz = new OpConstKolumnyKPSprzedaz().itemsDictionary.Values.Select(a => new DaneClass(a.name, a.column)).ToList();
            StatusyDostawcy = new OpConstStatusyDostawcy().itemsDictionary.Values.Select(a => new DaneClass(a.name, a.column)).ToList();
            StatusyOdbiorcy = new OpConstStatusyOdbiorcy().itemsDictionary.Values.Select(a => new DaneClass(a.name, a.column)).ToList();
            OdliczeniaVAT = new List<DaneClass>
            {
                new DaneClass("Tak", 1),
                new DaneClass("Nie", 2),
                new DaneClass("Warunkowo", 3)
            };
            RodzajZakup = new List<DaneClass>
            {
                new DaneClass("Towary", 1),
                new DaneClass("Inne", 2),
                new DaneClass("Środki trwałe", 3),
                new DaneClass("Usługi", 4),
                new DaneClass("Środki transportu", 5),
                new DaneClass("Nieruchomości", 6),
                new DaneClass("Paliwo", 7)
            };
            RodzajSprzedaz = new List<DaneClass>
            {
                new DaneClass("Towary", 1),
                new DaneClass("Inne", 2),
                new DaneClass("Środki trwałe", 3),
                new DaneClass("Usługi", 4)
            };
            StatusyKontrahenta = new List<DaneClass>
            {
                new DaneClass("Krajowy", 1),
                new DaneClass("Wewnątrzunijny", 2),
                new DaneClass("Pozaunijny", 3),
                new DaneClass("Krajowy - podatnikiem jest nabywca", 4)
            };
            StrukturyVAT = new List<DaneClass>
            {
                new DaneClass("Opodatkowana", 1),
                new DaneClass("Zwolniona", 2),
                new DaneClass("Niepodlegająca", 3)
            };
        }
    }
}
