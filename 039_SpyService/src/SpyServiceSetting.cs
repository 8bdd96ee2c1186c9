namespace Common.Settings
{
    /// <summary>
    /// The settings the service starts with: the program's settings file in the given folder.
    /// </summary>
    public class SpyServiceSetting : ApplicationSettings
    {
        public SpyServiceSetting(string dir) : base(dir)
        {
        }
    }
}
