/*
 * Covers e-declaration steps by declaration id: generating XML, sending a declaration with
 * caller-supplied XML and receiving the UPO.
 */
using System.Threading;
using System.Threading.Tasks;
using CDNDeklaracje;
using Priteno.Results;

namespace Priteno.Core.Declarations.Edeclaration
{
    public interface IEdeclarationService
    {
        Task<PritenoResult<XmlFileDto>> GenerateXml(int declarationId);

        Task<PritenoResult> SendDeclaration(int declarationId, string xml);

        Task<PritenoResult> ReceiveUpo(int declarationId);

        /// <summary>
        /// This overload selects declarations by type, year and month, and it accepts a
        /// CancellationToken.
        /// </summary>
        Task<PritenoResult> ReceiveUpo(TypDeklarEnum declarationType, int year, int month, CancellationToken cancellationToken);
    }
}
