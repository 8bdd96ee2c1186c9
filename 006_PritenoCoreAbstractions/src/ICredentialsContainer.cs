/*
 * Holds read-only database, company and operator names, a password, and a byte array of modules.
 */
namespace Priteno.Core.Abstractions;

public interface ICredentialsContainer
{
    string ConfigurationDatabaseName { get; }
    string ConfigurationDatabaseServer { get; }

    string CompanyDatabaseName { get; }
    string CompanyName { get; }

    string OperatorName { get; }
    string Password { get; }

    byte[] Modules { get; }
}
