/*
 * Runs a calculation whose declaration kind is chosen by the type argument, which must implement
 * ICalculable.
 */
using System.Threading.Tasks;
using Priteno.Results;

namespace Priteno.Core.Declarations.Calculate.Services.Common
{
    public interface IDeclarationCalculator
    {
        Task<PritenoResult> Calculate<T>(int year, int month, bool lockAfterCalculation)
            where T : ICalculable;
    }
}
