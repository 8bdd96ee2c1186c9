using System.Collections.Generic;

namespace Mt940.Models
{
    /// <summary>
    /// Odpowiedź serwisu: dane w Data, błędy w Errors
    /// </summary>
    public class ResultApiItem
    {
        public object Data { get; set; }
        public List<ResultApiError> Errors { get; set; } = new List<ResultApiError>();
    }

    public class ResultApiError
    {
        public int Code { get; set; }
        public string Desc { get; set; }
    }
}
