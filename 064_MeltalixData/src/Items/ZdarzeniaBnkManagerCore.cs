using Common.Enums;
using Meltalix.Data.Interfaces;
using System.Collections.Generic;

namespace Meltalix.Data.Items
{
    /// <summary>
    /// Base of the accounting programs' managers of bank events: holds the program given to Init.
    /// </summary>
    public abstract class ZdarzeniaBnkManagerCore : IZdarzeniaBnkManager
    {
        public IProgramFKClass ProgramFk { get; private set; }

        public void Init(IProgramFKClass programFK)
        {
            ProgramFk = programFK;
        }

        public abstract List<ZdarzenieBnkItem> GetZdarzeniaNierozlByPodmiot(int podmiotId);

        public abstract List<ZapisKBItem> GetZapisyKBNierozlByEmptyPodmiot(TypRejestru typRejestru);

        public abstract List<ZapisKBItem> GetZapisyKBNierozlByPodmiot(int podmiotId, TypRejestru typRejestru);

        public abstract List<BestZapisKBItem> FindBestZapisKB(List<ZapisKBItem> list, string nrDok, decimal kwota);

        public abstract void RozliczZapisKB(IRozliczZapisKBParam param);

        public abstract RozliczZapisKBByRvatResult RozliczZapisKBByRvat(IRozliczZapisKBParam param, int rvatId, params int[] ids);
    }
}
