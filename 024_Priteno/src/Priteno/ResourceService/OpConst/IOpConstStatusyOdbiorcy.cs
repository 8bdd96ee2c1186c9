/*
 * COM-visible lookup contract that resolves one IOpConstStatusOdbiorcy entry from either its
 * integer key or its name.
 */
namespace Priteno.ResourceService.OpConst
{
    using System.Runtime.InteropServices;

    [ComVisible(true), Guid("23AF44DC-8AF5-46EA-8A5B-9FE6408B35BA")]
    public interface IOpConstStatusyOdbiorcy
    {
        IOpConstStatusOdbiorcy getItemByKey(int _itemKey);
        IOpConstStatusOdbiorcy getItemByName(string _itemName);
    }
}
