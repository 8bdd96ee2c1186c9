using System;
using System.Windows.Forms;
using Common.Functions;
using DevExpress.XtraEditors;

namespace Common.Types
{
    /// <summary>
    /// A month (e.g. a VAT period) in a panel; the value is the first day of the month.
    /// </summary>
    public class YearMonthControl : XtraUserControl
    {
        private readonly MonthYearEdit monthEdit;

        public YearMonthControl()
        {
            monthEdit = new MonthYearEdit { Dock = DockStyle.Fill, Name = "monthEdit" };
            Controls.Add(monthEdit);
        }

        public DateTime DataValue
        {
            get { return monthEdit.DateTime; }
            set { monthEdit.DateTime = value; }
        }

        /// <summary>
        /// The month as year and month number (2000-01 is "20001"); set, it also reads a date or a month written
        /// in the program's formats, and empty or unreadable text clears the month.
        /// </summary>
        public string YearMonthString
        {
            get { return monthEdit.EditValue == null ? "" : DataValue.Year.ToString() + DataValue.Month; }
            set
            {
                DateTime d;
                if (Converters.ParseDateFirstMonthDay(value, out d))
                    monthEdit.DateTime = d;
                else if (value != null && value.Length > 4 && value.Length < 7 && int.TryParse(value.Substring(0, 4), out var rok)
                    && int.TryParse(value.Substring(4), out var miesiac) && miesiac >= 1 && miesiac <= 12)
                    monthEdit.DateTime = new DateTime(rok, miesiac, 1);
                else
                    monthEdit.EditValue = null;
            }
        }

        /// <summary>
        /// The month as the number yyyyMM, e.g. 202403.
        /// </summary>
        public int RokMiesiac
        {
            get { return DataValue.RokMiesiac(); }
        }

        public bool ReadOnly
        {
            get { return monthEdit.ReadOnly; }
            set { monthEdit.ReadOnly = value; }
        }
    }
}
