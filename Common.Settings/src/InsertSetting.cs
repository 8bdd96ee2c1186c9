using Common.Functions.Web;
using Meltalix.App;
using Newtonsoft.Json;
using System.IO;
using System.Xml.Serialization;

namespace Common.Settings
{
    /// <summary>
    /// The SQL server of InsERT GT that the GT login uses, kept in insert.xml in
    /// MobConstants.PROGRAM_DATA_USER_DIR or, when the login is remembered, as JSON in the program's
    /// configuration. Password holds the output of Converters.Encrypt.
    /// </summary>
    public class InsertSetting
    {
        private const string FILE_NAME = "insert.xml";

        public string Server { get; set; } = string.Empty;

        public string UserID { get; set; } = string.Empty;

        public string Password { get; set; } = string.Empty;

        public bool WinAuth { get; set; }

        private static string FilePath => Path.Combine(MobConstants.PROGRAM_DATA_USER_DIR, FILE_NAME);

        /// <summary>
        /// Without the file the settings are empty.
        /// </summary>
        public static InsertSetting LoadXml()
        {
            if (!File.Exists(FilePath))
                return new InsertSetting();

            using (var stream = File.OpenRead(FilePath))
            {
                return (InsertSetting)new XmlSerializer(typeof(InsertSetting)).Deserialize(stream);
            }
        }

        public void SaveXml()
        {
            Directory.CreateDirectory(MobConstants.PROGRAM_DATA_USER_DIR);
            using (var stream = File.Create(FilePath))
            {
                new XmlSerializer(typeof(InsertSetting)).Serialize(stream, this);
            }
        }

        /// <summary>
        /// An empty text gives empty settings.
        /// </summary>
        public static InsertSetting FronJson(string json)
        {
            return json.JsonToObject<InsertSetting>(true);
        }

        public string ToJson()
        {
            return JsonConvert.SerializeObject(this);
        }
    }
}
