using System.Collections.Generic;

namespace Telrivan.API
{
    /// <summary>
    /// Envelope of every reply of the invoice-recognition web service: payload in Data (JSON
    /// text, or the plain string), problems in Errors.
    /// </summary>
    public class ReturnItem2
    {
        public object Data { get; set; }
        public List<Error> Errors { get; set; }
    }

    public class Error
    {
        public int Code { get; set; }
        public string Desc { get; set; } = string.Empty;
    }
}
