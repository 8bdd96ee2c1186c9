/*
 * Base for the analyzers below. Init stores the statement they fill and the results they scan, and
 * DoAnalize does nothing here.
 */
using DalreFen.Core;
using DalreFen.Core.DocItems;
using DalreFen.WyciagBnk.Classes;
using System.Collections.Generic;

namespace DalreFen.WyciagBnk.AnalizeItems
{
    public class AnalizeCore: IAnalizeItem
    {
        public WyciagBankowy WyciagBankowy { get; protected set; }
        public List<ResultsItem> Results { get; protected set; }
        protected Languages lang;
        public virtual void DoAnalize()
        {
        }

        public void Init(WyciagBankowy wyciagBankowy, List<ResultsItem> results)
        {
            WyciagBankowy = wyciagBankowy;
            Results = results;
            // Takes the language from the first result, so an empty results list throws here.
            lang = results[0].DocumentLang;
        }
    }
}
