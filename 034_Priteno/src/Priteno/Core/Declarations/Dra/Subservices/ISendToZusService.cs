/*
 * Prepares declarations for sending, either all for one YearMonth asynchronously or a single one
 * by id synchronously.
 */
using System.Threading.Tasks;
using Priteno.Core.Common;
using Priteno.Results;

namespace Priteno.Core.Declarations.Dra.Subservices
{
    public interface ISendToZusService
    {
        Task<PritenoResult> PrepareDeclarationsToSend(YearMonth yearMonth);

        PritenoResult PrepareDeclarationToSend(int declarationId);
    }
}
