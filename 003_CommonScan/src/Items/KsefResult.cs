using System;
using DalreFen.DaneFaktury;

namespace Common.Scan.Items
{
    /// <summary>
    /// An invoice read from KSeF and the time it was turned into the scan's own invoice.
    /// </summary>
    public class KsefResult
    {
        public Faktura Faktura { get; set; }

        public DateTime DataUtworzenia { get; set; }
    }
}
