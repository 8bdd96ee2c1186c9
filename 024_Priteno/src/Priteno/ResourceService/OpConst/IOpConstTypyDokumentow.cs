/*
 * COM-visible lookup returning one IOpConstTypDokumentow record for an integer key, with no lookup
 * by name.
 */
namespace Priteno.ResourceService.OpConst
{
    using System.Runtime.InteropServices;

    [ComVisible(true), Guid("6891A171-32A5-1A1A-AB61-1A23B42C928C")]
    public interface IOpConstTypyDokumentow
    {
        IOpConstTypDokumentow getItemByKey(int _itemKey);
    }
}
