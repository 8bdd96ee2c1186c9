/*
 * Response envelope with untyped Data and a list of coded Error entries that starts empty. Error
 * has a parameterless constructor alongside the code-and-text one.
 */
using System.Collections.Generic;

namespace Meltalix.Business.ExternalApiResults
{
    public class ResultApiItem
    {
        public object Data { get; set; }
        public List<Error> Errors { get; set; } = new List<Error>();
    }

    public class Error
    {
        public int Code { get; set; }
        public string Desc { get; set; } = string.Empty;

        public Error() { }

        public Error(int code, string desc)
        {
            Code = code;
            Desc = desc;
        }
    }
}
