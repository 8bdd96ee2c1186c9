/*
 * Supplies two fixed UTC sentinel dates that IsNullOrMinDate tests by equality, a date-only SQL
 * literal builder, and a month-end calculator.
 */
using System;
using System.ComponentModel;

namespace Priteno.Core.Common;

public static class DateTimeExtensions
{
    public static readonly DateTime NullDateTime = new DateTime(1899, 12, 30, 0, 0, 0, DateTimeKind.Utc);
    public static readonly DateTime DefaultMinValue = new DateTime(1900, 1, 2, 0, 0, 0, DateTimeKind.Utc);
    
    /// <summary>
    /// DateTime equality compares ticks only, so a Local or Unspecified value on the same date and
    /// time also matches.
    /// </summary>
    public static bool IsNullOrMinDate(this DateTime dateTime) =>
        NullDateTime == dateTime || dateTime == DefaultMinValue;
    
    [Localizable(false)]
    public static string ToSql(this DateTime dateTime)
    {
        // Keeps only the date part. Day 5 of month 3 is zero-padded to "-03-05", the year is
        // written unpadded, and style 120 makes SQL Server read the yyyy-mm-dd hh:mi:ss form.
        return $"Convert(DATETIME,'{dateTime.Year}-{dateTime.Month.ToString("00")}-{dateTime.Day.ToString("00")} 00:00:00',120)";
    }
    
    /// <summary>
    /// The last day comes from DaysInMonth, so February of a leap year gives day 29. The result's
    /// Kind is always Utc, whatever the input's Kind.
    /// </summary>
    public static DateTime EndOfMonth(this DateTime dateTime,bool endOfDay = true)
    {
        if (endOfDay)
            return new DateTime(dateTime.Year, dateTime.Month, DateTime.DaysInMonth(dateTime.Year, dateTime.Month),23,59,59, DateTimeKind.Utc);
            
        return new DateTime(dateTime.Year, dateTime.Month, DateTime.DaysInMonth(dateTime.Year, dateTime.Month),0,0,0, DateTimeKind.Utc);
    }
}
