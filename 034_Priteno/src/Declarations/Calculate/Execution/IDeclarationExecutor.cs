using System;
using System.Threading.Tasks;
using CDNDeklaracje;
using Priteno.Results;

namespace Declarations.Calculate.Execution
{
    /// <summary>
    /// Runs a declaration calculation as a series of steps, each returning an PritenoResult.
    /// </summary>
    internal interface IDeclarationExecutor
    {
        Task<PritenoResult> ExecuteAsync(EDeklaracjaClass declarationClass, IDeklaracja2 declaration);
        /// <summary>
        /// Returns the steps for the declaration as delegates, so callers can decide when each one
        /// runs.
        /// </summary>
        Func<PritenoResult>[] GetChecks(IDeklaracja2 declaration);
    }
}
