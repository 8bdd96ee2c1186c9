using Common.FK.Items;

namespace Meltalix.Data.Items
{
    /// <summary>
    /// A payroll list read from the accounting program.
    /// </summary>
    public class ListaPlacItem : IListaPlacItem
    {
        public int ID { get; set; }
        public string Kod { get; set; }
        public string Nazwa { get; set; }
        public bool Zamknieta { get; set; }
    }
}
