/*
 * Exposes a read-only Kategoria of the view as a ValueItem.
 */
using Meltalix.Data.Items;

namespace Common.Scan.Interfaces
{
    public interface IKsiegowoscNexoView
    {
        ValueItem Kategoria { get; }

    }
}
