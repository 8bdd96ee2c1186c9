/*
 * Carries one imported bank statement and its entry data for display: the import, document and
 * account numbers, receipt and document dates, balances, bank and an account-exists value. The
 * full constructor fills only the first six; the rest keep their defaults until set.
 */
using Common.Enums;
using DalreFen.WyciagBnk;
using Common.Functions;
using Meltalix.DB.Model;

namespace Common.Scan
{
    public class ScanBankImportsDataClass
    {
        public ScanBankImportsDataClass()
        {
        }

        public ScanBankImportsDataClass(BankImport dane, string data_wplywu, string numer_dokumentu, string nrKonta, int id_wpis, BankEnum bank)
        {
            Import = dane;
            DataWplywu = data_wplywu;
            NumerDokumentu = numer_dokumentu;
            NumerKonta = nrKonta;
            ID_Wpis = id_wpis;
            Bank = bank;
        }

        public BankImport Import { get; set; }
        public string NumerDokumentu { get; set; } = string.Empty;

        public string NumerKonta { get; set; } = string.Empty;

        public string DataWplywu { get; set; } = string.Empty;
        public string DataDokumentu { get; set; } = string.Empty;

        /// <summary>
        /// Stays -1 when the parameterless constructor is used and nothing sets it.
        /// </summary>
        public int ID_Wpis { get; set; } = -1;
        public decimal SaldoPoczatkowe { get; set; }
        public decimal SaldoKoncowe { get; set; }
        public BankEnum Bank { get; set; }

        /// <summary>
        /// The text comes from the description attribute of the bank value, through
        /// Tools.DescriptionAttr.
        /// </summary>
        public string BankStr => Tools.DescriptionAttr(Bank);

        public int KontoBankoweIstnieje { get; set; }
    }
}
