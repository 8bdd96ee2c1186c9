using Priteno.Core.Declarations.Calculate.Services.Common;

namespace Priteno.Core.Declarations.Calculate.Services.TaxReturns
{
    public interface IVat9MTaxReturn : IDeclaration
    {
    }
}
