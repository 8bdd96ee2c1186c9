/*
 * Collects payroll details (full payroll number, readable state, employee name and period) as
 * properties on an ExpandoObject through chained With calls, each returning the builder.
 * TakeAndReset then hands the filled object out.
 */
using System.Dynamic;
using Priteno.Core.Common;
using Priteno.Core.HrPayroll.Payrolls.Models;

namespace PayrollArguments
{
	internal class PayrollInfoBuilder
	{
		private dynamic _info;

		public PayrollInfoBuilder()
		{
			_info = new ExpandoObject();
		}

		/// <summary>
		/// With reset true, the caller keeps the filled object and later With calls write to a new
		/// empty one. With false, the same instance stays shared with the builder.
		/// </summary>
		public dynamic TakeAndReset(bool reset = true)
		{
			if (reset)
			{
				dynamic result = _info;
				_info = (dynamic)new ExpandoObject();
				return result;
			}
			return _info;
		}

		public PayrollInfoBuilder WithPayrollId(CDNWypb.IListaPlac listaPlac)
		{
			_info.PayrollId = listaPlac.NumerPelny;
			return this;
		}

		public PayrollInfoBuilder WithPayrollState(StatusListyPlac state)
		{
			_info.PayrollState = state.GetReadablePayrollState();
			return this;
		}

		public PayrollInfoBuilder WithEmployeeName(CDNPrac.IPracownik pracownik)
		{
			_info.EmployeeName = pracownik.ImieNazwisko;
			return this;
		}

		public PayrollInfoBuilder WithPeriod(YearMonth yearMonth)
		{
			_info.YearMonth = yearMonth;
			return this;
		}
	}
}
