/*
 * Plain holder for accounting identifiers: category and flat rate are kept as object, and the
 * other ids are nullable ints.
 */
namespace Fk.InsertNexo.Classes
{
    public class KsiegowoscNexoItem
    {
        public object KategoriaKsiegowaId { get; set; }
        public int? StatusKsiegowyId { get; set; }
        public int? TransakcjaVatId { get; set; }
        public string OpisKsiegowy { get; set; } = string.Empty;
        public object StawkaRyczaltuId { get; set; }
        public int? RodzajZakupuId { get; set; }
        public int? RodzajOdliczeniaId { get; set; }
        public int? CelZakupuId { get; set; }
    }
}
