/*
 * Sends each user an e-mail about the EOD documents waiting for their acceptance, then marks those
 * documents as mailed so the next run skips them. SendMails loads all EODToAccept records that are
 * not yet mailed and groups them by user. It sends each user one message with their count and
 * flags that group in a transaction. Progress and skipped users are reported as plain text through
 * SendMailsEvent.
 */
using Common.CRM.Events;
using Mailer;
using Meltalix.Data.Interfaces;
using Meltalix.DB.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common.CRM.Helpers
{
    public class EODReportSender
    {
        private readonly IContextApp context;
        private readonly MailService mailService;

        public event EODReportEventDelegate SendMailsEvent;

        public EODReportSender(IContextApp context, MailSetting mailSetting)
        {
            this.context = context;

            // The constructor fails at once when no SMTP account is configured, so a constructed
            // sender always holds a mail service.
            if (!mailSetting.IsConfigSet)
                throw new Exception("Brak konfiguracji konta pocztowego SMTP");

            this.mailService = new MailService(mailSetting);
        }

        public void SendMails()
        {
            foreach (var grp in context.DbSession.Query<EODToAccept>().Where(a => !a.IsSendMail).ToList().GroupBy(a => a.Uzytkownik))
            {
                this.SendMailToUser(grp.Key, grp.ToList());
            }
        }

        void SendMailToUser(Users u, List<EODToAccept> list)
        {
            // A user without an address is only reported. Their records stay unflagged and are
            // picked up again on the next run.
            if (string.IsNullOrEmpty(u.Email))
            {
                this.OnSendMail($"Brak adresu e-mail u użytkownika " + u.Name);
                return;
            }

            string msg = $"Masz do zatwierdzenia {list.Count} dokumentów z module EOD Meltalix";
            this.mailService.Send("EOD Meltalix", msg, null, u.Email);
            this.OnSendMail("Wysłano mail do użytkownika " + u.Name + " (" + u.Email + ")");

            MailSendFlag(list);
        }

        /// <summary>
        /// Flags are set only after Send returns, so a failed send leaves the group to be mailed
        /// again later.
        /// </summary>
        void MailSendFlag(List<EODToAccept> list)
        {
            using (var trans = this.context.DbSession.BeginTransaction())
            {
                list.ForEach(a =>
                {
                    a.IsSendMail = true;
                    a.SendMailDate = DateTime.Now;
                    context.DbSession.Update(a);
                });
                trans.Commit();
            }
        }

        void OnSendMail(string msg)
        {
            EODReportEvent a = new EODReportEvent(msg);
            SendMailsEvent?.Invoke(a);
        }
    }
}
