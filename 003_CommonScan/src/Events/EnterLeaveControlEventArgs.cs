/*
 * Event data carrying a WinForms control and a flag for whether focus entered or left it.
 */
using System;
using System.Windows.Forms;

namespace Common.Scan.Events
{
    public class EnterLeaveControlEventArgs : EventArgs
    {
        public Control EnterControl { get; private set; }
        public bool IsEnter { get; set; }

        public bool IsFastInput
        {
            get
            {
                // True only when the Tag's text is exactly "fast"; a null Tag gives false, but a
                // null EnterControl throws.
                return (this.EnterControl.Tag != null && this.EnterControl.Tag.ToString().Equals("fast"));
            }
        }

        public EnterLeaveControlEventArgs(Control enter_control, bool is_enter)
        {
            this.EnterControl = enter_control;
            this.IsEnter = is_enter;
        }
    }
}
