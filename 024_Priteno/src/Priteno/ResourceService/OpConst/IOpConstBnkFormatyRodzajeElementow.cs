/*
 * COM-visible collection of element kinds, looked up by numeric key or by name, with a reload from
 * default resources that takes one boolean option.
 */
using System;
using System.Runtime.InteropServices;

namespace Priteno.ResourceService.OpConst
{
    /// <summary>
    /// Kolekcja obiektów IOpConstBnkFormatyRodzajElementu
    /// </summary>
    [ComVisible(true)]
    [Guid("B7CDA3D3-0C7F-4d9a-B327-D87B32D342D8")]
    public interface IOpConstBnkFormatyRodzajeElementow
    {
        IOpConstBnkFormatyRodzajElementu getItemByKey(int _itemKey);
        IOpConstBnkFormatyRodzajElementu getItemByName(String _itemName);
        void ReloadCollectionWithDefaultResources(bool _noBZWBKChecksum);
    }
}
