/*
 * Holds a client's payment ranking: the summed score, its position and the scored invoices it came
 * from.
 */
using System;
using System.Collections.Generic;

namespace Common.Stats.Items
{
    public class PayRankItem
    {
        public int Rank { get; set; }
        /// <summary>
        /// Position after sorting, where equal Rank values share the same number.
        /// </summary>
        public int RankNumber { get; set; }
        public string KlientFkName { get; set; } = string.Empty;
        public string KlientNip { get; set; } = string.Empty;
        public List<PayRankFvatItem> FvatItems { get; set; } = new();
    }

    public class PayRankFvatItem
    {
        public DateTime DataWystawienia { get; set; }
        public DateTime TerminPlatnosci { get; set; }
        public DateTime DataRealizacji { get; set; }
        public DateTime? DataZaplaty { get; set; }
        /// <summary>
        /// Points for this one invoice, from -50 to +15.
        /// </summary>
        public int RankPkt { get; set; }
        public string FvatNr { get; set; } = string.Empty;
    }
}
