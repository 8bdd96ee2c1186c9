/*
 * COM-visible collection of bank-book reporting periods, looked up by integer key or by name,
 * which can be reloaded from default resources.
 */
using System;
using System.Runtime.InteropServices;

namespace Priteno.ResourceService.OpConst
{
    /// <summary>
    /// Kolekcja obiektów IOpConstOkresRaportowKB
    /// </summary>
    [ComVisible(true)]
    [Guid("C64073F3-5891-4755-842A-3EC0D45E7B3B")]
    public interface IOpConstOkresyRaportowKB
    {
        IOpConstOkresRaportowKB getItemByKey(int _itemKey);
        IOpConstOkresRaportowKB getItemByName(String _itemName);
        void ReloadCollectionWithDefaultResources();
    }
}
