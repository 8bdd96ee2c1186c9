/*
 * COM-visible collection of customs chambers that returns a single chamber looked up by integer
 * key or by name.
 */
using System;
using System.Runtime.InteropServices;

namespace Priteno.ResourceService.OpConst
{
    /// <summary>
    /// Kolekcja obiektów IOpConstIzbaCelna
    /// </summary>
    [ComVisible(true)]
    [Guid("5358A271-3247-4fc3-8432-C42AB42392AE")]
    public interface IOpConstIzbyCelne
    {
        IOpConstIzbaCelna getItemByKey(int _itemKey);
        IOpConstIzbaCelna getItemByName(String _itemName);
    }
}
