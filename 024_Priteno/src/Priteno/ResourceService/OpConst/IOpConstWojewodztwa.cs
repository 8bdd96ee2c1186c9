/*
 * COM-visible collection that reports its size through Count and returns single
 * IOpConstWojewodztwo entries through getItemByKey.
 */
namespace Priteno.ResourceService.OpConst
{
    using System.Runtime.InteropServices;

    [ComVisible(true), Guid("4C247E90-038B-45a4-9593-D9617A4CF95F")]
    public interface IOpConstWojewodztwa
    {  
        int Count { get; }
        IOpConstWojewodztwo getItemByKey(int _itemKey);
    }
}
