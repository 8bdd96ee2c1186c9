using System.Linq;
using DalreFen.WyciagBnk.Classes;
using Mt940.Models.Responses;

namespace Mt940.Utils
{
    /// <summary>
    /// Plik MT940 z wyciągu serwisu: pozycje przepisane na WyciagBankowy i zapisane generatorem DalreFen.WyciagBnk
    /// </summary>
    public static class Mt940Generate
    {
        public static string ToMt940(WyciagBankowyResponse response)
        {
            var pozycje = response.Pozycje.OrderBy(a => a.DataKsiegowania).ToList();
            var wyciag = new WyciagBankowy
            {
                NrKontaWlasciciela = response.NrKonta,
                Okres = new Okres { OkresOd = response.DataOd, OkresDo = response.DataDo },
                Waluta = pozycje.Select(a => a.Waluta).FirstOrDefault() ?? "PLN",
                IloscPozycji = pozycje.Count
            };

            for (int i = 0; i < pozycje.Count; i++)
            {
                var item = pozycje[i];
                wyciag.PozycjeDict.Add(i, new Pozycja
                {
                    DataKsiegowania = item.DataKsiegowania,
                    DataOperacji = item.DataOperacji,
                    NrTransakcji = item.TransactionId,
                    Kwota = Kwota(item),
                    KwotaPo = item.SaldoPoOperacji / 100m,
                    NazwaKontrahenta = item.NawaKnt,
                    AdresKontrahenta = item.AdresKnt,
                    Opis = item.Tytul,
                    NrKontaKontrahenta = item.NrKontaBankowego
                });
            }

            // Saldo początkowe: saldo po pierwszej operacji bez jej kwoty
            if (pozycje.Count > 0)
            {
                wyciag.SaldoPoczatkowe = pozycje[0].SaldoPoOperacji / 100m - Kwota(pozycje[0]);
                wyciag.SaldoKoncowe = pozycje[pozycje.Count - 1].SaldoPoOperacji / 100m;
            }

            return DalreFen.WyciagBnk.Generators.Mt940Generate.ToMt940(wyciag);
        }

        private static decimal Kwota(WyciagBankowyItem item)
        {
            var kwota = System.Math.Abs(item.Kwota) / 100m;
            return item.TypTransakcji == TypTransakcji.Obciazenie ? -kwota : kwota;
        }
    }
}
