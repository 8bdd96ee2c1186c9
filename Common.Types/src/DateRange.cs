using System;

namespace Common.Types
{
    /// <summary>
    /// A period from Start to End, both days included.
    /// </summary>
    public struct DateRange
    {
        public DateRange(DateTime start, DateTime end)
        {
            Start = start;
            End = end;
        }

        public DateTime Start { get; }

        public DateTime End { get; }

        /// <summary>
        /// Whole days from Start to End.
        /// </summary>
        public int Days => (End - Start).Days;
    }
}
