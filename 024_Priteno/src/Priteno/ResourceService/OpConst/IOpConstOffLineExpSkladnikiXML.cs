/*
 * COM-visible collection of offline export components, exposing Count and a lookup of one
 * component by integer key.
 */
using System;
using System.Runtime.InteropServices;

namespace Priteno.ResourceService.OpConst
{
    /// <summary>
    /// Kolekcja obiektów IOpConstOffLineExpSkladnikXML
    /// </summary>
    [ComVisible(true)]
    [Guid("9BAAAE69-DBD7-4b57-A586-E15DE1D0F045")]
    public interface IOpConstOffLineExpSkladnikiXML
    {
        int Count { get; }
        IOpConstOffLineExpSkladnikXML getItemByKey(int _itemKey);
    }
}
