/*
 * Adds a ZUS contribution exemption period for every owner found active at the end of a given
 * month. The public method builds the month-end date, GetOwnersAsync loads matching owner IDs with
 * Dapper, and each owner is then handled in its own application session. There,
 * CheckConditionsAndGetWarnings and the add-and-save step are handed to RunUntilFail. Exceptions
 * raised while handling one owner are logged and returned as that owner's failed result, and all
 * per-owner results are merged into one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Dapper;
using Microsoft.Extensions.Logging;
using Priteno.Core.Abstractions;
using Priteno.Results;
using Priteno.Core.Common;
using Priteno.Core.HrPayroll.Payrolls.Models;

namespace Priteno.Core.HrPayroll.Owners.ZusContributionManager;

public class ZusContributionManager
{
    private readonly IPritenoDbConnectionFactory _pritenoDbConnectionFactory;
    private readonly IPritenoApplication _pritenoApplication;
    private readonly ILogger<ZusContributionManager> _logger;
    private readonly ZusContributionWrapperResources _resourcesWrapper;
    
    public ZusContributionManager(IPritenoDbConnectionFactory pritenoDbConnectionFactory, IPritenoApplication pritenoApplication, ILogger<ZusContributionManager> logger, ZusContributionWrapperResources resourcesWrapper)
    {
        _pritenoDbConnectionFactory = pritenoDbConnectionFactory;
        _pritenoApplication = pritenoApplication;
        _logger = logger;
        _resourcesWrapper = resourcesWrapper;
    }
    
    public async Task<PritenoResult> AddExemptionPeriodForZusContribution(int year, int month)
    {
        // The DateTime constructor throws ArgumentOutOfRangeException for a month outside 1 to 12,
        // so bad input fails here before any query runs.
        var date = new DateTime(year, month, 1, 0, 0, 0, DateTimeKind.Utc).EndOfMonth(false);
        var owners = await GetOwnersAsync(date);
        // Select is lazy, so each owner's session and checks run only as MergeAllOk enumerates the
        // sequence.
        return PritenoResult.MergeAllOk(owners.Select(owner => AddExemptionPeriodForZusContribution(owner.ID, date))); 
    }
    
    private async Task<IEnumerable<PracownikDataSet>> GetOwnersAsync(DateTime monthEndDate)
    {
        using var connection = _pritenoDbConnectionFactory.CreateCompanyConnection();
        connection.Open();
        // DISTINCT is needed because one person can have several PracEtaty rows covering the date.
        // The aliases ID and Akronim match the PracownikDataSet properties that Dapper fills.
        var query = @"SELECT DISTINCT PRI_PraId AS ID, PRI_Kod AS Akronim
                            FROM CDN.PracEtaty LEFT JOIN CDN.Pracidx ON PRE_PraId = PRI_PraId 
                            WHERE PRI_Archiwalny = 0 AND Pri_Typ = 2 AND PRE_ETARodzajZatrudnienia = 1 
                            AND @monthEndDate BETWEEN PRE_DataOd AND PRE_DataDo";
        // Dapper binds the anonymous object's monthEndDate property to the @monthEndDate
        // parameter.
        return await connection.QueryAsync<PracownikDataSet>(query, new { monthEndDate });
    }

    private PritenoResult AddExemptionPeriodForZusContribution(int ownerId, DateTime date)
    {
        try
        {
            // The session is disposed when the try block ends, whether the steps succeed or fail.
            using var session = _pritenoApplication.CreateSession();
            var owner = session.CreateObject<CDNPrac.Pracownik>(ownerId);

            return PritenoResult.RunUntilFail(()=> CheckConditionsAndGetWarnings(owner, date),
                        () => AddExemptionPeriodForZusContribution(session, owner, date));
        }
        catch (Exception ex)
        {
            _logger.LogPritenoException(ex, "Failed adding Zus Exemption for owner with id: {0}", ownerId);
            // The error carries the owner ID and a readable text built from the exception.
            return PritenoResult.Fail(_resourcesWrapper.AddingExemptionPeriodForZUSContributionFailed(ownerId, ex.GetComUserFriendlyMessage()));
        }
    }

    private PritenoResult AddExemptionPeriodForZusContribution(Abstractions.IPritenoSession session, CDNPrac.Pracownik owner, DateTime date)
    {
        // The new period holds only a year and month taken from the date, and session.Save
        // persists it.
        var okresyZwolSkl = owner.OkresyZwolSkl.AddNew() as CDNPrac.IOkresZwolSkl;
        okresyZwolSkl.Rok = date.Year;
        okresyZwolSkl.Miesiac = date.Month;
        session.Save();
        
        return PritenoResult.Ok(_resourcesWrapper.AddedExemptionZUSContribution(owner.ImieNazwisko, date));
    }
    /// <summary>
    /// Runs three checks in order and returns the first one that fails: the owner is employed in
    /// the date's month, is pension-insured under either flag, and has no exemption period yet in
    /// that year.
    /// </summary>
    private PritenoResult CheckConditionsAndGetWarnings(CDNPrac.Pracownik owner, DateTime date)
    {
        var history = owner.Historia[date] as CDNPrac.IHistoria;
        var period = GetPeriodFromDate(date);
        
        if (owner.CzyZatrudnionyWOkresie(period) == 0)
        {
            return PritenoResult.Fail(_resourcesWrapper.OwnerWithoutBusiness(owner.ImieNazwisko, date));
        }
        
        // The owner counts as uninsured only when both pension flags are 0.
        if (history.Ubezp.JestEmerytal == 0 && history.Ubezp.JestDobrEmerytal == 0)
        {
            return PritenoResult.Fail(_resourcesWrapper.OwnerNotInsured(owner.ImieNazwisko));
        }
        
        if (CheckIfOkresyZwolSklHasPeriod(owner.OkresyZwolSkl, date.Year))
        {
            return PritenoResult.Fail(_resourcesWrapper.ExemptionPeriodAlreadyAdded(owner.ImieNazwisko));
        }
        
        return PritenoResult.Ok();
    }

    /// <summary>
    /// Builds a one-month period from the date's month and year for CzyZatrudnionyWOkresie.
    /// </summary>
    private CDNLib.Period GetPeriodFromDate(DateTime date)
    {
        var period = new CDNLib.PeriodClass();
        period.SetMonth(date.Month, date.Year);
        return period;
    }
    
    private bool CheckIfOkresyZwolSklHasPeriod(CDNBase.ICollection okresyZwolSkl, int year)
    {
        // Matching is by year only. If a period for March 2024 exists, a request for June 2024 is
        // also rejected as already added.
        return okresyZwolSkl.Cast<CDNPrac.IOkresZwolSkl>().ToList().Exists(x => x.Rok == year);
    }
}
