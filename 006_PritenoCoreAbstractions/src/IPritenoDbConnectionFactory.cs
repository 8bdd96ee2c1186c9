/*
 * Creates separate connections for the configuration database and the company database.
 */
using System.Data;

namespace Priteno.Core.Abstractions;

public interface IPritenoDbConnectionFactory
{
    IDbConnection CreateConfigConnection();

    IDbConnection CreateCompanyConnection();
}
