using Mailer;
using Meltalix.Business;
using System.Collections.Generic;

namespace Common.Scan.Helpers
{
    /// <summary>
    /// Reads the documents sent to the office's mailbox (the IMAP setting of the context).
    /// </summary>
    public class ImapDocsImporter
    {
        private readonly ContextApp context;

        public ImapDocsImporter(ContextApp context)
        {
            this.context = context;
        }

        public ImapService ImapService { get; private set; }

        public void InitImapService()
        {
            ImapService = new ImapService(context.ImapGlobalSettings);
        }

        public List<MailMessage> GetMails()
        {
            return ImapService.GetMails();
        }
    }
}
