/*
 * Sets the MPP flag to true when any of the language's MPP keyword regexes matches an OCR line,
 * ignoring case, and to false otherwise.
 */
using DalreFen.AnalizeItems;
using DalreFen.DaneFaktury;
using DalreFen.DaneFaktury.Attributes;
using DalreFen.Lang;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace DalreFen.Analizers.Items
{
    [AnalizeAttribute(AnalizeDataType.MPP)]
    public class MppAnalizer : CoreAnalizer, IFakturaItem
    {
        private string[] patterns_mpp;

        public override void Init(Interfaces.IItemAnalizer itemAnalizer, DaneFaktury.Faktura faktura, List<Core.DocItems.ResultsItem> results, Lang.Lang lang, AnalizerParams analizerParams)
        {
            base.Init(itemAnalizer, faktura, results, lang, analizerParams);
            patterns_mpp = lang.Transalte.Mpp_keywords;
        }

        public override void SearchItem()
        {
            // Each pattern is checked against every line, and the search stops at the first hit.
            foreach (var p in patterns_mpp)
            {
                var re1 = new Regex(p, RegexOptions.IgnoreCase);
                foreach (var q in Lines)
                {
                    if (re1.Match(q.Text).Success)
                    {
                        Faktura.MPP = true;
                        return;
                    }
                }
            }
            Faktura.MPP = false;
        }
    }
}
