/*
 * Contract for an analyser that fills one invoice field: Init hands over the invoice, OCR result
 * lines, language and parameters, which the shown analysers need before SearchItem runs, and
 * AfterSearch is a separate step.
 */
using DalreFen.DaneFaktury;
using System.Collections.Generic;
using DalreFen.Interfaces;
using DalreFen.Analizers;
using DalreFen.Core.DocItems;

namespace DalreFen.AnalizeItems
{
    public interface IFakturaItem
    {
        Faktura Faktura { get; }

        List<LineItem> Lines { get; }

        AnalizerParams AnalizerParams { get; set; }

        Lang.Lang Lang { get; set; }

        void SearchItem();

        void Init(IItemAnalizer itemAnalizer, Faktura faktura, List<ResultsItem> lines, Lang.Lang lang, AnalizerParams analizerParams);

        void AfterSearch();
    }
}
