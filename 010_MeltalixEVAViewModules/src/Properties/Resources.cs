namespace Meltalix.EVA.View.Properties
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
                    resourceMan = new ResourceManager("Meltalix.EVA.View.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap Dodatkowe3Usun16x16
        {
            get { return (Bitmap)ResourceManager.GetObject("Dodatkowe3Usun16x16"); }
        }
    }
}
