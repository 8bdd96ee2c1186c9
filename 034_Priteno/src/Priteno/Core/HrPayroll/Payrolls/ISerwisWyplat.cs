/*
 * Declares PoliczWyplatyWlascicieli, which takes Rok and Miesiac and returns Results.Result
 * asynchronously.
 */
using System.Threading.Tasks;

namespace Priteno.Core.HrPayroll.Payrolls
{
    public interface ISerwisWyplat
    {
        Task<Results.Result> PoliczWyplatyWlascicieli(int Rok, int Miesiac);
    }
}
