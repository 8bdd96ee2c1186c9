namespace Priteno.Core.Declarations.Calculate.Services.AdvancePayments
{
    /// <summary>
    /// How the company pays its income tax advances, as the configuration key stores it.
    /// </summary>
    public enum QuarterlySettlementPerforming
    {
        QuarterlySettlement = 1
    }
}
