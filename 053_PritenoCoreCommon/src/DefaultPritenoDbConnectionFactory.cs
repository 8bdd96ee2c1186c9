using System.Data;
using Priteno.Core.Abstractions;

namespace Priteno.Core.Common;

/// <summary>
/// Both connections go to Optima's SQL server (here the stand-in's, CDNBase.SerwerOptimy), which takes the given
/// T-SQL.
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
        return CDNBase.SerwerOptimy.Polacz(_credentialsContainer.ConfigurationDatabaseName, _credentialsContainer.ConfigurationDatabaseServer);
    }

    /// <summary>
    /// The company database is reached on the configuration server, because no separate company
    /// server name is read.
    /// </summary>
    public IDbConnection CreateCompanyConnection()
    {
        return CDNBase.SerwerOptimy.Polacz(_credentialsContainer.CompanyDatabaseName, _credentialsContainer.ConfigurationDatabaseServer);
    }
}
