using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace Common.Settings
{
    /// <summary>
    /// The program's settings file (settings.xml) in the given folder, normally
    /// MobConstants.PROGRAM_DATA_DIR. A missing file gives empty settings.
    /// </summary>
    public class ApplicationSettings
    {
        private const string FILE_NAME = "settings.xml";
        private readonly string dir;

        public ApplicationSettings(string dir)
        {
            this.dir = dir;
        }

        public SettingsItem Settings { get; private set; } = new SettingsItem();

        private string FilePath => Path.Combine(dir, FILE_NAME);

        /// <summary>
        /// The first saved connection; null when there is none.
        /// </summary>
        public ConnectionItem DefaultConnectionItem => Settings.ConnectionItems.FirstOrDefault();

        public void Load()
        {
            if (!File.Exists(FilePath))
            {
                Settings = new SettingsItem();
                return;
            }

            using (var stream = File.OpenRead(FilePath))
            {
                Settings = (SettingsItem)new XmlSerializer(typeof(SettingsItem)).Deserialize(stream);
            }
        }

        public void Save()
        {
            Directory.CreateDirectory(dir);
            using (var stream = File.Create(FilePath))
            {
                new XmlSerializer(typeof(SettingsItem)).Serialize(stream, Settings);
            }
        }

        public static List<ConnectionItem> GetConnectionItems(SettingsItem settings)
        {
            return settings.ConnectionItems;
        }
    }
}
