namespace Mailer
{
    /// <summary>
    /// Mail server account: SMTP for sending (MailService) or the mailbox read for documents.
    /// </summary>
    public class MailSetting
    {
        public string Host { get; set; } = string.Empty;
        public int Port { get; set; } = 25;
        public bool EnableSsl { get; set; }
        public string User { get; set; } = string.Empty;
        public string Password { get; set; } = string.Empty;
        /// <summary>
        /// Sender address; the user name when empty.
        /// </summary>
        public string From { get; set; } = string.Empty;
        public string DisplayName { get; set; } = string.Empty;

        public bool IsConfigSet => !string.IsNullOrEmpty(Host);
    }
}
