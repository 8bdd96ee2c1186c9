/*
 * One client's audit outcome: an error flag and message, plus two HTML row strings, all starting
 * false or empty.
 */
namespace Common.Audyt.Items
{
    public class CheckResult
    {
        public bool IsError { get; set; } = false;
        public string ErrorMsg { get; set; } = string.Empty;
        public string ReportHtml { get; set; } = string.Empty;
        public string StatusVatCheckHtml { get; set; } =  string.Empty;

    }
}
