/*
 * Outcome of a document send: error flag plus message text.
 */
using System.Windows.Forms;

namespace Common.Synchronizacja.Classes
{
    public class SendResult
    {
        public bool IsError { get; set; }
        public string Msg { get; set; } = string.Empty;
    }
}
