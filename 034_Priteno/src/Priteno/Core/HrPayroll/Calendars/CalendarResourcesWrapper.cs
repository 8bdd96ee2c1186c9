/*
 * Picks the holiday-insertion success message: the standard-calendar text when
 * onlyStandardCalendar is true, otherwise the all-calendars text, wrapped in an InformationDto.
 */
using Priteno.Results.Messages;

namespace Priteno.Core.HrPayroll.Calendars
{
    public class CalendarResourcesWrapper
    {
        public InformationDto InsertHolidaysSuccessInfo(bool onlyStandardCalendar)
        {
            if (onlyStandardCalendar)
            {
                return new InformationDto(CalendarsResources.InsertHolidaysSuccessStandardCalendarInfo);
            }
            else
            {
                return new InformationDto(CalendarsResources.InsertHolidaysSuccessAllCalendarsInfo);
            }
        }
    }
}
