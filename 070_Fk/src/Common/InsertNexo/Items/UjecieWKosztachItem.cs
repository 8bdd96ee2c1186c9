/*
 * DaneIdKodClass item that adds a decimal deduction percentage.
 */
using Meltalix.Data.Items;

namespace Common.InsertNexo.Items
{
    public class UjecieWKosztachItem : DaneIdKodClass
    {
        public decimal ProcentOdliczenie { get; set; }
    }

}
