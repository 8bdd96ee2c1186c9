using Meltalix.Data.Items;
using System;
using System.Collections.Generic;

namespace Common.Kadry.Items
{
    /// <summary>
    /// Absences of the employees for the month of Okres; AddToGrafik marks them as fetched in the schedule.
    /// </summary>
    public class KadrySendItem
    {
        public List<PracownikItem> Pracownicy { get; set; } = new List<PracownikItem>();

        public DateTime Okres { get; set; }

        public bool AddToGrafik { get; set; }
    }
}
