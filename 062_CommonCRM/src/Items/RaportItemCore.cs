/*
 * Report entry base: the client, the report day and a place name that defaults to empty.
 */
using Meltalix.DB.Model;
using System;

namespace Common.CRM.Items
{
    public class RaportItemCore
    {
        public Kontrahenci Klient { get; set; }
        public DateTime DzienRaportu { get; set; }
        public string Miejscowosc { get; set; } = string.Empty;
    }
}
