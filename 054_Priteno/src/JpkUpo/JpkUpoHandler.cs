/*
 * Calls Receive on JPK.JpkUpoReceiverPriteno from the JPK assembly, loaded with default options,
 * by reflection through AssemblyHandlerBase.
 */
using AssemblyAccessContracts;
using HandlerFlags;
using HandlerInfrastructure;
using Priteno.Core.Abstractions;
using Priteno.Core.AssemblyHandlers.Handlers.JPK;

namespace JpkUpo;

/// <summary>
/// Wraps JPK.JpkUpoReceiverPriteno from the JPK library, the receipt-confirmation side of the file.
/// </summary>
internal class JpkUpoHandler : AssemblyHandlerBase, IJpkUpoAssemblyHandler
{
    private readonly IPritenoDbConnectionFactory _connectionFactory;

    private readonly IPritenoApplication _application;

    public JpkUpoHandler(IAssemblyAccessor assemblyAccessor, IPritenoDbConnectionFactory connectionFactory,
        IPritenoApplication application) : base(assemblyAccessor)
    {
        this._connectionFactory = connectionFactory;
        this._application = application;
    }

    protected override string GetAssemblyName()
    {
        return "JPK";
    }

    protected override string GetTypeName()
    {
        return "JPK.JpkUpoReceiverPriteno";
    }

    protected override HandlerLoadOptions GetLoadOptions()
    {
        return HandlerLoadOptions.CreateDefault();
    }

    public bool Receive(int jpkId)
    {
        // The boxed jpkId has the runtime type Int32, which selects the Receive overload; the
        // library's bool answer is returned unchanged.
        return base.InvokeMethod<bool>("Receive", jpkId);
    }
}
