/*
 * COM-visible collection of supplier statuses that returns a single status looked up by integer
 * key or by name.
 */
using System;
using System.Runtime.InteropServices;

namespace Priteno.ResourceService.OpConst
{
    /// <summary>
    /// Kolekcja obiektów IOpConstStatusDostawcy
    /// </summary>
    [ComVisible(true)]
    [Guid("FEC3C84D-6450-4A42-B5E3-D2A4934C6D81")]
    public interface IOpConstStatusyDostawcy
    {
        IOpConstStatusDostawcy getItemByKey(int _itemKey);
        IOpConstStatusDostawcy getItemByName(String _itemName);
    }
}
