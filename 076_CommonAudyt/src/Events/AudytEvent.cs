/*
 * Event data holding a message and an error flag. The constructor sets both once, and get-only
 * properties read them back.
 */
using System;

namespace Common.Audyt.Events
{
    public class AudytEvent : EventArgs
    {
        public string Message
        {
            get { return msg; }
        }

        public bool IsError
        {
            get { return is_error; }
        }
        private readonly bool is_error;
        private readonly string msg = string.Empty;

        public AudytEvent(string msg, bool is_error)
        {
            this.msg = msg;
            this.is_error = is_error;
        }
    }
}
