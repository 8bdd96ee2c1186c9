/*
 * An immutable year-and-month value that every constructor validates: month must be 1–12 and year
 * must not be negative. Equality, hashing and all comparison operators go through AsInt, the
 * number year*100+month, so ordering is chronological. Conversions to DateTime use UTC, and month
 * arithmetic goes through DateTime so it carries over into the next or previous year.
 */
using System;

namespace Priteno.Core.Common
{
    /// <summary>
    /// Simple class to represent a year and a month.
    /// No time zone or day information.
    /// </summary>
    public readonly struct YearMonth : IEquatable<YearMonth>
    {
        public int Year { get; }

        public int Month { get; }

        public YearMonth(DateTime dateTime)
        {
            Year = dateTime.Year;
            Month = dateTime.Month;

            Validate(Year, Month);
        }

        public YearMonth(int year, int month)
        {
            Year = year;
            Month = month;

            Validate(Year, Month);
        }

        /// <summary>
        /// Splits a packed yyyymm number: 202403 gives year 2024 and month 3, while 202413 fails
        /// validation because the remainder is 13.
        /// </summary>
        public YearMonth(int yearAndMonth)
        {
            Year = yearAndMonth / 100;
            Month = yearAndMonth % 100;

            Validate(Year, Month);
        }

        public YearMonth WithAddedYears(int years)
        {
            // Only the year changes: 2024.02 plus 1 gives 2025.02. Validation still applies, so a
            // negative year throws.
            return new YearMonth(Year + years, Month);
        }

        public YearMonth WithAddedMonths(int months)
        {
            // Goes through the first day of the month so that AddMonths handles year rollover:
            // 2024.11 plus 3 gives 2025.02.
            return new YearMonth(AsStartOfMonthDateTime().AddMonths(months));
        }

        public int AsInt()
        {
            return Year * 100 + Month;
        }

        public DateTime AsStartOfMonthDateTime()
        {
            return new DateTime(Year, Month, day: 1, 0, 0, 0, DateTimeKind.Utc);
        }

        public DateTime AsEndOfMonthDateTime()
        {
            // The last millisecond of the month's final day; DaysInMonth accounts for leap years,
            // so 2024.02 ends on the 29th.
            return new DateTime(Year, Month, DateTime.DaysInMonth(Year, Month), 23, 59, 59, 999, DateTimeKind.Utc);
        }

        public int DaysInMonth => DateTime.DaysInMonth(Year, Month);

        public void Deconstruct(out int year, out int month)
        {
            (year, month) = (Year, Month);
        }

        public override string ToString()
        {
            // The month is zero-padded, so March 2024 prints as 2024.03.
            return $"{Year}.{Month:00}";
        }

        public override bool Equals(object? obj)
        {
            if (obj is YearMonth other)
            {
                return Equals(other);
            }

            return false;
        }

        public bool Equals(YearMonth other)
        {
            return AsInt() == other.AsInt();
        }

        public override int GetHashCode()
        {
            return AsInt().GetHashCode();
        }

        public static bool operator ==(YearMonth left, YearMonth right)
        {
            return left.AsInt() == right.AsInt();
        }

        public static bool operator !=(YearMonth left, YearMonth right)
        {
            return !(left == right);
        }

        public static bool operator <(YearMonth left, YearMonth right)
        {
            return left.AsInt() < right.AsInt();
        }

        public static bool operator <=(YearMonth left, YearMonth right)
        {
            return left.AsInt() <= right.AsInt();
        }

        public static bool operator >(YearMonth left, YearMonth right)
        {
            return left.AsInt() > right.AsInt();
        }

        public static bool operator >=(YearMonth left, YearMonth right)
        {
            return left.AsInt() >= right.AsInt();
        }

        private static void Validate(int year, int month)
        {
            if (month < 1 || month > 12)
            {
                throw new ArgumentOutOfRangeException(
                    nameof(month),
                    $"Month should be in range [{1}; {12}], was {month}");
            }

            if (year < 0)
            {
                throw new ArgumentOutOfRangeException(
                    nameof(year),
                    $"Year should be greater or equal to {0}, was {year}");
            }
        }
    }
}
