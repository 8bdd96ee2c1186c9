using System;
using Common.Functions;
using DevExpress.XtraEditors;

namespace Common.Types
{
    /// <summary>
    /// A month editor: whatever day is chosen or typed, its value is the first day of that month.
    /// </summary>
    public class MonthYearEdit : DateEdit
    {
        public MonthYearEdit()
        {
            Properties.Mask.EditMask = "y";
            Properties.Mask.UseMaskAsDisplayFormat = true;
            Properties.VistaCalendarViewStyle = VistaCalendarViewStyle.YearView;
            EditValueChanging += (s, e) =>
            {
                if (e.NewValue is DateTime d)
                    e.NewValue = d.FirstMonthDay();
            };
        }

        /// <summary>
        /// The first day of the month; DateTime.MinValue when no month is chosen.
        /// </summary>
        public DateTime FirstMonthDay
        {
            get { return EditValue is DateTime d ? d.FirstMonthDay() : DateTime.MinValue; }
        }

        /// <summary>
        /// The last day of the month, at midnight; DateTime.MinValue when no month is chosen.
        /// </summary>
        public DateTime LastMonthDay
        {
            get { return EditValue is DateTime d ? d.LastMonthDay() : DateTime.MinValue; }
        }
    }
}
