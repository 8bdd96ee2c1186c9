/*
 * Wraps the rows that `ZestawPlatnikImporter.ImportList` returns into `ZeusResultItem` records,
 * each tagged with the client it was loaded for. One overload covers one period, and the other
 * covers a range month by month.
 */
using Common.Functions;
using Meltalix.DB.Model;
using NHibernate;
using System;
using System.Collections.Generic;
using System.Linq;
using Zeus.Utils.Items;

namespace Zeus.Utils
{
    public static class Extensions
    {
        public static List<ZeusResultItem> LoadZeusResults(this KlientPlatnik klient, ISession session, DateTime okres, ZestawPlatnikImporter zpi)
        {
            return zpi.ImportList(okres, session, klient)
                .Select(x => new ZeusResultItem()
                {
                    Klient = klient,
                    PlikKedu = x
                }).ToList();
        }
        /// <summary>
        /// The range is inclusive at both ends. If `MonthDiff` returns 2, the loop imports
        /// `okresOd`, `okresOd` plus 1 month and `okresOd` plus 2 months. A negative difference
        /// imports nothing, and the method returns an empty list.
        /// </summary>
        public static List<ZeusResultItem> LoadZeusResults(this KlientPlatnik klient, ISession session, DateTime okresOd, DateTime okresDo, ZestawPlatnikImporter zpi)
        {
            List<ZeusResultItem> result = new List<ZeusResultItem>();
            int mothDif = okresOd.MonthDiff(okresDo);
            DateTime okresPlik = okresOd;

            for (int i = 0; i <= mothDif; i++)
            {
                result.AddRange(zpi.ImportList(okresPlik, session, klient)
                .Select(x => new ZeusResultItem()
                {
                    Klient = klient,
                    PlikKedu = x
                }).ToList());
                // The next period is always derived from `okresOd`'s day, so each call sees a date
                // one calendar month later.
                okresPlik = okresPlik.AddMonths(1);
            }

            return result;
        }
    }
}
