/*
 * Holds one parsed bank statement: owner account, statement number, opening and closing balances,
 * period, currency and entries keyed by int. Analyzers fill the tagged properties, and Check then
 * verifies the totals. The static methods round-trip the statement through JSON with Newtonsoft,
 * skipping the JsonIgnore positions and the derived Pozycje list.
 */
using DalreFen.WyciagBnk.Attributes;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DalreFen.WyciagBnk.Classes
{
    public class WyciagBankowy
    {
        #region Additional properties

        public BankEnum RodzajBanku { get; set; } = BankEnum.none;

        #endregion Additional properties

        [WyciagParam(WyciagParamType.NrKontaWlas, 10)]
        public string NrKontaWlasciciela { get; set; } = string.Empty;

        [WyciagParam(WyciagParamType.NrWyciagu, 20)]
        public string NrWyciagu { get; set; } = string.Empty;

        [WyciagParam(WyciagParamType.SaldoPoczatkowe, 30)]
        public decimal SaldoPoczatkowe { get; set; }

        [JsonIgnore]
        public int? PozSaldoPocz { get; set; }

        [WyciagParam(WyciagParamType.SaldoKoncowe, 40)]
        public decimal SaldoKoncowe { get; set; }

        [JsonIgnore]
        public int? PozSaldoKon { get; set; }

        [WyciagParam(WyciagParamType.Okres, 50)]
        public Okres Okres { get; set; } = new Okres();

        [WyciagParam(WyciagParamType.Waluta, 1)]
        public string Waluta { get; set; } = string.Empty;

        [WyciagParam(WyciagParamType.Pozycje, 100)]
        public Dictionary<int, Pozycja> PozycjeDict { get; set; } = new Dictionary<int, Pozycja>();

        /// <summary>
        /// Rebuilt from the dictionary's values on every read, so changing the returned list does
        /// not change PozycjeDict.
        /// </summary>
        [JsonIgnore]
        public List<Pozycja> Pozycje => PozycjeDict.Values.Select(x => x).ToList();

        [JsonIgnore]
        public int? PozStartListaPozycji { get; set; }

        public int IloscPozycji { get; set; }

        public bool Check()
        {
            try
            {
                // Check passes only when the owner account has exactly 26 characters, there is at
                // least one entry, the opening balance plus all amounts equals the closing
                // balance, and IloscPozycji equals the entry count; e.g. 100 + (-30) + 50 must
                // give 120.
                bool sprawdzNrKonta = NrKontaWlasciciela.Length == 26 && Pozycje.Count > 0;
                var sumaKwot = Pozycje.Sum(x => x.Kwota);
                var saldoPoczPozKwoty = SaldoPoczatkowe + sumaKwot;
                var sprawdzSKFinal = (SaldoKoncowe == saldoPoczPozKwoty);
                var sprawdzIlosciPozycji = (IloscPozycji == Pozycje.Count);
                return sprawdzNrKonta & sprawdzSKFinal & sprawdzIlosciPozycji;
            }
            catch
            {
                // Any exception, such as a null NrKontaWlasciciela, makes Check return false.
                return false;
            }
        }

        public static string SerializeObject(WyciagBankowy wyciag)
        {
            return JsonConvert.SerializeObject(wyciag);
        }

        public static WyciagBankowy DeserializeObject(string wyciagJson)
        {
            return JsonConvert.DeserializeObject<WyciagBankowy>(wyciagJson);
        }
    }

    public class Okres
    {
        public DateTime OkresOd { get; set; }
        public DateTime OkresDo { get; set; }
    }
}
