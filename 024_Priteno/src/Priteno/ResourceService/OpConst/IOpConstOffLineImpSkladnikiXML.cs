/*
 * COM-visible collection of offline import components, exposing Count and a lookup of one
 * component by integer key.
 */
using System;
using System.Runtime.InteropServices;

namespace Priteno.ResourceService.OpConst
{
    /// <summary>
    /// Kolekcja obiektów IOpConstOffLineImpSkladnikXML
    /// </summary>
    [ComVisible(true)]
    [Guid("8FC2B0D1-C0B4-4ecb-BDF3-29F8ED3AFF45")]
    public interface IOpConstOffLineImpSkladnikiXML
    {
        int Count { get; }
        IOpConstOffLineImpSkladnikXML getItemByKey(int _itemKey);
    }
}
