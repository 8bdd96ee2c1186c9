/*
 * Outcome of one request: OK stays true unless the status was not 200, and ResponseContent
 * defaults to empty.
 */
using System.Net;

namespace DalreFen.ExtApiItems
{
    public class ResponseResult
    {
        public System.Net.HttpStatusCode StatusCode { get; set; }
        public bool OK { get; set; } = true;
        public string ResponseContent { get; set; } = "";
    }
}
