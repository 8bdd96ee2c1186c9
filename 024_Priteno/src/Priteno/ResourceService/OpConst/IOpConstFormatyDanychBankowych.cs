/*
 * COM-visible collection of bank data formats that returns a single format looked up either by
 * numeric key or by name.
 */
using System;
using System.Runtime.InteropServices;

namespace Priteno.ResourceService.OpConst
{
    /// <summary>
    /// Kolekcja obiektów IOpConstFormatDanychBankowych
    /// </summary>
    [ComVisible(true)]
    [Guid("06618653-828B-4e8f-BAFD-66B0C1270554")]
    public interface IOpConstFormatyDanychBankowych
    {
        IOpConstFormatDanychBankowych getItemByKey(int _itemKey);
        IOpConstFormatDanychBankowych getItemByName(String _itemName);
    }
}
