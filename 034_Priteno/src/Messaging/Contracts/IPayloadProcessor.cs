/*
 * Declares one asynchronous step that handles a payload by integer id, using the supplied
 * declaration executor.
 */
namespace Messaging.Contracts
{
    using Declarations.Calculate.Execution;
    using System.Threading.Tasks;
    using Priteno.Results;

    internal interface IPayloadProcessor
    {
        Task<PritenoResult> ProcessPayload(IDeclarationExecutor executor, int id);
    }
}
