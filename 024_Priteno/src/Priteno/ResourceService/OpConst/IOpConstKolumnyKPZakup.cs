/*
 * COM-visible collection of purchase tax-book columns that returns a single column looked up by
 * integer key or by name.
 */
using System;
using System.Runtime.InteropServices;

namespace Priteno.ResourceService.OpConst
{
    /// <summary>
    /// Kolekcja obiektów IOpConstKolumnaKPZakup
    /// </summary>
    [ComVisible(true)]
    [Guid("B37B436B-9A02-4494-B175-195386A72A11")]
    public interface IOpConstKolumnyKPZakup
    {
        IOpConstKolumnaKPZakup getItemByKey(int _itemKey);
        IOpConstKolumnaKPZakup getItemByName(String _itemName);
    }
}
