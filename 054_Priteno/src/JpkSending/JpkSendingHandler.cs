/*
 * Exposes three operations of the JPK library's storage type through the reflection helpers of
 * AssemblyHandlerBase, and every call goes to the one instance the base creates.
 */
using AssemblyAccessContracts;
using HandlerFlags;
using HandlerInfrastructure;
using Priteno.Core.Abstractions;
using Priteno.Core.AssemblyHandlers.Handlers.JPK;

namespace JpkSending;

/// <summary>
/// Wraps JPK.JpkPritenoStorage in the JPK library and reads its results through reflection.
/// </summary>
internal class JpkSendingHandler : AssemblyHandlerBase, IJpkSendingAssemblyHandler
{
    private readonly IPritenoApplication _application;

    private readonly IPritenoDbConnectionFactory _connectionFactory;

    public JpkSendingHandler(IAssemblyAccessor assemblyAccessor, IPritenoApplication application,
        IPritenoDbConnectionFactory connectionFactory) : base(assemblyAccessor)
    {
        this._application = application;
        this._connectionFactory = connectionFactory;
    }

    protected override string GetAssemblyName()
    {
        return "JPK";
    }

    protected override string GetTypeName()
    {
        return "JPK.JpkPritenoStorage";
    }

    protected override HandlerLoadOptions GetLoadOptions()
    {
        return HandlerLoadOptions.CreateDefault();
    }

    public object GetStorageOperationResult()
    {
        // The property is read from the same instance that CreateMetadata and UploadSigned run on.
        return base.GetProperty<object>("StorageOperationResult");
    }

    public byte[] CreateMetadata(int jpkId)
    {
        return base.InvokeMethod<byte[]>("CreateMetadata", jpkId);
    }

    /// <summary>
    /// The method is looked up by the runtime types Int32 and Byte[], so signedJpkMetadata must not
    /// be null.
    /// </summary>
    public bool UploadSigned(int jpkId, byte[] signedJpkMetadata)
    {
        return base.InvokeMethod<bool>("UploadSigned", jpkId, signedJpkMetadata);
    }
}
