using Priteno.Core.Declarations.Calculate.Services.Common;

namespace Priteno.Core.Declarations.Calculate.Services.TaxReturns
{
    public interface IJpkV7TaxReturn : IDeclaration
    {
    }
}
