/*
 * Runs the owners' payroll calculation for a given year and month on a background task. The
 * services it takes from the container are held and passed to a new WyplataWlasciciela on each
 * call.
 */
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Priteno.Core.Abstractions;
using Priteno.Core.HrPayroll.Payrolls.Resources;

namespace Priteno.Core.HrPayroll.Payrolls;

public class SerwisWyplat : ISerwisWyplat
{
    private readonly IPritenoDbConnectionFactory pritenoDbConnectionFactory;
    private readonly IPritenoApplication pritenoApplication;
    private readonly IPritenoConfiguration pritenoConfiguration;
    private readonly ILoggerFactory loggerFactory;
    private readonly PayrollWrapperResources payrollWrapperResources;


    public SerwisWyplat(IPritenoDbConnectionFactory pritenoDbConnectionFactory,
        IPritenoApplication pritenoApplication, IPritenoConfiguration pritenoConfiguration,
        ILoggerFactory loggerFactory, PayrollWrapperResources payrollWrapperResources)
    {
        this.pritenoDbConnectionFactory = pritenoDbConnectionFactory;
        this.pritenoApplication = pritenoApplication;
        this.pritenoConfiguration = pritenoConfiguration;
        this.loggerFactory = loggerFactory;
        this.payrollWrapperResources = payrollWrapperResources;
    }

 

	public Task<Priteno.Results.Result> PoliczWyplatyWlascicieli(int Rok, int Miesiac)
	{
		// A fresh calculator with its own typed logger is built on every call, so no calculation
		// state carries over between calls.
		var wlasciciel = new WyplataWlasciciela(pritenoDbConnectionFactory, pritenoApplication, pritenoConfiguration, loggerFactory.CreateLogger<WyplataWlasciciela>(), payrollWrapperResources);

		// Task.Run moves the synchronous calculation onto the thread pool. Any exception from
		// Policz surfaces through the returned task.
		return Task.Run(() => wlasciciel.Policz(Rok, Miesiac));
	}
}
