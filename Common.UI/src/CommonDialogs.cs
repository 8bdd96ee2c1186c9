using System;
using System.Windows.Forms;
using Meltalix.Lang;

namespace Common.UI
{
    /// <summary>
    /// The program's message boxes: errors, information and yes/no questions.
    /// </summary>
    public static class CommonDialogs
    {
        public static void MessageBoxError(string msg)
        {
            MessageBox.Show(msg, MainLang.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Shows the exception's message followed by the messages of its inner exceptions.
        /// </summary>
        public static void MessageBoxError(Exception ex)
        {
            MessageBoxError(ExceptionText(ex));
        }

        public static void MessageBoxError(Exception ex, string msg)
        {
            MessageBoxError(msg + "\n" + ExceptionText(ex));
        }

        public static void MessageBoxInfo(string msg)
        {
            MessageBox.Show(msg, MainLang.attention, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void MessageBoxInfo(string caption, string msg)
        {
            MessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult MessageBoxYesNo(string msg)
        {
            return MessageBox.Show(msg, MainLang.attention, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        public static void InformationMessage(string msg, string caption)
        {
            MessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private static string ExceptionText(Exception ex)
        {
            string text = ex.Message;
            for (Exception inner = ex.InnerException; inner != null; inner = inner.InnerException)
            {
                text += "\n" + inner.Message;
            }
            return text;
        }
    }
}
