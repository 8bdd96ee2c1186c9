/*
 * Refreshes stored attributes for the accounting office through a stored procedure in the
 * configuration database. It first reads the office's database id from configuration entry 261.
 * When that value is missing or zero, it logs a warning and stops. Otherwise it runs the procedure
 * for the given year and month. A failure from the procedure is logged and not thrown, so callers
 * never see an error from this method.
 */
using Priteno.Core.Abstractions;
using System;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Dapper;
using Priteno.Core.Common;

namespace Priteno.Core.Services
{
	public class AccountingOfficeService : IAccountingOfficeService
	{
		private readonly IPritenoDbConnectionFactory _pritenoDbConnectionFactory;
		private readonly IPritenoApplication _pritenoApplication;
		private readonly ILogger<AccountingOfficeService> _logger;

		public AccountingOfficeService(
			IPritenoDbConnectionFactory pritenoDbConnectionFactory,
			IPritenoApplication pritenoApplication,
			ILogger<AccountingOfficeService> logger)
		{
			_pritenoDbConnectionFactory = pritenoDbConnectionFactory;
			_pritenoApplication = pritenoApplication;
			_logger = logger;
		}

		public async Task RefreshAttributes(int year, int month)
		{
			_logger.LogDebug("Refreshing accounting office attributes");

			using var configConnection = _pritenoDbConnectionFactory.CreateConfigConnection();
			// One opened connection is used for both the id lookup and the procedure call, and the
			// using declaration disposes it when the method returns.
			configConnection.Open();

			_logger.LogDebug("Config connection has been opened");

			// The CASE yields NULL for a non-numeric value, and no matching row also gives null,
			// so either case falls into the check below.
			var bazId = await configConnection.QueryFirstOrDefaultAsync<int?>(@"SELECT CASE WHEN ISNUMERIC(Kon_Wartosc)=1 THEN Kon_Wartosc END FROM [CDN].[Konfig] where Kon_Numer=261"); // BazID odpowiadajacy biuru rachunkowemu. W wersji bez bazy glownej i mozliwosci wielokrotnego logowania wystarczy: BazId := id bazy do ktorej jestestes zalogowany, valOk := TRUE

			if (bazId is 0 or null)
			{
				_logger.LogWarning("Failed to retrieve accounting office database id");
				return;
			}

			try
			{
				// The operator id and the current company database id come from the application,
				// and the final argument is always the literal 1.
				await configConnection.ExecuteAsync(@"EXEC [CDN].[AktualizujAtrBufor] @OpeId, @BazId, @BRBazId, @Rok, @Miesiac, 1 --@Wymuszaj", 
					new
					{
						OpeId = _pritenoApplication.GetOperatorId(),
						BazId = _pritenoApplication.GetCompanyDatabaseId(),
						BRBazId = bazId,
						Rok = year,
						Miesiac = month,
					});
			}
			catch (Exception ex) // intentional
			{
				_logger.LogWarning(ex, "Failed to refresh accounting office attributes");
				return;
			}

			_logger.LogDebug("Accounting office attributes refreshed");
		}
	}
}
