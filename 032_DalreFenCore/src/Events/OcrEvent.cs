/*
 * Defines the event arguments and handler signature for recognition messages; the constructor
 * fixes the message and error flag, while DocIndex can be reassigned later.
 */
using System;

namespace DalreFen.Core.Events
{
    public delegate void OcrEventHandler(object sender, OcrEvent e);

    public class OcrEvent : EventArgs
    {
        public string DocIndex { get; set; } = string.Empty;
        public string Msg { get; private set; } = string.Empty;
        public bool IsError { get; private set; }

        public OcrEvent(string msg, bool is_error, string docIndex)
        {
            Msg = msg;
            IsError = is_error;
            DocIndex = docIndex;
        }
    }
}
