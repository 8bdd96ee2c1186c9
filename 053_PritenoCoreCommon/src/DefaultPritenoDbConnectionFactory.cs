using System.Data;
using System.Data.SqlClient;
using Priteno.Core.Abstractions;

namespace Priteno.Core.Common;

/// <summary>
/// Both connections use Windows integrated security and skip server certificate validation.
/// </summary>
public class DefaultPritenoDbConnectionFactory : IPritenoDbConnectionFactory
{
    private readonly ICredentialsContainer _credentialsContainer;

    public DefaultPritenoDbConnectionFactory(ICredentialsContainer credentialsContainer)
    {
        _credentialsContainer = credentialsContainer;
    }

    public IDbConnection CreateConfigConnection()
    {
        var connectionString = new SqlConnectionStringBuilder()
        {
            DataSource = _credentialsContainer.ConfigurationDatabaseServer,
            InitialCatalog = _credentialsContainer.ConfigurationDatabaseName,
            TrustServerCertificate = true,
            IntegratedSecurity = true,
        }.ConnectionString;
        return new SqlConnection(connectionString);
    }

    /// <summary>
    /// The company database is reached on the configuration server, because no separate company
    /// server name is read.
    /// </summary>
    public IDbConnection CreateCompanyConnection()
    {
        var connectionString = new SqlConnectionStringBuilder()
        {
            DataSource = _credentialsContainer.ConfigurationDatabaseServer,
            InitialCatalog = _credentialsContainer.CompanyDatabaseName,
            TrustServerCertificate = true,
            IntegratedSecurity = true,
        }.ConnectionString;
        return new SqlConnection(connectionString);
    }
}
