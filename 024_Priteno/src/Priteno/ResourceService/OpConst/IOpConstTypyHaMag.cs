/*
 * COM-visible lookup returning one IOpConstTypHaMag record for an integer key.
 */
namespace Priteno.ResourceService.OpConst
{
    using System.Runtime.InteropServices;

    [ComVisible(true), Guid("BB58A175-5245-AAAA-1462-6423B427928B")]
    public interface IOpConstTypyHaMag
    {
        IOpConstTypHaMag getItemByKey(int _itemKey);
    }
}
