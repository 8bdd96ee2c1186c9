/*
 * Declares one check on a declaration; it receives the executor and returns a PritenoResult.
 */
using CDNDeklaracje;
using Declarations.Calculate.Execution;
using Priteno.Results;

namespace Declarations.Calculate.Checks
{
    internal interface IDeclarationCheck
    {
        PritenoResult Check(IDeclarationExecutor executor, IDeklaracja2 declaration);
    }
}
