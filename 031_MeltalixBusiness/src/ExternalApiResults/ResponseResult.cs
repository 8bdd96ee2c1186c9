/*
 * Outcome of one RestApiCore request. OK starts true and is cleared on any non-200 status.
 */
using System.Net;

namespace Meltalix.Business.ExternalApiResults
{
    public class ResponseResult
    {
        public bool OK { get; set; } = true;
        public HttpStatusCode StatusCode { get; set; }
        public string ResponseContent { get; set; } = string.Empty;
    }
}
