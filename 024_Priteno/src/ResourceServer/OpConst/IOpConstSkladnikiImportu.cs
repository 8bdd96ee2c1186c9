/*
 * COM-visible collection that reports its size through Count and returns single
 * IOpConstSkladnikImportu records through getItemByKey.
 */
namespace ResourceServer.OpConst
{
    using System.Runtime.InteropServices;

    [ComVisible(true), Guid("709ECCD1-9F0F-4A4F-8DBC-784C0793B181")]
    public interface IOpConstSkladnikiImportu
    {
        IOpConstSkladnikImportu getItemByKey(int _itemKey);

        int Count { get; }
    }
}
