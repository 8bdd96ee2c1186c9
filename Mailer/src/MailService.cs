using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Mail;

namespace Mailer
{
    /// <summary>
    /// Sends mail through the SMTP server of the given setting.
    /// </summary>
    public class MailService
    {
        private readonly MailSetting setting;

        public MailService(MailSetting setting)
        {
            this.setting = setting;
        }

        /// <summary>
        /// Sends one HTML message to every address; attachments are file paths and may be null.
        /// </summary>
        public void Send(string subject, string body, List<string> attachments, params string[] to)
        {
            if (!setting.IsConfigSet)
            {
                throw new Exception("Brak konfiguracji serwera poczty wychodzącej");
            }

            var from = string.IsNullOrEmpty(setting.From) ? setting.User : setting.From;
            using (var msg = new System.Net.Mail.MailMessage())
            {
                msg.From = new MailAddress(from, setting.DisplayName);
                foreach (var address in to.Where(a => !string.IsNullOrWhiteSpace(a)))
                {
                    msg.To.Add(address.Trim());
                }
                msg.Subject = subject;
                msg.Body = body;
                msg.IsBodyHtml = true;
                msg.SubjectEncoding = System.Text.Encoding.UTF8;
                msg.BodyEncoding = System.Text.Encoding.UTF8;
                foreach (var file in attachments ?? new List<string>())
                {
                    msg.Attachments.Add(new Attachment(file));
                }

                using (var client = new SmtpClient(setting.Host, setting.Port))
                {
                    client.EnableSsl = setting.EnableSsl;
                    if (!string.IsNullOrEmpty(setting.User) && !string.IsNullOrEmpty(setting.Password))
                    {
                        client.Credentials = new NetworkCredential(setting.User, setting.Password);
                    }
                    client.Send(msg);
                }
            }
        }
    }
}
