using System.Drawing;

namespace Options
{
    /// <summary>
    /// Images the dialogs' designers read.
    /// </summary>
    public static class Images
    {
        private static Image content;

        /// <summary>
        /// Background of a dialog's content panel (a blank placeholder).
        /// </summary>
        public static Image Content
        {
            get
            {
                if (content == null)
                {
                    content = new Bitmap(1, 1);
                }
                return content;
            }
        }
    }
}
