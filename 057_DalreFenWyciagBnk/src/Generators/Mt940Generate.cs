/*
 * Turns a statement, or its JSON, into MT940 text. It writes a header with the owner account,
 * statement number and opening balance, then one :61:/:86: group per entry in booking-date order,
 * then the closing and available balances. Lines end with a bare newline.
 */
using DalreFen.WyciagBnk.Classes;
using Newtonsoft.Json;
using System;
using System.Linq;

namespace DalreFen.WyciagBnk.Generators
{
    public static class Mt940Generate
    {
        public static string ToMt940(this string json)
        {
            return ToMt940(WyciagBankowy.DeserializeObject(json));
        }

        public static string ToMt940(this WyciagBankowy import)
        {
            var ret = GetHeader(import);

            // OrderBy is stable, so entries with the same booking date keep the dictionary's value
            // order.
            foreach (var op in import.Pozycje.OrderBy(x => x.DataKsiegowania))
            {
                ret += GetPozycja(op);
            }

            ret += GetFooter(import);

            return ret;
        }

        private static string GetHeader(WyciagBankowy import)
        {
            // Balances use C for zero or positive and D for negative, the absolute amount and the
            // period end date, as the footer does. Amounts are formatted with the current
            // culture's decimal separator.
            return String.Empty +
                ":20:\n" +
                ":25:PL" + import.NrKontaWlasciciela + "\n" +
                ":28C:" + import.NrWyciagu + "\n" +
                 $":60F:{(import.SaldoPoczatkowe < 0 ? "D" : "C")}{import.Okres.OkresDo:yyMMdd}{import.Waluta}{Math.Abs(import.SaldoPoczatkowe)}\n";
        }

        private static string GetFooter(WyciagBankowy import)
        {
            return String.Empty +
                $":62F:{(import.SaldoKoncowe < 0 ? "D" : "C")}{import.Okres.OkresDo:yyMMdd}{import.Waluta}{Math.Abs(import.SaldoKoncowe)}\n" +
                $":64:{(import.SaldoKoncowe < 0 ? "D" : "C")}{import.Okres.OkresDo:yyMMdd}{import.Waluta}{Math.Abs(import.SaldoKoncowe)}\n";
        }

        private static string GetPozycja(Pozycja op)
        {
            // The :61: line carries the booking date twice, as a yyMMdd value date and an MMdd
            // entry date, then the mark from ZnakOperacji and the absolute amount. The :86:
            // subfields take the counterparty parts from Pozycja.
            return String.Empty +
                $":61:{op.DataKsiegowania:yyMMdd}{op.DataKsiegowania:MMdd}{op.ZnakOperacji()}N{Math.Abs(op.Kwota)}NTRFNOREF //\n" +
                ":86:<00" + op.TypOperacji + "<\n" +
                "<20" + op.Opis + "\n" +
                "<27" + op.NazwaKontrahenta + "\n" +
                "<29" + op.AdresKontrahenta + "\n" +
                "<30" + op.NrBankuKontrahenta + "\n" +
                "<31" + op.NrRahunkuKontrahenta + "\n" +
                "<38" + op.NrKontaKontrahenta + "\n";
        }
    }
}
