/*
 * Sets the statement period from the first line, across all results, for which GetDatesOkres
 * returns any dates. Two or more dates give the start and end from the first two, and a single
 * date is used as both. If no line has a date, Okres keeps its prior values.
 */
using DalreFen.WyciagBnk.Attributes;
using DalreFen.WyciagBnk.Helpers;

namespace DalreFen.WyciagBnk.AnalizeItems
{
    [WyciagParam(WyciagParamType.Okres)]
    public class OkresAnalize : AnalizeCore
    {
        public override void DoAnalize()
        {
            base.DoAnalize();
            foreach (var res in Results)
            {
                foreach (var line in res.Lines)
                {
                    var daty = WyciagToolsItems.GetDatesOkres(line.Text.Trim());
                    if (daty != null && daty.Count > 0)
                    {
                        if (daty.Count > 1)
                        {
                            WyciagBankowy.Okres.OkresOd = daty[0];
                            WyciagBankowy.Okres.OkresDo = daty[1];
                        }
                        else
                        {
                            WyciagBankowy.Okres.OkresOd = daty[0];
                            WyciagBankowy.Okres.OkresDo = daty[0];
                        }
                        return;
                    }
                }
            }
        }
    }
}
