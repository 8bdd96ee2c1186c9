/*
 * Declares statistics queries: a document count for a database, time span and register type, a
 * firm snapshot at one date, and a list of CashInFlowItem.
 */
using Meltalix.Data.Items;
using System;
using System.Collections.Generic;

namespace Meltalix.Data.Interfaces
{
    public interface IStatsFk
    {
        int GetFkDocCount(string baza, DateTime start, DateTime stop, Common.Enums.TypRejestru typ);
        KadryIloscPracUmowItem GetKadryStat(String firma, DateTime dt);
        List<CashInFlowItem> GetDzienneWplywy(DateTime start, DateTime end);
    }
}
