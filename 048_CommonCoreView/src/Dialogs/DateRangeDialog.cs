using Common.Types;
using System;

namespace Common.Core.View.Dialogs
{
    /// <summary>
    /// The date range question as the scan module asks it: the range comes back as one DateRange.
    /// </summary>
    public class DateRangeDialog : ZakresDatDialog
    {
        public DateRange DateRange => new DateRange(DataOd, DataDo);

        public void SetDefault(DateTime od, DateTime @do)
        {
            SetDefaultDates(od, @do);
        }
    }
}
