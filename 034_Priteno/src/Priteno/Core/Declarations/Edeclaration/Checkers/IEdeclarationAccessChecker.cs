/*
 * Checks access to e-declaration features synchronously and reports the outcome as a
 * PritenoResult.
 */
using Priteno.Results;

namespace Priteno.Core.Declarations.Edeclaration.Checkers
{
    public interface IEdeclarationAccessChecker
    {
        PritenoResult CheckAccess();
    }
}
