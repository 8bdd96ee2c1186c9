/*
 * Marks the invoice as a correction when any of the language's keyword regexes matches an OCR
 * line, ignoring case. A miss leaves IsKorekta unchanged.
 */
using DalreFen.AnalizeItems;
using DalreFen.DaneFaktury;
using DalreFen.DaneFaktury.Attributes;
using DalreFen.Lang;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace DalreFen.Analizers.Items
{
    [AnalizeAttribute(AnalizeDataType.IsKorekta)]
    public class IsKoretkaAnalizer : CoreAnalizer, IFakturaItem
    {
        /// <summary>
        /// These defaults are replaced by the language's Key_words in Init.
        /// </summary>
        private string[] key_words = { "korekta", "fkor" };

        public override void Init(Interfaces.IItemAnalizer itemAnalizer, DaneFaktury.Faktura faktura, List<Core.DocItems.ResultsItem> results, Lang.Lang lang, AnalizerParams analizerParams)
        {
            base.Init(itemAnalizer, faktura, results, lang, analizerParams);
            key_words = lang.Transalte.Key_words;
        }

        public override void SearchItem()
        {
            base.SearchItem();
            foreach (var p in key_words)
            {
                var re1 = new Regex(p, RegexOptions.IgnoreCase);
                foreach (var q in Lines)
                {
                    if (re1.Match(q.Text).Success)
                    {
                        Faktura.IsKorekta = true;
                        return;
                    }
                }
            }
        }
    }
}
