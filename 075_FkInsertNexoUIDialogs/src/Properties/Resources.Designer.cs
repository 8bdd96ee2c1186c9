namespace Fk.InsertNexo.UI.Properties
{
    /// <summary>
    /// The part's images (Resources.resx).
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("Fk.InsertNexo.UI.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap usun => (System.Drawing.Bitmap)ResourceManager.GetObject("usun");
    }
}
