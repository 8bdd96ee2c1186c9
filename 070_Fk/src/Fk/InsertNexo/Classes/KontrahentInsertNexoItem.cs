/*
 * Contractor data extended with default accounting and VAT settings used when inserting documents
 * into Nexo.
 */
using Common.FK.Items;
using Meltalix.Data.Items;

namespace Fk.InsertNexo.Classes
{
    public class KontrahentInsertNexoItem : KontrahentItem
    {
        /// <summary>
        /// Automatic posting is off unless set.
        /// </summary>
        public bool AutomatycznaDekretacja { get; set; } = false;
        public ValueItem? KategoriaKsiegowa {  get; set; }
        public DaneClass? TransakcjaVAT {  get; set; }
        public string OpisKsiegowy { get; set; } = string.Empty;
        public ValueItem? StawkaRyczaltu { get; set; }
        public DaneClass? RodzajZakupu {  get; set; }
        public DaneClass? RodzajOdliczenia {  get; set; }
        public ValueItem? CelZakupu {  get; set; }
    }
}
