using Priteno.Core.Declarations.Calculate.Services.Common;

namespace Priteno.Core.Declarations.Calculate.Services.AdvancePayments
{
    public interface IPit4RAdvancePayment : IDeclaration
    {
    }
}
