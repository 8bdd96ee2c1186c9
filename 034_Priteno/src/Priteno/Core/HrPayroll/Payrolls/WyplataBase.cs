/*
 * Shared base for payroll calculators. It works out a payroll list's status, runs the component
 * calculation for one employee on a list, and finds the ids of the payroll document definition and
 * the monthly payroll list in the company database. The id lookups open and dispose their own
 * connection on each call.
 */
using CDNBase;
using CDNHeal;
using CDNPlcfg;
using CDNPrac;
using CDNWypb;
using Dapper;
using Priteno.Core.Abstractions;
using Priteno.Core.Common;
using Priteno.Core.HrPayroll.Payrolls.Models;
using System;

namespace Priteno.Core.HrPayroll.Payrolls;

public abstract class WyplataBase
{
    protected IPritenoDbConnectionFactory _pritenoDbConnectionFactory;
    protected IPritenoApplication _pritenoApplication;
    protected IPritenoConfiguration _pritenoConfiguration;

    protected YearMonth _YM;

    protected WyplataBase(IPritenoDbConnectionFactory pritenoDbConnectionFactory,
        IPritenoApplication pritenoApplication, IPritenoConfiguration pritenoConfiguration)
    {
        _pritenoDbConnectionFactory = pritenoDbConnectionFactory;
        _pritenoApplication = pritenoApplication;
        _pritenoConfiguration = pritenoConfiguration;
    }

    /// <summary>
    /// The status checks follow a fixed order of precedence. A posted list always reports as
    /// posted. An exported list counts only when the logged-in operator's ZmianyOffLine parameter
    /// is positive. After that, a list whose Zamknieta value is later than the fixed comparison
    /// date counts as closed. Anything else is statusBrak.
    /// </summary>
    protected virtual StatusListyPlac CheckListaPlac(IListaPlac listaPlac)
	{
		if (listaPlac.Zaksiegowana > 0)
		{
			return StatusListyPlac.statusZaksiegowana;
		}
		else
		{
			IParametryOperatora operatorParam = _pritenoApplication.Login.OperatorParam;

			if (
				(listaPlac.Wyeksportowana > 0)
				&& (operatorParam.ZmianyOffLine > 0)
				)
			{
				return StatusListyPlac.statusWyeksportowana;
			}
			else if (listaPlac.Zamknieta > new DateTime(1900, 01, 01, 0, 0, 0, DateTimeKind.Utc))
			{
				return StatusListyPlac.statusZamknieta;
			}
			else
			{
				return StatusListyPlac.statusBrak;
			}
		}

	}

	/// <summary>
	/// The list and the employee are assigned through 'as' casts, so an object that is not a
	/// ListaPlac or Pracownik is passed on as null. The returned object bundles the calculation
	/// result with the payout count and information text that the calculator exposes after running.
	/// </summary>
	protected Priteno.Core.HrPayroll.Payrolls.Models.PoliczResult Policz(Abstractions.IPritenoSession session, IListaPlac listaPlac, IPracownik pracownik)
	{
		var policzSkladniki = session.CreateObject<PoliczSkladniki>();
		policzSkladniki.ListaPlac = listaPlac as ListaPlac;
		policzSkladniki.Pracownik = pracownik as Pracownik;

		var result = policzSkladniki.Policz();

		return new PoliczResult
		{
			Result = result,
			WyplatyCount = policzSkladniki.LiczbaWyplat,
			Info = policzSkladniki.Informacja
		};
	}

	/// <summary>
	/// The first lookup wants the active definition with symbol 'W' in class 600 and operator
	/// series 8. QuerySingleOrDefault gives 0 when no row matches and throws when several match.
	/// </summary>
	protected int DefinicjaDokumentuId
    {
        get
        {
            using var connection = _pritenoDbConnectionFactory.CreateCompanyConnection();

            var sqlDDF_DdfId = @"select DDF_DdfId 
										from cdn.DokDefinicje 
										where DDF_Symbol= 'W' 
											and DDF_Klasa=600 
											and DDF_SeriaOperatora = 8 
											and DDF_Nieaktywna = 0";
            var DdfId = connection.QuerySingleOrDefault<int>(sqlDDF_DdfId);
            // When that lookup gives 0, it falls back to any active definition in the same class
            // and series, without the symbol condition.
            if (DdfId == 0)
            {
                sqlDDF_DdfId = @"select DDF_DdfId 
									from cdn.DokDefinicje 
									where DDF_Klasa = 600 
										and DDF_SeriaOperatora = 8 
										and DDF_Nieaktywna = 0";
                DdfId = (int)connection.ExecuteScalar<int>(sqlDDF_DdfId);
            }
            return DdfId;
        }
    }

    /// <summary>
    /// Looks up the payroll list for a definition, month and year. The parameters are sent as
    /// strings. isnull turns a null id into 0.
    /// </summary>
    protected int ListaPlacId(int ddfId, YearMonth YM)
    {
        using var connection = _pritenoDbConnectionFactory.CreateCompanyConnection();

        string sqlSelect = @"select isnull(LPL_LplId, 0) 
									from cdn.ListyPlac 
									where LPL_DdfId = @DdfId 
										and LPL_Miesiac = @MonthStr 
										and LPL_Rok = @YearStr";
        var pm = new { DdfId = ddfId.ToString(), MonthStr = YM.Month.ToString(), YearStr = YM.Year.ToString() };

        return (int)connection.ExecuteScalar<int>(sqlSelect, pm);
    }
}
