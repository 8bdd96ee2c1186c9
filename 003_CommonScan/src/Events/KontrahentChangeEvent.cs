/*
 * Event data carrying one IKontrahentItem, set in the constructor and read-only afterwards.
 */
using System;
using Meltalix.Data.Interfaces;

namespace Common.Scan.Events
{
    public class KontrahentChangeEvent : EventArgs
    {
        public IKontrahentItem Kontrahent { get; }

        public KontrahentChangeEvent(IKontrahentItem kontrahent)
        {
            this.Kontrahent = kontrahent;
        }
    }
}
