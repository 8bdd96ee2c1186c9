/*
 * Carries a success flag and a message, which is empty by default.
 */
namespace Meltalix.Data.Items
{
    public class ResultItem
    {
        public bool Success { get; set; }
        public string Msg { get; set; } = string.Empty;
    }
}
