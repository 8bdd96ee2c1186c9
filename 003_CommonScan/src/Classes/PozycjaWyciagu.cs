/*
 * Models one bank statement line. Credit and debit are kept as separate nullable amounts, and one
 * signed Kwota reads and writes them.
 */
using System;

namespace Common.Scan.Classes
{
    public class PozycjaWyciagu
    {
        public Int32? Id { get; set; }
        public DateTime? DataOperacji { get; set; }
        public DateTime DataKsiegowania { get; set; }
        public String TypOperacji { get; set; } = "";
        public String NazwaKontrahenta { get; set; } = "";
        public String TytulOperacji { get; set; } = "";
        public String NrKontaKontrahenta { get; set; } = "";
        public String NrReference { get; set; } = "";
        public Decimal Kwota {
            // Returns the credit if set, else the debit, else zero; for example, a null credit and
            // a debit of -50 give -50.
            get { return KwotaUznania ?? KwotaObciazenia ?? 0; }
            set { 
                // Only positive values become a credit and clear the debit; zero and negatives
                // become the debit, so setting 0 stores a debit of 0 and the getter then returns
                // 0.
                if (value > 0)
                { 
                    KwotaUznania = value; 
                    KwotaObciazenia = null; 
                }
                else
                {
                    KwotaObciazenia = value;
                    KwotaUznania = null;
                }
            }
        }
        public Decimal? KwotaUznania { get; set; }
        public Decimal? KwotaObciazenia { get; set; }
        public Decimal? KwotaPo { get; set; }
        public Boolean Warning { get; set; }
    }
}
