using Meltalix.App;
using System.IO;
using System.Xml.Serialization;

namespace Common.Settings
{
    /// <summary>
    /// Reads the office's data from firma.xml in MobConstants.PROGRAM_DATA_DIR; without the file
    /// the data is empty.
    /// </summary>
    public static class FirmaConfig
    {
        private const string FILE_NAME = "firma.xml";

        public static CompanyConfig LoadFirmConfiguration()
        {
            var path = Path.Combine(MobConstants.PROGRAM_DATA_DIR, FILE_NAME);
            if (!File.Exists(path))
                return new CompanyConfig();

            using (var stream = File.OpenRead(path))
            {
                return (CompanyConfig)new XmlSerializer(typeof(CompanyConfig)).Deserialize(stream);
            }
        }
    }
}
