/*
 * Contract for a reader of statement entries. Init gives it the currency and language. Analize
 * takes the lines, blocks and both balances. The reader exposes the entries keyed by int and the
 * period.
 */
using DalreFen.Core.DocItems;
using DalreFen.WyciagBnk.Classes;
using System;
using System.Collections.Generic;
using DalreFen.Core;

namespace DalreFen.WyciagBnk.PositionReader
{
    public interface IPositionReader
    {
        int PozycjeCountMap { get; }
        DateTime OkresOd { get; }
        DateTime OkresDo { get; }
        Dictionary<int, Pozycja> Pozycje { get; set; }
        WyciagBankowy WyciagBankowy { get; set; }
        void Init(string waluta, Languages lang);
        void Analize(List<LineItem> lines, List<BlockItem> blocks, decimal saldoPoczatkowe, decimal saldoKoncowe);
        void FindStartList(string text,int i);
    }
}
