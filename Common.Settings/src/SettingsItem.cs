using System.Collections.Generic;

namespace Common.Settings
{
    /// <summary>
    /// Contents of the settings file: the saved database connections and the machine-wide switches.
    /// </summary>
    public class SettingsItem
    {
        public List<ConnectionItem> ConnectionItems { get; set; } = new List<ConnectionItem>();

        public bool ZeusEnable { get; set; }
    }
}
