using Priteno.Core.Declarations.Calculate.Services.Common;

namespace Priteno.Core.Declarations.Calculate.Services.TaxReturns
{
    public interface IDraTaxReturn : IDeclaration
    {
    }
}
