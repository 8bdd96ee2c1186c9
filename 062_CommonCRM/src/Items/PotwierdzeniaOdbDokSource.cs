/*
 * Carries one row about a client's document receipt confirmation for a period. The text fields
 * default to empty strings and the receipt date is optional.
 */
using Meltalix.DB.Model;
using System;

namespace Common.CRM.Items
{
    public class PotwierdzeniaOdbDokSource
    {
        public Kontrahenci Kontrahent { get; set; }
        public DateTime? DataOdbioru { get; set; }
        public bool Exist { get; set; }
        public bool Kompletne { get; set; }
        public int IloscDok { get; set; }
        public string Okres { get; set; } = string.Empty;
        public string UserName { get; set; } = string.Empty;
        public string Uwagi { get; set; } = string.Empty;
    }
}
