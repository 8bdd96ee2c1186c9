/*
 * One statement entry: booking and operation dates, amount, balance after the entry, counterparty
 * data and description. The sign of Kwota decides the credit or debit mark. The two JSON-ignored
 * properties cut the bank part and the account part out of the counterparty number for the MT940
 * output.
 */
using Newtonsoft.Json;
using System;

namespace DalreFen.WyciagBnk.Classes
{
    public class Pozycja
    {
        public DateTime DataKsiegowania { get; set; } = DateTime.MinValue;
        public DateTime? DataOperacji { get; set; }

        public string TypTrans { get; set; } = "";

        public string TypOperacji { get; set; } = string.Empty;

        public string NrTransakcji { get; set; } = string.Empty;

        public decimal Kwota { get; set; }

        public decimal? KwotaPo { get; set; }

        public string NazwaKontrahenta { get; set; } = string.Empty;

        public string AdresKontrahenta { get; set; } = string.Empty;

        public string Opis { get; set; } = string.Empty;

        public string NrKontaKontrahenta { get; set; } = string.Empty;

        public bool Warning { get; set; }

        public char ZnakOperacji()
        {
            // Zero counts as a debit, so an amount of 0 gives 'D'.
            return Kwota > 0 ? 'C' : 'D';
        }

        #region Ukrywane Properties

        [JsonIgnore]
        public string NrRahunkuKontrahenta
        {
            get
            {
                // Any value shorter than 26 characters gives an empty string; longer values still
                // take 16 characters from index 10.
                if (NrKontaKontrahenta == null || NrKontaKontrahenta.Length < 26) return string.Empty;
                // For a 26-digit number made of 2 check digits, 8 bank digits and 16 account
                // digits, this returns the last 16.
                return NrKontaKontrahenta.Substring(10, 16);
            }
        }

        [JsonIgnore]
        public string NrBankuKontrahenta
        {
            get
            {
                // Substring(2, 8) needs only 10 characters, so any length over 20 passes; for 26
                // digits this yields the 8 bank digits.
                if (NrKontaKontrahenta == null || NrKontaKontrahenta.Length <= 20) return string.Empty;
                return NrKontaKontrahenta.Substring(2, 8);
            }
        }

        #endregion Ukrywane Properties

        public override string ToString()
        {
            return $"{DataKsiegowania:yyMMdd} - {Kwota} - {KwotaPo} - {NazwaKontrahenta}";
        }
    }
}
