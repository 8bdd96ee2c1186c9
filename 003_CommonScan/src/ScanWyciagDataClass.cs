/*
 * Holds a scanned bank statement together with its database record, the parsed statement, an
 * optional second WyciagBankowy in WyciagPop, balances, bank and document identifiers. Only the
 * constructor fills values, and it stores its arguments without parsing or validating them.
 */
using Common.Enums;
using DalreFen.WyciagBnk;
using Common.Functions;

namespace Common.Scan
{
    public class ScanWyciagDataClass
    {
        public Meltalix.DB.Model.DaneWyciag DaneWyciag { get; set; }

        public DalreFen.WyciagBnk.Classes.WyciagBankowy Wyciag { get; set; }

        public DalreFen.WyciagBnk.Classes.WyciagBankowy WyciagPop { get; set; }

        public decimal SaldoPoczatkowe { get; set; }

        public decimal SaldoKoncowe { get; set; }

        public BankEnum Bank { get; set; }

        /// <summary>
        /// Display text for Bank, taken from the enum's description attribute.
        /// </summary>
        public string BankStr => Bank.DescriptionAttr();

        public string NumerDokumentu { get; set; } = string.Empty;

        public string NumerKonta { get; set; } = string.Empty;

        /// <summary>
        /// Kept as raw text, unlike the parsed DateTime in ScanDataClass.
        /// </summary>
        public string DataWplywu { get; set; } = string.Empty;

        public string DataDokumentu { get; set; } = string.Empty;

        public decimal ProcentRozpoznania { get; private set; }

        public int ID_Wpis { get; set; } = -1;

        public string IdKsiegowe { get; set; } = string.Empty;

        public int KontrahentStatus { get; set; }

        /// <summary>
        /// Balances, WyciagPop, IdKsiegowe and KontrahentStatus are not set here and must be
        /// assigned afterwards.
        /// </summary>
        public ScanWyciagDataClass(Meltalix.DB.Model.DaneWyciag dane, DalreFen.WyciagBnk.Classes.WyciagBankowy wyciag, string data_wplywu, string numer_dokumentu, string nrKonta, int id_wpis, BankEnum bank)
        {
            DaneWyciag = dane;
            Wyciag = wyciag;
            DataWplywu = data_wplywu;
            NumerDokumentu = numer_dokumentu;
            NumerKonta = nrKonta;

            ID_Wpis = id_wpis;
            Bank = bank;
        }

    }
}
