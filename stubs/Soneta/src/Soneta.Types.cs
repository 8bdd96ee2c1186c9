// Stand-in for enova365's Soneta.Types library (dates, months, ranges, amounts, captions).
using System;
using System.Reflection;

namespace Soneta.Types
{
    /// <summary>
    /// A day without a time.
    /// </summary>
    public struct Date : IEquatable<Date>, IComparable<Date>
    {
        private readonly DateTime value;

        public Date(DateTime value)
        {
            this.value = value.Date;
        }

        public static Date Today => new Date(DateTime.Today);

        public YearMonth ToYearMonth()
        {
            return new YearMonth(value.Year, value.Month);
        }

        public static explicit operator Date(DateTime d)
        {
            return new Date(d);
        }

        public static implicit operator DateTime(Date d)
        {
            return d.value;
        }

        /// <summary>
        /// Days between the two dates.
        /// </summary>
        public static int operator -(Date a, Date b)
        {
            return (a.value - b.value).Days;
        }

        public static bool operator ==(Date a, Date b) => a.value == b.value;
        public static bool operator !=(Date a, Date b) => a.value != b.value;
        public static bool operator <(Date a, Date b) => a.value < b.value;
        public static bool operator >(Date a, Date b) => a.value > b.value;
        public static bool operator <=(Date a, Date b) => a.value <= b.value;
        public static bool operator >=(Date a, Date b) => a.value >= b.value;

        public bool Equals(Date other) => value == other.value;
        public override bool Equals(object obj) => obj is Date d && Equals(d);
        public override int GetHashCode() => value.GetHashCode();
        public int CompareTo(Date other) => value.CompareTo(other.value);
        public override string ToString() => value.ToString("yyyy-MM-dd");
    }

    public struct YearMonth : IEquatable<YearMonth>
    {
        public YearMonth(int year, int month)
        {
            Year = year;
            Month = month;
        }

        public int Year { get; }
        public int Month { get; }

        public static bool operator ==(YearMonth a, YearMonth b) => a.Equals(b);
        public static bool operator !=(YearMonth a, YearMonth b) => !a.Equals(b);
        public bool Equals(YearMonth other) => Year == other.Year && Month == other.Month;
        public override bool Equals(object obj) => obj is YearMonth m && Equals(m);
        public override int GetHashCode() => Year * 100 + Month;
    }

    /// <summary>
    /// Range of days, both ends included.
    /// </summary>
    public class FromTo
    {
        public FromTo(Date from, Date to)
        {
            From = from;
            To = to;
        }

        public Date From { get; }
        public Date To { get; }

        public bool Contains(Date d) => d >= From && d <= To;
    }

    public struct Currency
    {
        public Currency(decimal value)
        {
            Value = value;
        }

        public decimal Value { get; }

        public static explicit operator Currency(decimal value)
        {
            return new Currency(value);
        }
    }

    /// <summary>
    /// A rate as a fraction: 23% is 0.23.
    /// </summary>
    public struct Percent
    {
        public Percent(decimal procent)
        {
            Procent = procent;
        }

        public decimal Procent { get; }
    }

    [AttributeUsage(AttributeTargets.All)]
    public class CaptionAttribute : Attribute
    {
        public CaptionAttribute(string caption)
        {
            Caption = caption;
        }

        public string Caption { get; }

        /// <summary>
        /// The caption of the enum value, or its name when it has none.
        /// </summary>
        public static string EnumToString(Enum value)
        {
            FieldInfo field = value.GetType().GetField(value.ToString());
            CaptionAttribute attr = field == null ? null : (CaptionAttribute)GetCustomAttribute(field, typeof(CaptionAttribute));
            return attr != null ? attr.Caption : value.ToString();
        }
    }
}
