/*
 * Finds the statement owner's account number by scanning every line of every result in order. It
 * takes the first number NumerKonta extracts that is longer than 16 characters. If the bank is
 * still unknown, it is derived from that number. If no line qualifies, an exception is thrown.
 */
using DalreFen.WyciagBnk.Attributes;
using DalreFen.WyciagBnk.Items;
using System;

namespace DalreFen.WyciagBnk.AnalizeItems
{
    [WyciagParam(WyciagParamType.NrKontaWlas)]
    public class NrKontaWlasAnalize : AnalizeCore
    {
        public override void DoAnalize()
        {
            base.DoAnalize();
            foreach (var res in Results)
            {
                for (int i = 0; i < res.Lines.Count; i++)
                {
                    var line = res.Lines[i];
                    string text = line.Text;
                    var nrkonta = NumerKonta.GetNrKontaZLini(ref text);
                    if (!string.IsNullOrEmpty(nrkonta) && nrkonta.Length > 16)
                    {
                        WyciagBankowy.NrKontaWlasciciela = nrkonta;
                        if (WyciagBankowy.RodzajBanku == BankEnum.none)
                        {
                            WyciagBankowy.RodzajBanku = GetBankType(nrkonta);
                        }
                        return;
                    }
                }
            }
            throw new Exception("Brak numeru konta właściciela wyciągu");
        }

        private BankEnum GetBankType(string nr)
        {
            // Casts the code from GetNrBanku straight to BankEnum, so a code with no enum member
            // gives an unnamed enum value.
            return (BankEnum)NumerKonta.GetNrBanku(nr);
        }
    }
}
