/*
 * Wraps a list of invoices for XML serialization, written as one Faktury element holding a Faktura
 * element per invoice.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Common.Scan.Classes
{
    [Serializable]
    public class ExportScanDataItem
    {
        public ExportScanDataItem()
        {
            // Creating the list here means callers can add to it without a null check.
            Faktury = new List<DalreFen.DaneFaktury.Faktura>();
        }
        [XmlArray("Faktury"), XmlArrayItem("Faktura")]
        public List<DalreFen.DaneFaktury.Faktura> Faktury { get; set; }

    }
}
