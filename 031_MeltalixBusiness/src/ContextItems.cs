using Mailer;
using System.Collections.Generic;

namespace Meltalix.Business
{
    /// <summary>
    /// Which automatic mails the program sends, and to whom.
    /// </summary>
    public class MailSytemItem
    {
        public MailSetting MailSetting { get; set; } = new MailSetting();
        public bool Nieobecnosci { get; set; }
        public string NieobecnosciSendMailList { get; set; } = string.Empty;
        public bool AktywnoscKlientaCheck { get; set; }
        public bool AktywnoscKlientaAllCheck { get; set; }
        public string AktywnoscAllSendMailList { get; set; } = string.Empty;
        public bool AktywnoscKlientaKadryApi { get; set; }
        public bool AktywnoscKlientaKsiegApi { get; set; }
        public bool Mt940Zgody { get; set; }
        public bool DostarczonoDokumenty { get; set; }
        public bool AudytCheck { get; set; }
    }

    public class SmsSetting
    {
    }

    public class Mt940ConfigItem
    {
        public bool Enable { get; set; }
        public string KluczBiura { get; set; } = string.Empty;
    }
}
