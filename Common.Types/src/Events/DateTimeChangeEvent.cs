using System;

namespace Common.Types.Events
{
    public delegate void DateTimeChangeDelegate(DateTimeChangeEvent e);

    /// <summary>
    /// The date a date editor was changed to.
    /// </summary>
    public class DateTimeChangeEvent
    {
        public DateTimeChangeEvent(DateTime dateTime)
        {
            DateTime = dateTime;
        }

        public DateTime DateTime { get; }
    }
}
