using System;
using System.Windows.Forms;
using Common.Types.Events;
using DevExpress.XtraEditors;

namespace Common.Types
{
    /// <summary>
    /// A date with its time (e.g. the start of an appointment); every change of it raises DateTimeChangeHandler.
    /// </summary>
    public class DateTimeControl : XtraUserControl
    {
        public DateEdit dateEdit;

        public DateTimeControl()
        {
            dateEdit = new DateEdit { Dock = DockStyle.Fill, Name = "dateEdit" };
            dateEdit.Properties.Mask.EditMask = "g";
            dateEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            dateEdit.EditValueChanged += (s, e) => DateTimeChangeHandler?.Invoke(new DateTimeChangeEvent(DateTime));
            Controls.Add(dateEdit);
        }

        public event DateTimeChangeDelegate DateTimeChangeHandler;

        /// <summary>
        /// The date and time; DateTime.MinValue (also when set) stands for no date.
        /// </summary>
        public DateTime DateTime
        {
            get { return dateEdit.DateTime; }
            set { dateEdit.EditValue = value == DateTime.MinValue ? null : (object)value; }
        }

        /// <summary>
        /// Whether the date can be changed at all (false greys the editor out).
        /// </summary>
        public bool Active
        {
            get { return dateEdit.Enabled; }
            set { dateEdit.Enabled = value; }
        }

        public bool ReadOnly
        {
            get { return dateEdit.ReadOnly; }
            set { dateEdit.ReadOnly = value; }
        }
    }
}
