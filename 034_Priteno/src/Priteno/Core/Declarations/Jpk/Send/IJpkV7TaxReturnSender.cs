/*
 * Provides the metadata XML of a JPK by id, and sends a JPK by id together with a signed metadata
 * string.
 */
using System.Threading.Tasks;
using Priteno.Results;

namespace Priteno.Core.Declarations.Jpk.Send
{
    public interface IJpkV7TaxReturnSender
    {
        Task<PritenoResult> Send(int jpkId, string signedJpkMetadata);

        Task<PritenoResult<XmlFileDto>> GetJpkMetadataXml(int jpkId);
    }
}
