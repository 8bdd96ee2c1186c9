/*
 * Runs the SQL used when locking declarations through Dapper, opening a new company connection for
 * each call. One query lists the declarations of the given types for a year-month with their
 * locked flag. One statement updates a related process-state row after a declaration has been
 * locked.
 */
using System.Threading.Tasks;
using CDNDeklaracje;
using Dapper;
using Priteno.Core.Abstractions;
using Priteno.Core.Declarations.Lock.Models;
using System.Linq;

namespace Priteno.Core.Declarations.Lock.Services;

public class DeclarationLockDatabaseService : IDeclarationLockDatabaseService
{
    private readonly IPritenoDbConnectionFactory _pritenoDbConnectionFactory;

    public DeclarationLockDatabaseService(
        IPritenoDbConnectionFactory pritenoDbConnectionFactory
    )
    {
        _pritenoDbConnectionFactory = pritenoDbConnectionFactory;
    }

    public async Task UpdateProcessState(IDeklaracja2 declaration)
    {
        using var dbConnection = _pritenoDbConnectionFactory.CreateCompanyConnection();

        // EW declarations reset the process state in the JPK files table. Every other type moves
        // matching bank event rows of document type 6 from state 0 to 1.
        var query = declaration.TypDeklar ==
                    TypDeklarEnum.tdEW
            ? @" UPDATE CDN.PlikiJPK SET Jpk_ProcessState = 0 WHERE JPK_DkNID = @DeclarationId "
            : "UPDATE CDN.BnkZdarzenia SET BZd_Stan = 1 WHERE BZd_DokumentID = @DeclarationId AND Bzd_Stan = 0 AND BZd_DokumentTyp = 6";

        await dbConnection.ExecuteAsync(query, new { DeclarationId = declaration.ID });
    }

    public async Task<DeclarationLockInfo[]> GetDeclarationLockInfo(DeclarationInfo declarationInfo, int year, int month)
    {
        // Annual declarations are filed under month 12, so the month argument is ignored for them.
        if (declarationInfo.IsAnnual)
        {
            month = 12;
        }

        // The month is zero-padded to two digits, so year 2020 and month 3 give "202003".
        var yearMonth = $"{year}{month:00}";
        // Enum values are cast to int so that Dapper can expand the array into the IN list.
        var types = declarationInfo.Types.Select(type => (int)type).ToArray();

        using var dbConnection = _pritenoDbConnectionFactory.CreateCompanyConnection();

        var query =
            @" SELECT DkN_DkNID AS Id, DkN_Zablokowana as Locked FROM cdn.DeklNag WHERE DkN_TypDeklar IN @DeclarationTypes " +
            @" AND DkN_RokMiesiac = @YearMonth ";

        var data = await dbConnection.QueryAsync<DeclarationLockInfo>(query, new { DeclarationTypes = types, YearMonth = yearMonth });

        return data.ToArray();
    }
}
