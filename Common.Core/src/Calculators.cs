using System;

namespace Common.Core
{
    public static class Calculators
    {
        /// <summary>
        /// Labour cost of a stretch of work: the cost of one second times the seconds in ticks.
        /// </summary>
        public static decimal PoliczKosztPracy(decimal kosztSek, long ticks)
        {
            return kosztSek * (decimal)TimeSpan.FromTicks(ticks).TotalSeconds;
        }
    }
}
