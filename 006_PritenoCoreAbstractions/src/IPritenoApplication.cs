/*
 * Disposable application object that exposes a login, reports whether it is logged in, creates
 * sessions and returns operator and company database identifiers.
 */
using CDNBase;

namespace Priteno.Core.Abstractions;

public interface IPritenoApplication : IDisposable
{
    ILogin Login { get; }

    bool IsLoggedIn { get; }
    IPritenoSession CreateSession();

    int GetOperatorId();

    string GetOperatorSsoHash();

    int GetCompanyDatabaseId();

    string GetCompanyDatabaseName();

    Guid GetCompanyDatabaseGuid();

    bool IsCivOn();
}
