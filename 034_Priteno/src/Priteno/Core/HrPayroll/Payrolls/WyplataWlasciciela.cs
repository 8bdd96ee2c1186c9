/*
 * Calculates and then locks a monthly payroll list for a set of people. Policz stores the period
 * in _YM, queries the qualifying people and finds or creates the list for the configured document
 * definition. It then computes each person's pay in its own session and finally closes the list.
 * Each failure is reported through _wrapperResources and returned as a failed Result, and COM
 * exceptions raised by any step are logged and caught in Policz.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using Dapper;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Priteno.Core.Abstractions;
using Priteno.Core.Common;
using Priteno.Core.HrPayroll.Payrolls.Models;
using Priteno.Core.HrPayroll.Payrolls.Resources;
using Priteno.Results;
using Priteno.Results.Abstraction;

namespace Priteno.Core.HrPayroll.Payrolls
{
	public class WyplataWlasciciela : WyplataBase
	{
		private readonly PayrollWrapperResources _wrapperResources;

		private readonly ILogger<WyplataWlasciciela> _wyplataWlascicielaLogger;

		public WyplataWlasciciela(
			IPritenoDbConnectionFactory pritenoDbConnectionFactory,
			IPritenoApplication pritenoApplication, 
			IPritenoConfiguration pritenoConfiguration,
			ILogger<WyplataWlasciciela> logger, PayrollWrapperResources payrollWrapperResources)
			: base(pritenoDbConnectionFactory, pritenoApplication, pritenoConfiguration)
		{
			_wyplataWlascicielaLogger = logger;
			_wrapperResources = payrollWrapperResources;
		}

		public Result Policz(int Rok, int Miesiac)
		{
			// _YM is instance state read later by the query, by list creation and by the
			// all-failed message, so it must be set before any of them run.
			_YM = new YearMonth(Rok, Miesiac);
			try
			{
				IEnumerable<PracownikDataSet> pracownicyDataSet = GetAllPracownicyDataSet();
				if (pracownicyDataSet == null || !pracownicyDataSet.Any())
				{
					_wrapperResources.NoOwnersError();
					return Result.Fail();
				}


				int wyplataDefinicjaId = DefinicjaDokumentuId;
				// A zero definition id is treated as "no schema configured" and stops the run
				// before any session is opened.
				if (wyplataDefinicjaId == default)
				{
					_wrapperResources.NotDefinedSchemaError();
					return Result.Fail();
				}

				WyplataObject wyplata = new WyplataObject(_pritenoConfiguration);

				// GetListaPlac treats a positive id as an existing list and anything else as a
				// request to create a new one.
				int listaPlacId = ListaPlacId(wyplataDefinicjaId, _YM);
				Result<CDNWypb.ListaPlac> result = GetListaPlac(listaPlacId, wyplata, wyplataDefinicjaId);
				if (result.IsFail)
				{
					return result;
				}
				// This step fails only when every person failed, so a partly calculated list still
				// goes on to be closed.
				if (CalculatePayrollSalary(pracownicyDataSet, result.Value.ID).IsFail)
				{
					return Result.Fail();
				}
				return ClosePayroll(wyplata, result.Value.ID);
			}
			catch (System.Runtime.InteropServices.COMException ex)
			{
				// Only COM exceptions are caught here, and other exception types propagate to the
				// caller.
				_wyplataWlascicielaLogger.LogError(ex, "Com exception during calculation payroll");
				_wrapperResources.PayrollComException(ex);
				return Result.Fail();
			}
		}
		private IEnumerable<PracownikDataSet> GetAllPracownicyDataSet()
		{
			using (var connection = _pritenoDbConnectionFactory.CreateCompanyConnection())
			{
				// Picks people with PRI_Typ 2 that are not archived and have PracEtaty rows whose
				// PRE_DataOd..PRE_DataDo and PRE_ZatrudnionyOd..PRE_ZatrudnionyDo ranges overlap
				// the month. The dateadd chains build the month bounds: for 2024, 3, 31 the day
				// offset 30 gives 1900-01-31, then +2 months gives 1900-03-31, then +124 years
				// gives 2024-03-31, and the start is 2024-03-01.
				const string query = @"
				select pri_praid as ID, pri_kod as Akronim from cdn.pracidx 
					where PRI_PraId <> 0 
					and(1 = (
						select top 1 1 from CDN.PracEtaty PracEtaty 
							where PRI_PraId = PRE_PraId 
							and PRE_DataOd <= dateadd(year, @YearStr - 1900, dateadd(month, @MonthStr - 1, dateadd(day, @DaysInMonthStr - 1, 0))) 
							and PRE_DataDo >= dateadd(year, @YearStr - 1900, dateadd(month, @MonthStr - 1, dateadd(day, 0, 0)))
					)) 
					and exists (
						select top 1 1 from CDN.PracEtaty 
							where PRI_PraId = PRE_PraId 
							and PRE_ZatrudnionyOd <= dateadd(year, @YearStr - 1900, dateadd(month, @MonthStr - 1, dateadd(day, @DaysInMonthStr - 1, 0))) 
							and PRE_ZatrudnionyDo >= dateadd(year, @YearStr - 1900, dateadd(month, @MonthStr - 1, dateadd(day, 0, 0)))) and PRI_Typ = 2 and PRI_Archiwalny < 1";
				var yearMonthPayroll = new { YearStr = _YM.Year.ToString(), MonthStr = _YM.Month.ToString(), DaysInMonthStr = _YM.DaysInMonth.ToString() };
				// Dapper's Query buffers rows by default, so the returned sequence can still be
				// enumerated after the connection is disposed.
				return connection.Query<PracownikDataSet>(query, yearMonthPayroll);
			}
		}
		private Result<CDNWypb.ListaPlac> GetListaPlac(int listaPlacId, WyplataObject wyplata, int wyplataDefinicjaId)
		{
			using (IPritenoSession wyplataSession = _pritenoApplication.CreateSession())
			{
				Result<CDNWypb.ListaPlac> result = listaPlacId > 0 ? GetExistingListaPlac(wyplataSession, listaPlacId) : CreateNewListaPlac(wyplataSession, wyplata, wyplataDefinicjaId);
				if (result.IsFail)
				{
					return result;
				}
				// Whether the list was loaded or created, it must have the listaWyplat category,
				// or the run fails.
				if (result.Value.Kategoria != CDNPlcfg.KategoriaEnum.listaWyplat)
				{
					_wrapperResources.PayrollWrongCategory(result.Value);
					return Result<CDNWypb.ListaPlac>.Fail();
				}
				return result;
			}
		}
		private Result<CDNWypb.ListaPlac> CreateNewListaPlac(IPritenoSession pritenoSession, WyplataObject wyplata, int wyplataDefinicjaId)
		{
			CDNWypb.ListaPlac listaPlac = wyplata.CreateListaPlac(pritenoSession, _YM, wyplataDefinicjaId);
			// Saving here makes the new list exist before later sessions load it by its ID.
			pritenoSession.Save();
			_wrapperResources.PayrollAddInfo(listaPlac);
			return Result.Ok(listaPlac);
		}
		private Result<CDNWypb.ListaPlac> GetExistingListaPlac(IPritenoSession pritenoSession, int listaPlacId)
		{
			CDNWypb.ListaPlac listaPlac = pritenoSession.CreateObject<CDNWypb.ListaPlac>(listaPlacId);
			StatusListyPlac statusListyPlac = CheckListaPlac(listaPlac);
			// An existing list is reused only when CheckListaPlac reports statusBrak, and any
			// other status is reported and fails.
			if (statusListyPlac == StatusListyPlac.statusBrak)
			{
				_wrapperResources.PayrollNotAddWarning(listaPlac);
				return Result.Ok(listaPlac);
			}
			_wrapperResources.PayrollWrongStatusError(listaPlac, statusListyPlac);
			return Result<CDNWypb.ListaPlac>.Fail();
		}
		private Result CalculatePayrollSalary(IEnumerable<PracownikDataSet> pracownicyDataSet, int listaPlacId)
		{
			List<Result> resultList = new List<Result>();
			foreach (PracownikDataSet pracownikDataSet in pracownicyDataSet)
			{
				// Each person gets a separate session, so one person's failure does not stop the
				// others from being saved.
				Result result = CalculatePaymentForSession(listaPlacId, pracownikDataSet);
				resultList.Add(result);
			}
			if (!resultList.Exists(result => result.IsSuccess))
			{
				_wrapperResources.CalculateSalaryAllFailed(_YM);
				return Result.Fail();
			}
			return Result.Ok();
		}
		private Result CalculatePaymentForSession(int listaPlacId, PracownikDataSet pracownikDataSet)
		{
			using (IPritenoSession session = _pritenoApplication.CreateSession())
			{
				CDNWypb.ListaPlac listaPlac = session.CreateObject<CDNWypb.ListaPlac>(listaPlacId);
				CDNPrac.Pracownik pracownik = session.CreateObject<CDNPrac.Pracownik>(pracownikDataSet.ID);
				try
				{
					// A nonzero Result from the base Policz counts as success, and only then is
					// the session saved.
					if (Policz(session, listaPlac, pracownik).Result != 0)
					{
						session.Save();
						_wrapperResources.CalculateSalarySuccessInfo(listaPlac, pracownik);
						return Result.Ok();
					}
					_wrapperResources.CalculateSalaryFailedError(pracownik);
					return Result.Fail();
				}
				catch (Exception ex)
				{
					// Any exception is logged with both ids and turned into a failed Result, so
					// the loop continues with the next person.
					_wyplataWlascicielaLogger.LogError(ex, "Exception during calculating payment owner with id {OwnerId} and payroll with id {PayrollId}", pracownikDataSet.ID, listaPlacId);
					_wrapperResources.CalculateSalaryFailedError(pracownik);
					return Result.Fail();
				}
			}
		}
		private Result ClosePayroll(WyplataObject wyplata, int listaPlacId)
		{
			using (IPritenoSession wyplataSession = _pritenoApplication.CreateSession())
			{
				CDNWypb.ListaPlac placId = wyplataSession.CreateObject<CDNWypb.ListaPlac>(listaPlacId);
				// The status is read again in a fresh session. Only a list still in statusBrak is
				// closed, stamped with the current local time. Exported, booked and closed lists
				// each report their own error, and any other status fails without a message.
				switch (CheckListaPlac(placId))
				{
					case StatusListyPlac.statusBrak:
						wyplata.ZamknijListePlac(wyplataSession, placId, DateTime.Now);
						_wrapperResources.PayrollBlockedInfo(placId);
						return Result.Ok();
					case StatusListyPlac.statusWyeksportowana:
						_wrapperResources.PayrollExportedError(placId);
						return Result.Fail();
					case StatusListyPlac.statusZaksiegowana:
						_wrapperResources.PayrollBookedError(placId);
						return Result.Fail();
					case StatusListyPlac.statusZamknieta:
						_wrapperResources.PayrollClosedError(placId);
						return Result.Fail();
					default:
						return Result.Fail();
				}
			}
		}
	}
}
