/*
 * Decides whether the current operator may work with JPK files. A check on the configured
 * SciezkaJPK value runs first, then a database lookup of the operator's export right. The first
 * check that fails produces a failed result carrying a localized resource message.
 */
using Dapper;
using Priteno.Core.Abstractions;
using Priteno.Core.Declarations.Jpk.Access;
using Priteno.Results;
using Priteno.Results.Messages;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace JpkAccessCheck
{
    internal class JpkAccessChecker : IJpkAccessChecker
    {
        private readonly IPritenoConfiguration configuration;
        private readonly IPritenoDbConnectionFactory connectionFactory;
        private readonly IPritenoApplication application;

        public JpkAccessChecker(IPritenoConfiguration configuration, IPritenoDbConnectionFactory connectionFactory, IPritenoApplication application)
        {
            this.configuration = configuration;
            this.connectionFactory = connectionFactory;
            this.application = application;
        }

        public async Task<PritenoResult> CheckAccess()
        {
            // The SciezkaJPK setting is required only when IsCivOn() is false; with it on, an
            // empty value passes. Checking configuration before HasExportPermission means no
            // database connection is opened when the setting is already missing.
            if (!this.application.IsCivOn() && this.configuration.GetValueOrDefault<string>("SciezkaJPK").Length == 0)
            {
                return PritenoResult.Fail(new ErrorDto(JpkAccessResources.NoSwapDirectoryChooseError));
            }
            if (!await this.HasExportPermission())
            {
                return PritenoResult.Fail(new ErrorDto(JpkAccessResources.OperatorDenyAccessError));
            }
            return PritenoResult.Ok();
        }

        /// <summary>
        /// Reads Ope_PrawoEksportuJPK for the current operator id on the config connection, which
        /// is disposed when the query completes. Only a stored value of 1 counts as permission; 0
        /// or any other number denies. Dapper's QueryFirstAsync throws if no row matches.
        /// </summary>
        private async Task<bool> HasExportPermission()
        {
            using (IDbConnection iDbConnection = this.connectionFactory.CreateConfigConnection())
            {
                return (await iDbConnection.QueryFirstAsync<int>("select Ope_PrawoEksportuJPK from CDN.Operatorzy where Ope_OpeID = @OperatorId", new OperatorParams<int>(this.application.GetOperatorId()), null, null, null)) == 1;
            }
        }
    }
}
