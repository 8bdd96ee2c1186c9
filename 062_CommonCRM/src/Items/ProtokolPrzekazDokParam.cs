/*
 * Input for a document handover protocol: an optional date, a company name and a list of positions
 * that starts empty rather than null.
 */
using System;
using System.Collections.Generic;

namespace Common.CRM.Items
{
    public class ProtokolPrzekazDokParam
    {
        public DateTime? Data { get; set; }
        public List<ProtokolPrzekDokPozycja> Pozycje { get; set; } = new List<ProtokolPrzekDokPozycja>();
        public string NazwaFirmy { get; set; }
    }

    public class ProtokolPrzekDokPozycja
    {
        public string Nazwa { get; set; } = string.Empty;
    }
}
