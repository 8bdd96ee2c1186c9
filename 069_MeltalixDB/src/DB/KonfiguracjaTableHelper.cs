using Common.Enums;
using System;
using System.Globalization;

namespace Meltalix.DB
{
    /// <summary>
    /// The configuration table read and written by key, each call in its own session of
    /// DbCore's factory. A missing value reads as an empty string (0 for LimitKlientow).
    /// </summary>
    public static class KonfiguracjaTableHelper
    {
        public static string GetConfigValue(KonfiguracjaField field)
        {
            return GetConfigValue(field.ToString());
        }

        public static void SetConfigValue(KonfiguracjaField field, string value)
        {
            SetConfigValue(field.ToString(), value);
        }

        public static string KluczMeltalix => GetConfigValue(nameof(KluczMeltalix));

        /// <summary>
        /// End of the licence, as written by DateToString.
        /// </summary>
        public static string DataLicencji
        {
            get { return GetConfigValue(nameof(DataLicencji)); }
            set { SetConfigValue(nameof(DataLicencji), value); }
        }

        public static string UrlOcr
        {
            get { return GetConfigValue(nameof(UrlOcr)); }
            set { SetConfigValue(nameof(UrlOcr), value); }
        }

        public static string UrlEva
        {
            get { return GetConfigValue(nameof(UrlEva)); }
            set { SetConfigValue(nameof(UrlEva), value); }
        }

        public static int LimitKlientow
        {
            get { return ConfiguractionWrapper.ToValue(GetConfigValue(nameof(LimitKlientow)), 0); }
            set { SetConfigValue(nameof(LimitKlientow), value.ToString(CultureInfo.InvariantCulture)); }
        }

        public static string KonfiguracjaSynchronizacji => GetConfigValue(nameof(KonfiguracjaSynchronizacji));

        /// <summary>
        /// Folder of the clients' documents; each client has a subfolder named after its login.
        /// </summary>
        public static string DocumentsPath => GetConfigValue(nameof(DocumentsPath));

        public static string ClientPath => GetConfigValue(nameof(ClientPath));

        private static string GetConfigValue(string klucz)
        {
            using (var session = DbCore.GetCurrentSession())
            {
                return ConfiguractionWrapper.GetValue(session, klucz) ?? string.Empty;
            }
        }

        private static void SetConfigValue(string klucz, string value)
        {
            using (var session = DbCore.GetCurrentSession())
            {
                ConfiguractionWrapper.SetValue(session, klucz, value);
            }
        }
    }
}
