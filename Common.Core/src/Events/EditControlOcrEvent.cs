using System;
using System.Windows.Forms;

namespace Common.Core.Events
{
    public delegate void EditControlOcrDelegate(EditControlOcrEvent e);

    /// <summary>
    /// Text read from a part of the scan that the user marked, for the editor that had the focus.
    /// </summary>
    public class EditControlOcrEvent : EventArgs
    {
        public EditControlOcrEvent(Control control, string ocrText)
        {
            Control = control;
            OcrText = ocrText;
        }

        public Control Control { get; }

        public string OcrText { get; }
    }
}
