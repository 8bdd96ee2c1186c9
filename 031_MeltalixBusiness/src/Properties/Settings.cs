namespace Meltalix.Business.Properties
{
    /// <summary>
    /// Addresses of the outside services. They point at the local stand-ins
    /// (stubs/MeltalixServices) on this machine; the program's config file may override them.
    /// </summary>
    internal sealed partial class Settings : System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [System.Configuration.ApplicationScopedSettingAttribute()]
        [System.Configuration.SpecialSettingAttribute(System.Configuration.SpecialSetting.WebServiceUrl)]
        [System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8787/MeltalixService")]
        public string Meltalix_Business_MeltalixService_MeltalixService
        {
            get { return ((string)(this["Meltalix_Business_MeltalixService_MeltalixService"])); }
        }

        [System.Configuration.ApplicationScopedSettingAttribute()]
        [System.Configuration.SpecialSettingAttribute(System.Configuration.SpecialSetting.WebServiceUrl)]
        [System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8787/ENadawca")]
        public string Meltalix_Business_ENadawcaService_ElektronicznyNadawca
        {
            get { return ((string)(this["Meltalix_Business_ENadawcaService_ElektronicznyNadawca"])); }
        }

        [System.Configuration.ApplicationScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8787/slownik/")]
        public string SlownikApiUrl
        {
            get { return ((string)(this["SlownikApiUrl"])); }
        }

        [System.Configuration.ApplicationScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8787/ai/")]
        public string AiMeltalixApiUrl
        {
            get { return ((string)(this["AiMeltalixApiUrl"])); }
        }
    }
}
