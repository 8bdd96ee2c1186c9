/*
 * COM-visible lookup contract that returns one IOpConstStatusKontrahenta entry, found either by
 * its integer key or by its name.
 */
namespace Priteno.ResourceService.OpConst
{
    using System.Runtime.InteropServices;

    [ComVisible(true), Guid("0E89FBC2-1032-4adb-A6AE-73A3993614DA")]
    public interface IOpConstStatusyKontrahenta
    {
        IOpConstStatusKontrahenta getItemByKey(int _itemKey);
        IOpConstStatusKontrahenta getItemByName(string _itemName);
    }
}
