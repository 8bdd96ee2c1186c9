using System.Threading.Tasks;
using Priteno.Results;

namespace Priteno.Core.Declarations.Calculate.Services.Common
{
    /// <summary>
    /// One calculation step; the outcome is reported through PritenoResult.
    /// </summary>
    public interface ICalculable
    {
        Task<PritenoResult> Calculate();
    }
}
