/*
 * Declares operations over bank items that use an IProgramFKClass passed to Init and then exposed
 * as ProgramFk. Lookups filter by podmiot id or by an empty podmiot, and FindBestZapisKB matches a
 * given list against a document number and an amount.
 */
using Common.Enums;
using Meltalix.Data.Items;
using System.Collections.Generic;

namespace Meltalix.Data.Interfaces
{
    public interface IZdarzeniaBnkManager
    {
        IProgramFKClass ProgramFk { get; }

        void Init(IProgramFKClass programFK);

        List<ZdarzenieBnkItem> GetZdarzeniaNierozlByPodmiot(int podmiotId);

        List<ZapisKBItem> GetZapisyKBNierozlByEmptyPodmiot(TypRejestru typRejestru);
        List<ZapisKBItem> GetZapisyKBNierozlByPodmiot(int podmiotId, TypRejestru typRejestru);

        List<BestZapisKBItem> FindBestZapisKB(List<ZapisKBItem> list, string nrDok, decimal kwota);

        void RozliczZapisKB(IRozliczZapisKBParam param);

        /// <summary>
        /// rvatId is passed both directly and through param.IdRvat. Calling without ids gives an
        /// empty array.
        /// </summary>
        RozliczZapisKBByRvatResult RozliczZapisKBByRvat(IRozliczZapisKBParam param, int rvatId, params int[] ids);
    }
}
