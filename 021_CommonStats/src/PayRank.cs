/*
 * Ranks clients by how punctually they paid their invoices over the last 6 or 12 months. Execute
 * rebuilds Items on each call. For each client linked to the accounting program, it scores every
 * invoice in the window and sets Rank to 100 plus the sum of those scores. It then sorts by Rank
 * and numbers the positions densely. Clients with no code, or with no match in the program, are
 * left out.
 */
using Common.Enums;
using Common.Functions;
using Common.Stats.Items;
using Meltalix.Business;
using Meltalix.Data.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Common.Stats
{
    public enum PayRankMiesiaceWstecz
    {
        [Description("6 miesięcy")]
        Miesiacy6 = 6,
        [Description("12 miesięcy")]
        Miesiacy12 = 12
    }
}

namespace Common.Stats.Managers
{
    public class PayRankManager
    {
        private readonly ContextApp context;

        public List<PayRankItem> Items { get; private set; } = new();

        public PayRankManager(ContextApp context)
        {
            this.context = context;
        }

        public void Execute(IProgramFKClass program, PayRankMiesiaceWstecz payRankMiesiaceWstecz)
        {
            Items.Clear();

            var lista = Meltalix.DB.DataLoaders.LoadKontrahenci(context.DbSession, true, false, TypPodmiotuDB.Wszystkie);
            // The window runs from the month N months back, where N is the enum value, to the end
            // of today.
            var dataOd = CustomDateTime.FirstMonthDay(DateTime.Today.AddMonths(-1 * (int)payRankMiesiaceWstecz));
            var dataDo = CustomDateTime.EndDay(DateTime.Today);

            foreach (var knt in lista)
            {
                if (!string.IsNullOrEmpty(knt.BazaBiuraKod))
                {
                    // Links the client to the program's list by code, and the first match wins.
                    var fnKnt = program.KontrahenciList.FirstOrDefault(a => a.Akronim == knt.BazaBiuraKod);
                    if (fnKnt != null)
                    {
                        var prItems = program.GetPreliminarzByPodmiot(dataOd, dataDo, fnKnt.ID.ToString());
                        // The item is added before scoring, so a matched client with no invoices
                        // still appears with Rank 100.
                        var item = new PayRankItem() { KlientNip = knt.NIP, KlientFkName = knt.PritenoLogin };
                        Items.Add(item);

                        foreach (var prItem in prItems)
                        {
                            var pkt = 0;

                            if (!prItem.DataZaplaty.HasValue)
                            {
                                pkt -= 50;
                            }
                            else
                            {
                                // Days from due date to payment, negative when paid early;
                                // TimeSpan.Days drops any part of a day.
                                var days = (prItem.DataZaplaty.Value - prItem.TerminPlatnosci).Days;

                                // Bands: 10 or more days early gives +15, 5 to 9 days early +10, 4
                                // days early up to 1 day late +5, 2 to 5 days late -10, 6 to 10
                                // days late -20, 11 to 20 days late -30, and over 20 days late
                                // -50. An unpaid invoice also gives -50.
                                if (days <= -10)
                                {
                                    pkt += 15;
                                }
                                else if (days > -10 && days <= -5)
                                {
                                    pkt += 10;
                                }
                                else if (days > -5 && days <= 1)
                                {
                                    pkt += 5;
                                }
                                else if (days > 1 && days <= 5)
                                {
                                    pkt -= 10;
                                }
                                else if (days > 5 && days <= 10)
                                {
                                    pkt -= 20;
                                }
                                else if (days > 10 && days <= 20)
                                {
                                    pkt -= 30;
                                }
                                else if (days > 20)
                                {
                                    pkt -= 50;
                                }
                            }

                            var prItem_out = new PayRankFvatItem
                            {
                                DataWystawienia = prItem.DataWystawienia,
                                FvatNr = prItem.NumerFaktury,
                                DataZaplaty = prItem.DataZaplaty,
                                DataRealizacji = prItem.DataRealizacji,
                                TerminPlatnosci = prItem.TerminPlatnosci,
                                RankPkt = pkt
                            };
                            item.FvatItems.Add(prItem_out);
                        }

                        // Example: invoice scores of 15, -10 and -50 give a Rank of 55.
                        item.Rank = 100 + item.FvatItems.Sum(a => a.RankPkt);
                    }
                }
            }

            //Sortujemy coby numerki rank_number byly poprawne
            Items = Items.OrderByDescending(a => a.Rank).ToList();

            // Dense numbering: previous_rank_number starts at int.MaxValue, so the first item gets
            // 1. Ties share a number, and the next lower Rank gets the next number, so 120, 120
            // and 95 become 1, 1 and 2.
            var rank_number = 0;
            var previous_rank_number = int.MaxValue;

            foreach (var item in Items)
            {
                if (item.Rank < previous_rank_number)
                {
                    rank_number++;
                    previous_rank_number = item.Rank;
                }

                item.RankNumber = rank_number;
            }
        }
    }
}
