namespace Common.Core.View.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// The images of the part's screens, read from Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Common.Core.View.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap zdarzenia_
        {
            get { return (Bitmap)ResourceManager.GetObject("zdarzenia_"); }
        }

        internal static Bitmap opcje_1
        {
            get { return (Bitmap)ResourceManager.GetObject("opcje_1"); }
        }

        internal static Bitmap _12
        {
            get { return (Bitmap)ResourceManager.GetObject("_12"); }
        }

        internal static Bitmap SYSTEM_PanelOCR_pokaz_logi
        {
            get { return (Bitmap)ResourceManager.GetObject("SYSTEM_PanelOCR_pokaz_logi"); }
        }
    }
}
