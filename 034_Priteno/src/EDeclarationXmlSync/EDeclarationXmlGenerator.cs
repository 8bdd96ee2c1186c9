/*
 * Generates a declaration's XML through a COM e-declaration object, stores it in the company
 * database and keeps it as UTF-8 bytes for GetXml. ExecuteAsync has to run and succeed before
 * GetXml, which throws while no bytes have been kept. SaveXmlAsync does the storing: it upserts
 * the CDN.DeklElem row keyed by declaration ID and element number 2, using Dapper on a connection
 * from the injected factory, and it skips this when SystemWeb is non-zero. The status checks are
 * borrowed from EDeclarationXmlSenderService.
 */
namespace EDeclarationXmlSync {
	internal class EDeclarationXmlGenerator : Declarations.Calculate.Execution.IDeclarationExecutor {
		private readonly Microsoft.Extensions.Logging.ILogger<EDeclarationXmlGenerator> logger;

		private readonly DeclarationResultMessages.SendDeclarationMessages sendMessages;

		private readonly Priteno.Core.Declarations.Edeclaration.Checkers.DeclarationMessageFactory declarationMessages;

		private readonly Priteno.Core.Abstractions.IPritenoDbConnectionFactory connectionFactory;

		/// <summary>
		/// Null until the first successful ExecuteAsync. Later successful runs replace it, and
		/// failed runs leave the previous value in place.
		/// </summary>
		private byte[] xmlBytes;

		public EDeclarationXmlGenerator(System.IServiceProvider serviceProvider) {
			declarationMessages = Microsoft.Extensions.DependencyInjection.ServiceProviderServiceExtensions.GetRequiredService<Priteno.Core.Declarations.Edeclaration.Checkers.DeclarationMessageFactory>(serviceProvider);
			logger = Microsoft.Extensions.DependencyInjection.ServiceProviderServiceExtensions.GetRequiredService<Microsoft.Extensions.Logging.ILogger<EDeclarationXmlGenerator>>(serviceProvider);
			sendMessages = Microsoft.Extensions.DependencyInjection.ServiceProviderServiceExtensions.GetRequiredService<DeclarationResultMessages.SendDeclarationMessages>(serviceProvider);
			connectionFactory = Microsoft.Extensions.DependencyInjection.ServiceProviderServiceExtensions.GetRequiredService<Priteno.Core.Abstractions.IPritenoDbConnectionFactory>(serviceProvider);
		}

		public async System.Threading.Tasks.Task<Priteno.Results.PritenoResult> ExecuteAsync(CDNDeklaracje.EDeklaracjaClass eDeclaration, CDNDeklaracje.IDeklaracja2 declaration) {
			try {
				// Uses the declaration's own Transformata, and an empty string counts as a
				// generation failure below.
				string xml = eDeclaration.PobierzXml(declaration, declaration.Transformata);

				if (xml.Length > 0) {
					// Saving happens before the bytes are kept, so if the database step throws,
					// the result is an error and GetXml still returns the earlier bytes or throws.
					await SaveXmlAsync(declaration, xml);
					xmlBytes = System.Text.Encoding.UTF8.GetBytes(xml);
					return Priteno.Results.PritenoResult.Ok(sendMessages.CreateGenerateXmlSuccess(declaration));
				} else {
					return Priteno.Results.PritenoResult.Fail(sendMessages.CreateGenerateXmlFailure(declaration));
				}
			} catch (System.Exception ex) {
				Priteno.Core.Abstractions.ExceptionExtensions.LogPritenoException(logger, ex, "Xml generation for declaration {DeclarationId} failed while getting Xml from COM.", declaration.ID);
				return Priteno.Results.PritenoResult.Fail(sendMessages.CreateGenerateXmlError(declaration, Priteno.Core.Abstractions.ExceptionExtensions.GetComUserFriendlyMessage(ex)));
			}
		}

		public System.Func<Priteno.Results.PritenoResult>[] GetChecks(CDNDeklaracje.IDeklaracja2 declaration) {
			return EDeclarationXmlSender.EDeclarationXmlSenderService.CreateResultDelegates(declaration, declarationMessages);
		}

		public byte[] GetXml() {
			return xmlBytes ?? throw new System.InvalidOperationException("Error during generating xml. Trying to get xml before executing generation");
		}

		private async System.Threading.Tasks.Task SaveXmlAsync(CDNDeklaracje.IDeklaracja2 declaration, string xml) {
			// Nothing is written unless SystemWeb is 0, and otherwise the method completes without
			// touching the database.
			if (declaration.SystemWeb == 0) {
				// The existence check, the update and the insert all reuse this same parameter
				// object.
				object sqlParams = CreateSqlParams(declaration, xml);

				using var connection = connectionFactory.CreateCompanyConnection();
				// Check-then-write: an existing row for this declaration and element number is
				// overwritten, and otherwise a new row is inserted.
				if (await ElementExistsAsync(connection, sqlParams)) {
					await UpdateElementAsync(connection, sqlParams);
				} else {
					await InsertElementAsync(connection, sqlParams);
				}
			}
		}

		private object CreateSqlParams(CDNDeklaracje.IDeklaracja2 declaration, string xml) {
			// Only the declaration ID and the XML vary between calls, while the element number,
			// the numeric values and the description stay constant.
			return new
			{
				DeklaracjaId = declaration.ID,
				DeclarationElementType = 2,
				DefaultValueL = 0,
				DefaultValueM = 0,
				Xml = xml,
				Description = "Wygenerowanie eDeklaracja w Optimie Web"
			};
		}

		private async System.Threading.Tasks.Task<bool> ElementExistsAsync(System.Data.IDbConnection dbConnection, object sqlParams) {
			string sql = "SELECT COUNT(*) FROM CDN.DeklElem WHERE DkE_DkNID = @DeklaracjaId AND DkE_Numer = @DeclarationElementType";
			
			var count = await Dapper.SqlMapper.QuerySingleAsync<int>(dbConnection, sql, sqlParams);
			
			// Any count above zero counts as existing, so if there were duplicate rows,
			// UpdateElementAsync would overwrite all of them together.
			return count > 0;
		}

		private System.Threading.Tasks.Task UpdateElementAsync(System.Data.IDbConnection dbConnection, object sqlParams) {
			string sql = "UPDATE CDN.DeklElem SET DkE_WartoscTekst = @Xml, DkE_WartoscL = @DefaultValueL, DkE_WartoscM = @DefaultValueM, DkE_Opis = @Description WHERE DkE_DkNID = @DeklaracjaId AND DkE_Numer = @DeclarationElementType";

			return Dapper.SqlMapper.ExecuteAsync(dbConnection, sql, sqlParams);
		}

		private System.Threading.Tasks.Task InsertElementAsync(System.Data.IDbConnection dbConnection, object sqlParams) {
			string sql = "INSERT INTO CDN.DeklElem (DkE_DkNID, DkE_Numer, DkE_WartoscTekst, DkE_WartoscL, DkE_WartoscM, DkE_Opis) VALUES (@DeklaracjaId, @DeclarationElementType, @Xml, @DefaultValueL, @DefaultValueM, @Description)";

			return Dapper.SqlMapper.ExecuteAsync(dbConnection, sql, sqlParams);
		}
	}
}
