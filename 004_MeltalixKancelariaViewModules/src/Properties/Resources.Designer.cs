namespace Meltalix.Kancelaria.View.Properties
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
                    resourceMan = new ResourceManager("Meltalix.Kancelaria.View.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap WybierzPlik
        {
            get { return (Bitmap)ResourceManager.GetObject("WybierzPlik"); }
        }
    }
}
