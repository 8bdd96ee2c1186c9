/*
 * COM-visible collection of sales tax-book columns that returns a single column looked up by
 * integer key or by name.
 */
using System;
using System.Runtime.InteropServices;

namespace Priteno.ResourceService.OpConst
{
    /// <summary>
    /// Kolekcja obiektów IOpConstKolumnaKPSprzedaz
    /// </summary>
    [ComVisible(true)]
    [Guid("CCCF2F2B-1C44-4ADC-9AA3-CE1710C54FF5")]
    public interface IOpConstKolumnyKPSprzedaz
    {
        IOpConstKolumnaKPSprzedaz getItemByKey(int _itemKey);
        IOpConstKolumnaKPSprzedaz getItemByName(String _itemName);
    }
}
