using System;
using System.Windows.Forms;
using Common.Types.Events;
using DevExpress.XtraEditors;

namespace Common.Types
{
    /// <summary>
    /// A date with its time (e.g. the start of an appointment), edited apart in dateEdit (the day) and timeEdit
    /// (the time of day); every change of either raises DateTimeChangeHandler.
    /// </summary>
    public class DateTimeControl : XtraUserControl
    {
        public DateEdit dateEdit;
        private TimeEdit timeEdit;

        public DateTimeControl()
        {
            dateEdit = new DateEdit { Dock = DockStyle.Fill, Name = "dateEdit" };
            timeEdit = new TimeEdit { Dock = DockStyle.Right, Width = 90, Name = "timeEdit" };
            dateEdit.EditValueChanged += (s, e) => DateTimeChangeHandler?.Invoke(new DateTimeChangeEvent(DateTime));
            timeEdit.EditValueChanged += (s, e) => DateTimeChangeHandler?.Invoke(new DateTimeChangeEvent(DateTime));
            Controls.Add(dateEdit);
            Controls.Add(timeEdit);
        }

        public event DateTimeChangeDelegate DateTimeChangeHandler;

        /// <summary>
        /// The date and time; DateTime.MinValue (also when set) stands for no date.
        /// </summary>
        public DateTime DateTime
        {
            get { return dateEdit.EditValue == null ? DateTime.MinValue : dateEdit.DateTime.Date + timeEdit.Time.TimeOfDay; }
            set
            {
                timeEdit.EditValue = value == DateTime.MinValue ? null : (object)value;
                dateEdit.EditValue = value == DateTime.MinValue ? null : (object)value.Date;
            }
        }

        /// <summary>
        /// Whether the date can be changed at all (false greys the editor out).
        /// </summary>
        public bool Active
        {
            get { return dateEdit.Enabled; }
            set { dateEdit.Enabled = timeEdit.Enabled = value; }
        }

        public bool ReadOnly
        {
            get { return dateEdit.ReadOnly; }
            set { dateEdit.ReadOnly = timeEdit.ReadOnly = value; }
        }
    }
}
