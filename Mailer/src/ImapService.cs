using MailKit;
using MailKit.Net.Imap;
using MailKit.Security;
using MimeKit;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Mailer
{
    /// <summary>
    /// A message of the mailbox as the import lists it; Id is the message's IMAP UID.
    /// </summary>
    public class MailMessage
    {
        public uint Id { get; set; }
        public string From { get; set; }
        public string Subject { get; set; }
        public DateTime Date { get; set; }
    }

    /// <summary>
    /// Reads the inbox of the mailbox given by the setting (IMAP).
    /// </summary>
    public class ImapService
    {
        private readonly MailSetting setting;

        public ImapService(MailSetting setting)
        {
            this.setting = setting;
        }

        public List<MailMessage> GetMails()
        {
            using (var client = Connect())
            {
                client.Inbox.Open(FolderAccess.ReadOnly);
                var list = client.Inbox.Count == 0
                    ? new List<IMessageSummary>()
                    : client.Inbox.Fetch(0, -1, MessageSummaryItems.UniqueId | MessageSummaryItems.Envelope).ToList();
                client.Disconnect(true);
                return list.Select(m => new MailMessage
                {
                    Id = m.UniqueId.Id,
                    From = m.Envelope.From.ToString(),
                    Subject = m.Envelope.Subject,
                    Date = m.Envelope.Date?.LocalDateTime ?? DateTime.MinValue
                }).OrderByDescending(m => m.Date).ToList();
            }
        }

        /// <summary>
        /// Saves the attachments of the given messages whose extension is one of extensions into a new temporary
        /// folder; every message gets an entry, with the full paths of its saved files.
        /// </summary>
        public Dictionary<uint, List<string>> GetMailAttachments(IEnumerable<uint> ids, string[] extensions)
        {
            var result = new Dictionary<uint, List<string>>();
            var dir = Path.Combine(Path.GetTempPath(), "imap_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            using (var client = Connect())
            {
                client.Inbox.Open(FolderAccess.ReadOnly);
                foreach (var id in ids)
                {
                    var files = new List<string>();
                    var message = client.Inbox.GetMessage(new UniqueId(id));
                    foreach (var part in message.Attachments.OfType<MimePart>())
                    {
                        var name = Path.GetFileName(part.FileName ?? string.Empty);
                        if (name.Length == 0 || !extensions.Contains(Path.GetExtension(name).ToLower()))
                        {
                            continue;
                        }
                        var msgDir = Path.Combine(dir, id.ToString());
                        Directory.CreateDirectory(msgDir);
                        var file = Path.Combine(msgDir, name);
                        using (var stream = File.Create(file))
                        {
                            part.Content.DecodeTo(stream);
                        }
                        files.Add(file);
                    }
                    result.Add(id, files);
                }
                client.Disconnect(true);
            }
            return result;
        }

        private ImapClient Connect()
        {
            var client = new ImapClient();
            client.Connect(setting.Host, setting.Port, setting.EnableSsl ? SecureSocketOptions.SslOnConnect : SecureSocketOptions.None);
            client.Authenticate(setting.User, setting.Password);
            return client;
        }
    }
}
