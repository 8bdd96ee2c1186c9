/*
 * Maps each StatusListyPlac value to a readable localized name from PayrollResources.
 * statusZaksiegowana maps to the PayrollBuforState text. Any value outside the four listed cases
 * throws ArgumentOutOfRangeException, with the value in the message.
 */
using System;
using Priteno.Core.HrPayroll.Payrolls.Resources;

namespace Priteno.Core.HrPayroll.Payrolls.Models;

public static class StatusListyPlacExtension
{
    public static string GetReadablePayrollState(this StatusListyPlac payrollState)
    {
        return payrollState switch
        {
            StatusListyPlac.statusBrak              => PayrollResources.PayrollNoneState,
            StatusListyPlac.statusZamknieta         => PayrollResources.PayrollClosedState,
            StatusListyPlac.statusZaksiegowana      => PayrollResources.PayrollBuforState,
            StatusListyPlac.statusWyeksportowana    => PayrollResources.PayrollExportedState,
            _ => throw new ArgumentOutOfRangeException(nameof(payrollState), $"Not expected status value: {payrollState}")
        };
    }
}
