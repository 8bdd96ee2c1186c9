/*
 * Four status values with explicit numbers 0 to 3, where statusBrak is 0.
 */
namespace Priteno.Core.HrPayroll.Payrolls.Models
{
    public enum StatusListyPlac
    {
        statusBrak = 0,
        statusZamknieta = 1,
        statusZaksiegowana = 2,
        statusWyeksportowana = 3,
    }
}
