/*
 * Creates, closes and supports payroll lists through the session. CreateListaPlac builds a new
 * list covering one calendar month for a given document definition. ZamknijListePlac sets the
 * close date, saves, and then reports whether the close counts as successful based on company
 * settings and existing payouts.
 */
using System;
using CDNBase;
using CDNHeal;
using CDNPlcfg;
using CDNWypb;
using Priteno.Core.Abstractions;
using Priteno.Core.Common;
using Priteno.Results;

namespace Priteno.Core.HrPayroll.Payrolls;

public class WyplataObject
{
    private readonly IPritenoConfiguration _pritenoConfiguration;

    public WyplataObject(IPritenoConfiguration pritenoConfiguration)
    {
        _pritenoConfiguration = pritenoConfiguration;
    }

    public ListaPlac CreateListaPlac(IPritenoSession session, YearMonth ym, int ddfId)
    {
        var listaPlac = session.CreateCollection<ListaPlac>().AddNew();
        // The document date and the period end are both the last day of the month. For a February
        // with 29 days, Od is day 1 and DataDok and Do are day 29.
        listaPlac.DataDok = new DateTime(ym.Year, ym.Month, ym.DaysInMonth, 0,0,0, DateTimeKind.Utc);
        listaPlac.Okres.Od = new DateTime(ym.Year, ym.Month, 1, 0, 0, 0, DateTimeKind.Utc);
        listaPlac.Okres.Do = new DateTime(ym.Year, ym.Month, ym.DaysInMonth, 0, 0, 0, DateTimeKind.Utc);
        listaPlac.MiesiacDeklaracji.Rok = (short)ym.Year;
        listaPlac.MiesiacDeklaracji.Miesiac = (short)ym.Month;
        listaPlac.DefinicjaDokumentu = session.CreateObject<DefinicjaDokumentu>(ddfId);
        return listaPlac;
    }
    /// <summary>
    /// Both cooperation flags are read before anything is changed.
    /// </summary>
    public Result ZamknijListePlac(IPritenoSession session, CDNWypb.IListaPlac listaPlac, DateTime dt)
    {
        var WspolpracaZeXL = _pritenoConfiguration.GetValueOrDefault<bool>("/firma/Płace/Parametry/WspolpracazXL");
        var WspolpracaAltum = _pritenoConfiguration.GetValueOrDefault<bool>("/firma/Płace/Parametry/WspolpracaZAltum");

        try
        {
            // The close date is set and saved before the flags are checked. A failing save is
            // turned into a plain failure result, and the exception is not kept.
            listaPlac.Zamknieta = dt;
            session.Save();
        }
        catch
        {
            return Result.Fail();
        }

        // From this point the save has already happened, so the failure results below are returned
        // with the close date stored.
        if (WspolpracaZeXL)
        {
            return Result.Fail();
        }

        if (WspolpracaAltum)
        {
            return Result.Fail();
        }

        // Any positive count from PosiadaWyplaty(100) gives a failure result.
        if (listaPlac.PosiadaWyplaty(100) > 0)
        {
            return Result.Fail();
        }

        return Result.Ok();
    }

    public IPracSerwis CreatePracSerwis(IPritenoSession session)
    {
        return session.CreateObject<PracSerwis>();
    }
}
