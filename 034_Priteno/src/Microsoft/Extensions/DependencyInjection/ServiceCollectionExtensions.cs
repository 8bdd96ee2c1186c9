/*
 * Registers the core services in a dependency injection container. Each public AddPritenoCore
 * overload first registers an ICredentialsContainer singleton and then calls the shared private
 * registration. The shared registration adds the application, configuration, connection factory
 * and clock as singletons, and the office, log, grouping and progress services as scoped. It then
 * adds the declaration, HR payroll, fixed asset and assembly handler groups, and a scoped
 * SmartFormat formatter.
 */
using Microsoft.Extensions.DependencyInjection;
using Priteno.Core.Abstractions;
using Priteno.Core.AssemblyHandlers;
using Priteno.Core.Common;
using Priteno.Core.HrPayroll;
using Priteno.Core.ServiceRegistration;
using Priteno.Core.Services;
using FixedAssetsDependencyInjection;
using SmartFormat;
using System;
using Priteno.Core.Common.Progress;
using Priteno.Core.Abstractions.Progress;

namespace Microsoft.Extensions.DependencyInjection
{
	public static class ServiceCollectionExtensions
	{
		public static IServiceCollection AddPritenoCore(
			this IServiceCollection serviceCollection,
			Func<ICredentialsContainer> credentialsProviderFactory)
		{
			// The factory runs once, right here at registration time. Its result is stored as a
			// single instance under its declared type, ICredentialsContainer.
			serviceCollection.AddSingleton(credentialsProviderFactory());
			return serviceCollection.AddPritenoCoreCore();
		}
		public static IServiceCollection AddPritenoCore(
			this IServiceCollection serviceCollection,
			PritenoCredentials pritenoCredentials)
		{
			// The concrete credentials object is exposed under the interface, so consumers resolve
			// ICredentialsContainer whichever overload was used.
			serviceCollection.AddSingleton<ICredentialsContainer>(pritenoCredentials);
			return serviceCollection.AddPritenoCoreCore();
		}

		private static IServiceCollection AddPritenoCoreCore(
			this IServiceCollection d)
		{
			d.AddSingleton<IPritenoApplication, PritenoApplication>();
			d.AddSingleton<IPritenoConfiguration, PritenoConfiguration>();
			d.AddSingleton<IPritenoDbConnectionFactory, DefaultPritenoDbConnectionFactory>();
			d.AddSingleton<IDateTimeProvider, DateTimeProvider>();
			d.AddScoped<IAccountingOfficeService, AccountingOfficeService>();
			d.AddScoped<Priteno.Results.Abstraction.IPritenoLogsService, PritenoLogsService>();
			d.AddScoped<ISubtaskGroupingService, SubtaskGroupingService>();


			d.AddScoped<IComProgress, ComProgress>();
			d.AddScoped<IProgressService, ProgressService>();

			DeclarationServiceRegistration.AddDeclarationServices(d);
			d.AddHrPayrollServices();
			FixedAssetServiceExtensions.AddFixedAssetServices(d);
			d.AddAssemblyHandlers();

			// A new formatter is built for each scope and registered under the type that
			// CreateDefaultSmartFormat returns.
			d.AddScoped(sp =>
			{
				var smartFormatter = Smart.CreateDefaultSmartFormat();

				smartFormatter.Settings.Formatter.ErrorAction = SmartFormat.Core.Settings.FormatErrorAction.MaintainTokens; // never throw here!

				// With MaintainTokens, faulty placeholders stay as text in the output instead of
				// raising an error.
				smartFormatter.Settings.Parser.ErrorAction = SmartFormat.Core.Settings.ParseErrorAction.MaintainTokens; // Format method works with string even for error

				return smartFormatter;
			});

			return d;
		}
	}
}
