/*
 * Event data pairing an IKontrahentItem with an IsCreate flag, both set only in the constructor.
 */
using System;
using Meltalix.Data.Interfaces;

namespace Common.Scan.Events
{
    public class KontrahentCreateEvent : EventArgs
    {
        public bool IsCreate { get; }
        public IKontrahentItem Kontrahent { get; private set; }

        public KontrahentCreateEvent(bool is_create, IKontrahentItem kontrahent)
        {
            this.IsCreate = is_create;
            this.Kontrahent = kontrahent;
        }
    }
}
