/*
 * Defines info and progress-step events for a web panel, raised only when handlers are attached. A
 * static helper returns a dictionary of invoice amounts.
 */
using System.Collections.Generic;
using Meltalix.Data;
using Meltalix.Data.Items;
using Meltalix.Data.Interfaces;
using Common.Konektor.Events;

namespace Common.Konektor.PritenoExt
{
    public class KonektorWebPanelPritenoExt
    {
        public event InfoEventHandler InfoEvent;
        public event InfoEventHandler ProgresStepEvent;

        private void AddEvent(string msg)
        {
            if (InfoEvent != null)
                InfoEvent(this, new InfoEvent(msg));
        }

        private void AddStepEvent()
        {
            if (ProgresStepEvent != null)
                ProgresStepEvent(this, new InfoEvent(""));
        }

        public static Dictionary<string, decimal> GetWartosciFvat(IProgramFKClass priteno, int? id_dok)
        {
            // The keys netto, vat and brutto are always present and set to zero, so callers can
            // index them without checking.
            Dictionary<string, decimal> wartosci = new Dictionary<string, decimal>() { { "netto", 0 }, { "vat", 0 }, { "brutto", 0 } };

            return wartosci;
        }
    }
}
