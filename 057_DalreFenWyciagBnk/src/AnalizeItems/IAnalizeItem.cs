/*
 * Contract for one analyzer: Init hands it the statement and the results, then DoAnalize reads the
 * results and writes into the statement.
 */
using DalreFen.Core.DocItems;
using DalreFen.WyciagBnk.Classes;
using System.Collections.Generic;

namespace DalreFen.WyciagBnk.AnalizeItems
{
    public interface IAnalizeItem
    {
        WyciagBankowy WyciagBankowy { get; }

        List<ResultsItem> Results { get; }

        void Init(WyciagBankowy wyciagBankowy, List<ResultsItem> results);

        void DoAnalize();
        
    }

}
