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

        /// <summary>
        /// Labour cost of one second of the documents read by EVA: the average of the current
        /// salaries (entries with no end date) of the office's users per hour, over 3600; 0 when
        /// there is none.
        /// </summary>
        public static decimal GetKosztPracyEvaSek(NHibernate.ISession session)
        {
            var srednia = session.CreateQuery("select avg(w.Kwota) from WynagrodzeniePrac w where w.DataDo is null").UniqueResult();
            return srednia == null ? 0 : Convert.ToDecimal(srednia) / 3600;
        }
    }
}
