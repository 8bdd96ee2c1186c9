/*
 * Turns payroll events into entries on the injected logs service, picking ErrorDto, WarningDto or
 * InformationDto for each event. Most methods load the payroll, employee, state or period into one
 * shared PayrollInfoBuilder, take the built record with TakeAndReset(true), and pass it to
 * SmartFormatter as the argument object for a PayrollResources template. NotDefinedSchemaError and
 * NoOwnersError build no record, and the COM handler formats only an exception message. No method
 * returns a value; each call makes exactly one Add on the logs service.
 */
using System.Runtime.InteropServices;
using Priteno.Core.Common;
using Priteno.Core.HrPayroll.Payrolls.Models;
using Priteno.Results.Abstraction;
using Priteno.Results.Messages;
using PayrollArguments;
using SmartFormat;

namespace Priteno.Core.HrPayroll.Payrolls.Resources
{
    /// <summary>
    /// Turns payroll processing events into error, warning or information entries in the Priteno
    /// log. Each message is filled from a PayrollResources template.
    /// </summary>
    public class PayrollWrapperResources
    {
        private readonly IPritenoLogsService _pritenoLogsService;
        private readonly SmartFormatter _smartFormatter;
        /// <summary>
        /// There is one builder per wrapper instance, and every method chains onto this same
        /// object, so each chain ends with TakeAndReset to take its record.
        /// </summary>
        private readonly PayrollInfoBuilder _pbInfoErrorDtoResources = new PayrollInfoBuilder();
        
        /// <summary>
        /// Both dependencies are stored as given, with no null check, so a null only fails when a
        /// logging method first uses it.
        /// </summary>
        public PayrollWrapperResources(IPritenoLogsService pritenoLogsService, SmartFormatter smartFormatter)
        {
            _pritenoLogsService = pritenoLogsService;
            _smartFormatter = smartFormatter;
        }

        public void CalculateSalaryAllFailed(YearMonth yearMonth)
        {
            // The period record is the object the template's placeholders are read from.
            var period = _pbInfoErrorDtoResources.WithPeriod(yearMonth).TakeAndReset(true);
            _pritenoLogsService.Add(new ErrorDto(_smartFormatter.Format(PayrollResources.CalculateSalaryAllFailed, period)));
        }

        public void NotDefinedSchemaError()
        {
            // The template text is added unformatted, so no arguments are ever substituted into
            // it.
            _pritenoLogsService.Add(new ErrorDto(PayrollResources.NotDefinedSchemaError));
        }
        
        public void PayrollAddInfo(CDNWypb.IListaPlac payroll)
        {
            // Only the payroll is loaded, so this template can draw just on what WithPayrollId
            // puts into the record.
            var record = _pbInfoErrorDtoResources.WithPayrollId(payroll).TakeAndReset(true);
            _pritenoLogsService.Add(new InformationDto(_smartFormatter.Format(PayrollResources.PayrollAddInfo, record)));
        }
        
        public void PayrollNotAddWarning(CDNWypb.IListaPlac payroll)
        {
            var record = _pbInfoErrorDtoResources.WithPayrollId(payroll).TakeAndReset(true);
            _pritenoLogsService.Add(new WarningDto(_smartFormatter.Format(PayrollResources.PayrollNotAddWarning, record)));
        }
        
        public void PayrollWrongStatusError(CDNWypb.IListaPlac payroll, StatusListyPlac state)
        {
            // Both the payroll and the state are chained in before the record is taken, so one
            // record carries both values for the template.
            var record = _pbInfoErrorDtoResources.WithPayrollId(payroll).WithPayrollState(state).TakeAndReset(true);
            _pritenoLogsService.Add(new ErrorDto(_smartFormatter.Format(PayrollResources.PayrollWrongStatusError, record)));
        }
        
        public void PayrollWrongCategory(CDNWypb.IListaPlac payroll)
        {
            var record = _pbInfoErrorDtoResources.WithPayrollId(payroll).TakeAndReset(true);
            _pritenoLogsService.Add(new ErrorDto(_smartFormatter.Format(PayrollResources.PayrollWrongCategory, record)));
        }
        
        public void NoOwnersError()
        {
            // Format is called with no argument object, which differs from NotDefinedSchemaError,
            // where the text skips formatting entirely.
            _pritenoLogsService.Add(new ErrorDto(_smartFormatter.Format(PayrollResources.NoOwnersError)));
        }
        
        public void CalculateSalaryFailedError(CDNPrac.IPracownik employee)
        {
            // Only the employee is loaded here, so this failure entry carries no payroll data.
            var record = _pbInfoErrorDtoResources.WithEmployeeName(employee).TakeAndReset(true);
            _pritenoLogsService.Add(new ErrorDto(_smartFormatter.Format(PayrollResources.CalculateSalaryFailedError, record)));
        }

        public void CalculateSalarySuccessInfo(CDNWypb.IListaPlac payroll, CDNPrac.IPracownik employee)
        {
            // The payroll and the employee are chained in one record, so a success entry names
            // both.
            var record = _pbInfoErrorDtoResources.WithPayrollId(payroll).WithEmployeeName(employee).TakeAndReset(true);
            _pritenoLogsService.Add(new InformationDto(_smartFormatter.Format(PayrollResources.CalculateSalarySuccessInfo, record)));
        }
        
        public void PayrollBlockedInfo(CDNWypb.IListaPlac payroll)
        {
            var record = _pbInfoErrorDtoResources.WithPayrollId(payroll).TakeAndReset(true);
            _pritenoLogsService.Add(new InformationDto(_smartFormatter.Format(PayrollResources.PayrollBlockedInfo, record)));
        }

        public void PayrollExportedError(CDNWypb.IListaPlac payroll)
        {
            var record = _pbInfoErrorDtoResources.WithPayrollId(payroll).TakeAndReset(true);
            _pritenoLogsService.Add(new ErrorDto(_smartFormatter.Format(PayrollResources.PayrollExportedError, record)));
        }

        public void PayrollBookedError(CDNWypb.IListaPlac payroll)
        {
            var record = _pbInfoErrorDtoResources.WithPayrollId(payroll).TakeAndReset(true);
            _pritenoLogsService.Add(new ErrorDto(_smartFormatter.Format(PayrollResources.PayrollBookedError, record)));
        }

        public void PayrollClosedError(CDNWypb.IListaPlac payroll)
        {
            var record = _pbInfoErrorDtoResources.WithPayrollId(payroll).TakeAndReset(true);
            _pritenoLogsService.Add(new ErrorDto(_smartFormatter.Format(PayrollResources.PayrollClosedError, record)));
        }
        
        public void PayrollComException(COMException ex)
        {
            // Only the inner exception's message is logged. If ex.InnerException is null, the
            // empty string is passed instead, so the outer exception's own message never reaches
            // the log.
            _pritenoLogsService.Add(new ErrorDto(_smartFormatter.Format(PayrollResources.PayrollComExceptionError, ex.InnerException?.Message ?? ""))); 
        }
    }
}
