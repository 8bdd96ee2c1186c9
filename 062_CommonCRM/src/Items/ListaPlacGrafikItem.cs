/*
 * A ListaPlacItem subtype with no members of its own.
 */
using Meltalix.Data.Items;

namespace Common.CRM.Items
{
    public class ListaPlacGrafikItem : ListaPlacItem
    {
        public ListaPlacGrafikItem()
        {
        }
    }
}
