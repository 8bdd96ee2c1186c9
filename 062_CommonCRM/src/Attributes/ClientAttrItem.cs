/*
 * Pairs a KontrahentItem with an IsMedia flag, both freely settable.
 */
using System;
using Meltalix.Data.Items;

namespace Common.CRM.Attributes
{
    public class ClientAttrItem
    {
        public KontrahentItem Kontrahent {  get; set; }

        public Boolean IsMedia { get; set; }
    }
}
