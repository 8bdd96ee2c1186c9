/*
 * Builds the info, warning and error DTOs for ZUS exemption handling. Each one formats a
 * ZusContributionResources template with SmartFormat using positional arguments: the owner name,
 * and where needed the lowercased month name and the year, or the owner ID and an error
 * description.
 */
using System;
using System.Globalization;
using Priteno.Results.Messages;
using SmartFormat;

namespace Priteno.Core.HrPayroll.Owners.ZusContributionManager;

public class ZusContributionWrapperResources
{
    private readonly SmartFormatter _smartFormatter;
    
    public ZusContributionWrapperResources(SmartFormatter smartFormatter)
    {
        _smartFormatter = smartFormatter;
    }
    
    public InformationDto AddedExemptionZUSContribution(string ownerFullName, DateTime date)
    {
        return new InformationDto(
            _smartFormatter.Format(ZusContributionResources.AddedExemptionPeriodForZUSContribution, 
                ownerFullName, GetDeclinatedMonthString(date), date.Year));
    }
    public WarningDto OwnerNotInsured(string ownerFullName)
    {
        return new WarningDto(
            _smartFormatter.Format(ZusContributionResources.OwnerNotInsured, ownerFullName));
    }
    public WarningDto OwnerWithoutBusiness(string ownerFullName, DateTime date)
    {
        return new WarningDto(
            _smartFormatter.Format(ZusContributionResources.OwnerWithoutBusiness, ownerFullName, GetDeclinatedMonthString(date), date.Year));
    }
    
    public WarningDto ExemptionPeriodAlreadyAdded(string ownerFullName)
    {
        return new WarningDto(
            _smartFormatter.Format(ZusContributionResources.ExemptionPeriodAlreadyAdded, ownerFullName));
    }
    
    /// <summary>
    /// description defaults to an empty string, so that placeholder is filled with nothing when no
    /// exception text is given.
    /// </summary>
    public ErrorDto AddingExemptionPeriodForZUSContributionFailed(int ownerId, string description = "")
    {
        return new ErrorDto(
            _smartFormatter.Format(ZusContributionResources.AddingExemptionPeriodForZUSContributionFailed, ownerId, description));
    }
    
    /// <summary>
    /// Gets the month name from the current culture and lowercases it. For month 3 under en-US this
    /// gives "march".
    /// </summary>
    private string GetDeclinatedMonthString(DateTime d) => CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(d.Month).ToLower();
    
}
