using Common.Functions;
using Meltalix.DB;
using Meltalix.DB.Model;

namespace Common.Migrations.Items
{
    /// <summary>
    /// One downloaded statement transaction as a grid row; the amounts in złote.
    /// </summary>
    public class Mt940Item
    {
        public Mt940BankTransaction WyciagItem { get; set; }

        public string Typ => WyciagItem.TypTransakcji.DescriptionAttr();

        public decimal Przychod => WyciagItem.TypTransakcji == TypTransakcjiMt940.Uznanie ? WyciagItem.Kwota.LongToDecimal() : 0;

        public decimal Rozchod => WyciagItem.TypTransakcji == TypTransakcjiMt940.Obciazenie ? WyciagItem.Kwota.LongToDecimal() : 0;

        public decimal SaldoPoTransakcji => WyciagItem.SaldoPoOperacji.LongToDecimal();
    }
}
