/*
 * Builds metadata for an id, uploads the signed version and exposes the storage result.
 */
namespace Priteno.Core.AssemblyHandlers.Handlers.JPK
{
    public interface IJpkSendingAssemblyHandler
    {
        byte[] CreateMetadata(int jpkId);

        bool UploadSigned(int jpkId, byte[] signedJpkMetadata);

        object GetStorageOperationResult();
    }
}
