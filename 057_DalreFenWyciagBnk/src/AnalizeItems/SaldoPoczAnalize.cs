/*
 * Finds the opening balance from the first line, across all results, that IsSaldoPocz accepts, and
 * the scan stops there. That line's index within its own result becomes PozSaldoPocz. Its first
 * amount, if any, becomes SaldoPoczatkowe.
 */
using DalreFen.WyciagBnk.Attributes;
using DalreFen.WyciagBnk.Helpers;
using System.Linq;

namespace DalreFen.WyciagBnk.AnalizeItems
{
    [WyciagParam(WyciagParamType.SaldoPoczatkowe)]
    public class SaldoPoczAnalize : AnalizeCore
    {
        public override void DoAnalize()
        {
            base.DoAnalize();
            foreach (var res in Results)
            {
                for (int i = 0; i < res.Lines.Count; i++)
                {
                    if (AnalizeOneLine(res.Lines[i], i)) return;
                }
            }
        }

        private bool AnalizeOneLine(Core.DocItems.LineItem l, int i)
        {
            string text = l.Text.Trim();
            // Amounts are read first, and because text is passed by ref, IsSaldoPocz checks the
            // text as left by that call.
            var amounts = WyciagToolsItems.GetAmountsByText(ref text,l.LineQuality);
            if (WyciagToolsItems.IsSaldoPocz(text))
            {
                if (amounts.Count > 0)
                {
                    WyciagBankowy.SaldoPoczatkowe = amounts.First();
                }
                WyciagBankowy.PozSaldoPocz = i;
                return true;
            }
            return false;
        }
    }
}
