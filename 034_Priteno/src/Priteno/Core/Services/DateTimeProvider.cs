/*
 * Supplies the current local time and date through DateTime.
 */
using System;
using Priteno.Core.Abstractions;

namespace Priteno.Core.Services;

public class DateTimeProvider : IDateTimeProvider
{
    public DateTime Today => DateTime.Today;

    public DateTime Now => DateTime.Now;
}
