using Meltalix.App;
using System.IO;
using System.Xml.Serialization;

namespace Common.Settings
{
    /// <summary>
    /// The user's own settings of the FK screens, kept in setting.xml in
    /// MobConstants.PROGRAM_DATA_USER_DIR. Load keeps the defaults when there is no file yet.
    /// </summary>
    public class Setting
    {
        private const string FILE_NAME = "setting.xml";

        public ScanSetting ScanSetting { get; set; } = new ScanSetting();

        private static string FilePath => Path.Combine(MobConstants.PROGRAM_DATA_USER_DIR, FILE_NAME);

        public void Load()
        {
            if (!File.Exists(FilePath))
                return;

            using (var stream = File.OpenRead(FilePath))
            {
                var loaded = (Setting)new XmlSerializer(typeof(Setting)).Deserialize(stream);
                ScanSetting = loaded.ScanSetting;
            }
        }

        public void Save()
        {
            Directory.CreateDirectory(MobConstants.PROGRAM_DATA_USER_DIR);
            using (var stream = File.Create(FilePath))
            {
                new XmlSerializer(typeof(Setting)).Serialize(stream, this);
            }
        }
    }
}
