/*
 * Writes four values onto a declaration before calculation: an identifier built from Numer,
 * Miesiac and Rok, the provider's current time, a payment deadline and a count of employees. The
 * deadline maps a configured term, read for the declaration month, to a day offset into the
 * following month. The count query changes shape depending on whether an employee id is given.
 */
using System.Threading.Tasks;
using Dapper;

using Priteno.Core.Abstractions;
using Priteno.Core.Declarations.Dra.Subservices;

using CDNDeklaracje;
using Priteno.Core;

/// <summary>
/// The dra settings service.
/// </summary>
internal class DraSettingsService
    : IDraSettingsService
{
    private readonly Priteno.Core.Abstractions.IDateTimeProvider dateTimeProvider;

    private readonly Priteno.Core.Abstractions.IPritenoConfiguration configuration;

    /// <summary>
    /// Each count opens its own company connection and disposes it afterwards.
    /// </summary>
    private readonly Priteno.Core.Abstractions.IPritenoDbConnectionFactory connectionFactory;

    public DraSettingsService(
        Priteno.Core.Abstractions.IDateTimeProvider dateTimeProvider,
        Priteno.Core.Abstractions.IPritenoConfiguration configuration,
        Priteno.Core.Abstractions.IPritenoDbConnectionFactory connectionFactory)
    {
        #region Block 0
        this.dateTimeProvider = dateTimeProvider;

        this.configuration = configuration;

        this.connectionFactory = connectionFactory;

        #endregion
    }

    /// <inheritdoc/>
    public async System.Threading.Tasks.Task SetSettingsBeforeCalculation(
        CDNDeklaracje.IDeklaracja2 declaration,
        int? employeeId)
    {
        #region Block 0
        // Numer and Miesiac are zero-padded to at least two digits, and Rok is appended unpadded,
        // so Numer 1 and Miesiac 3 give "0103" followed by the year digits. A Numer above 99
        // yields three digits and a longer identifier.
        declaration.set_Wartosc(
            "IdentyfikatorDra",
            string.Concat(
                declaration.Numer.ToString("00"),
                declaration.Miesiac.ToString("00"),
                declaration.Rok.ToString()));

        declaration.set_Wartosc(
            "Oswiadczenie",
            this.dateTimeProvider.Now);

        declaration.set_Wartosc(
            "TerminPlatnosci",
            this.GetPaymentDeadline(
                declaration));

        // The three earlier writes finish before the count query runs, so a failing query leaves
        // them already set on the declaration.
        declaration.set_Wartosc(
            "LiczbaPracFep",
            await this.CountEmployeesAsync(
                declaration,
                employeeId));

        #endregion
    }

    /// <summary>
    /// Gets the payments timelimit.
    /// </summary>
    /// <param name="declaration">The declaration.</param>
    /// <returns>The timelimit.</returns>
    private System.DateTime GetPaymentDeadline(
        CDNDeklaracje.IDeklaracja2 declaration)
    {
        #region Block 0
        // Gives midnight UTC on the first day of the declaration month. A Miesiac outside 1 to 12
        // makes the DateTime constructor throw.
        var month = new System.DateTime(
            declaration.Rok,
            declaration.Miesiac,
            1,
            0,
            0,
            0,
            System.DateTimeKind.Utc);

        var term = configuration.GetDefaultValue<int>(
            "\\Firma\\Płace\\ZUS\\Termin składania deklaracji",
            month);

        // Counts from the first day of the next month: term 1 gives that 1st plus 4 days, the 5th.
        // AddMonths rolls Miesiac 12 into January of the following Rok.
        return month.AddMonths(1)
            .AddDays(
                (double)GetDeadlineDays(
                    term));

        #endregion
    }

    /// <summary>
    /// Days of term in the next month to the declaration month.
    /// </summary>
    /// <param name="term">The option setting term of sending declaration.</param>
    /// <returns>The days count.</returns>
    private static int GetDeadlineDays(
        int term)
    {
        #region Block 0
        int days;

        // Only terms 1, 2 and 6 have their own offsets; every other value, including 0, falls to
        // 14. Added to the 1st, the offsets land on days 5, 10, 20 and 15.
        switch (term)
        {
            #region Block 1
            case 1:
                #region Block 2
                days = 4;
                break;

            #endregion
            #endregion

            #region Block 3
            case 2:
                #region Block 4
                days = 9;
                break;

            #endregion
            #endregion

            #region Block 5
            case 6:
                #region Block 6
                days = 19;
                break;

            #endregion
            #endregion

            #region Block 7
            default:
                #region Block 8
                days = 14;
                break;

                #endregion
            #endregion
        }

        return days;

        #endregion
    }

    /// <summary>
    /// Counts the employees with FEP contributions in the declaration month.
    /// </summary>
    /// <param name="declaration">The declaration.</param>
    /// <param name="employeeId">The employee identifier.</param>
    /// <returns>The employees count.</returns>
    private async System.Threading.Tasks.Task<int> CountEmployeesAsync(
        CDNDeklaracje.IDeklaracja2 declaration,
        int? employeeId)
    {
        #region Block 0
        using (var connection = this.connectionFactory.CreateCompanyConnection())
        {
            var query = this.CreateCountQuery(employeeId);

            // count(*) over the grouped subquery returns exactly one row, which QuerySingleAsync
            // requires. The count is 0 when no employee qualifies.
            return await connection.QuerySingleAsync<int>(
                query,
                new
                {
                    EmployeeId
                        = employeeId,
                    Year
                        = declaration.Rok,
                    Month
                        = declaration.Miesiac
                });
        }

        #endregion
    }

    /// <summary>
    /// Create query which is necessary to return payments count per employee.
    /// </summary>
    /// <param name="employeeId">The employee identifier.</param>
    /// <returns>The query.</returns>
    private string CreateCountQuery(
        int? employeeId)
    {
        #region Block 0
        if (!employeeId.HasValue)
        {
            // Counts each Pra_PraId once if its Wpe_SklFEP total for the month is above zero.
            // Anyone with a CDN.PracEtaty row having pre_indywdra above zero or a non-null
            // PRE_WlascicielId is excluded.
            return " select count(*) FROM ( select Pra_PraId from CDN.PracKod join CDN.Wyplaty on Pra_PraId = Wpl_PraId join CDN.WypElementy on Wpl_WplId = Wpe_WplId  where Wpl_Rok = @Year and Wpl_Miesiac = @Month and not exists (select * from CDN.PracEtaty where pre_praid = pra_praid and (pre_indywdra > 0 or PRE_WlascicielId is not null)) group by Pra_PraId having SUM(Wpe_SklFEP)>0) as MainQuery";
        }
        // Applies the same month and Wpe_SklFEP rule, but only to the given employee and to those
        // whose PracEtaty PRE_WlascicielId equals it. The first query's exclusion is not applied
        // here.
        return " select count(*) FROM ( select Pra_PraId from CDN.PracKod join CDN.Wyplaty on Pra_PraId = Wpl_PraId join CDN.WypElementy on Wpl_WplId = Wpe_WplId where Wpl_Rok = @Year and Wpl_Miesiac = @Month and (Pra_PraId = @EmployeeId or exists (select * from CDN.PracEtaty where pre_praid = pra_praid and PRE_WlascicielId = @EmployeeId)) group by Pra_PraId having SUM(Wpe_SklFEP)>0) as MainQuery";

        #endregion
    }
}
