/*
 * Asynchronously receives the JPK V7 UPO for a given year and month.
 */
using System.Threading.Tasks;
using Priteno.Results;

namespace Priteno.Core.Declarations.Jpk.Upo
{
    public interface IJpkV7UpoReceiver
    {
        Task<PritenoResult> ReceiveUpo(int year, int month);
    }
}
