using System.Threading.Tasks;
using Priteno.Results;

namespace Priteno.Core.Declarations.Calculate.Services.Common
{
    /// <summary>
    /// A precondition check whose outcome is reported as an PritenoResult.
    /// </summary>
    public interface ICheckable
    {
        Task<PritenoResult> Check();
    }
}
