/*
 * Runs JPK generation in the JPK library's JPK.JPK type and combines its boolean answer with the
 * messages collected by the logger into a PritenoResult.
 */
using AssemblyAccessContracts;
using HandlerFlags;
using HandlerInfrastructure;
using Priteno.Core.Abstractions;
using Priteno.Core.AssemblyHandlers.Handlers.JPK;
using Priteno.Core.AssemblyHandlers.Handlers.JPK.Logger;
using Priteno.Results;
using System.Linq;

namespace JpkGenerate;

internal class JpkGenerateHandler : AssemblyHandlerBase, IJpkGenerateAssemblyHandler
{
    private readonly IPritenoDbConnectionFactory _connectionFactory;

    private readonly IJpkAssemblyLogger _logger;

    private readonly IPritenoApplication _application;

    public JpkGenerateHandler(IAssemblyAccessor assemblyAccessor, IPritenoApplication application,
        IPritenoDbConnectionFactory connectionFactory, IJpkAssemblyLogger logger) : base(assemblyAccessor)
    {
        this._application = application;
        this._connectionFactory = connectionFactory;
        this._logger = logger;
    }

    protected override string GetAssemblyName()
    {
        return "JPK";
    }

    protected override string GetTypeName()
    {
        return "JPK.JPK";
    }

    protected override HandlerLoadOptions GetLoadOptions()
    {
        return HandlerLoadOptions.CreateDefault();
    }

    public PritenoResult GenerateJpkV7(int year, int month)
    {
        // The library reports its warnings and errors through the logger; a false answer fails the result.
        var generated = base.InvokeMethod<bool>("GenerateJpkV7", year, month);
        // GetResult returns every message appended to this logger so far, so a second call on the
        // same handler also carries the messages from the first call.
        var result = this._logger.GetResult();
        // Example: one warning and one error collected with true returned gives Ok with both
        // messages; false gives Fail with the same two, and false with no messages still gives
        // Fail.
        return generated ? result : PritenoResult.Fail(result.Messages.ToArray());
    }
}
