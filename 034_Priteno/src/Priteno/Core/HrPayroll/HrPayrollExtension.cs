/*
 * Registers the payroll calendar, holiday, ZUS contribution and payroll types as scoped services.
 * AddPritenoCoreCore calls it. Every type except SerwisWyplat is registered as itself, so
 * consumers must ask for those concrete classes.
 */
using Microsoft.Extensions.DependencyInjection;
using Priteno.Core.HrPayroll.Calendars;
using Priteno.Core.HrPayroll.Calendars.Holidays.Insert;
using Priteno.Core.HrPayroll.Owners.ZusContributionManager;
using Priteno.Core.HrPayroll.Payrolls;
using Priteno.Core.HrPayroll.Payrolls.Resources;

namespace Priteno.Core.HrPayroll;

public static class HrPayrollExtension
{
	public static IServiceCollection AddHrPayrollServices(this IServiceCollection serviceCollection)
	{
		serviceCollection.AddScoped<InsertHolidaysManager>();
		serviceCollection.AddScoped<CalendarResourcesWrapper>();
		serviceCollection.AddScoped<ZusContributionManager>();
		serviceCollection.AddScoped<ZusContributionWrapperResources>();
		// Only this entry maps an interface to an implementation.
		serviceCollection.AddScoped<ISerwisWyplat, SerwisWyplat>();
		serviceCollection.AddScoped<PayrollWrapperResources>();
		return serviceCollection;
	}
}
