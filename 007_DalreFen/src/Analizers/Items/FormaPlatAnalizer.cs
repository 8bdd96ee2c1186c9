/*
 * Sets the payment form from the first language pattern that matches any OCR line. It stores the
 * matched text and its page position. If nothing matches, it falls back to the language's default
 * form without a position.
 */
using DalreFen.AnalizeItems;
using DalreFen.Core.DocItems;
using DalreFen.DaneFaktury;
using DalreFen.DaneFaktury.Attributes;
using DalreFen.DaneFaktury.HelperItems;
using DalreFen.Helpers;
using DalreFen.Interfaces;
using DalreFen.Lang;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace DalreFen.Analizers.Items
{
    [AnalizeAttribute(AnalizeDataType.FormaPlatnosci)]
    public class FormaPlatAnalizer : CoreAnalizer, IFakturaItem
    {
        private Dictionary<string, string[]> patterns_przelew;
        /// <summary>
        /// The initial value is overwritten by the language's DefaultForma in Init.
        /// </summary>
        private string defaultForma = "gotówka";

        public override void Init(IItemAnalizer itemAnalizer, Faktura faktura, List<ResultsItem> results, Lang.Lang lang, AnalizerParams analizerParams)
        {
            base.Init(itemAnalizer, faktura, results, lang, analizerParams);
            patterns_przelew = lang.Transalte.Patterns_przelew;
            defaultForma = lang.Transalte.DefaultForma;
        }

        /// <summary>
        /// Patterns are tried in dictionary order, and for each pattern every line is checked. So
        /// pattern order outranks line order.
        /// </summary>
        public override void SearchItem()
        {
            foreach (var p in patterns_przelew)
            {
                foreach (var v in p.Value)
                {
                    var re1 = new Regex(v, RegexOptions.IgnoreCase);
                    foreach (var q in Lines)
                    {
                        var v1 = re1.Match(q.Text);
                        if (v1.Success)
                        {
                            Faktura.Platnosc.Platnosc = v1.Value;
                            var pos = SearchPosition(v1.Value, q);
                            Faktura.Platnosc.SetPosition(pos);
                            return;
                        }
                    }
                }
            }
            Faktura.Platnosc.Platnosc = defaultForma;
        }
    }
}
