using Common.Enums;
using Mailer;
using Meltalix.Business;
using Meltalix.Data.ProgramFkItems;
using Meltalix.DB.Model;
using SMSApi;
using System;
using System.Collections.Generic;
using System.Linq;

namespace TelteVia.Windykacja.Senders
{
    /// <summary>
    /// Sends a reminder about unpaid invoices by e-mail (the office's mail setting) or SMS and records it with
    /// one log line for each invoice.
    /// </summary>
    public class WindykacjaMsgSender
    {
        private readonly ContextApp context;

        public WindykacjaMsgSender(ContextApp context)
        {
            this.context = context;
        }

        public SendResult Send(TypDzialania typ, List<PreliminarzItem> items, string odbiorca, string temat, string tresc)
        {
            var result = new SendResult();
            var odbiorcy = odbiorca.Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries).Select(a => a.Trim()).ToList();
            try
            {
                if (typ == TypDzialania.SMS)
                {
                    var sms = new SMSSender(context.SmsApiParams.Username, context.SmsApiParams.Password, context.SmsApiParams.From);
                    if (!sms.Send(tresc, odbiorcy.ToArray()))
                    {
                        throw new Exception(sms.ErrorMsg);
                    }
                }
                else
                {
                    new MailService(context.MailSetting).Send(temat, tresc, null, odbiorcy.ToArray());
                }
            }
            catch (Exception e)
            {
                result.IsError = true;
                result.Message = e.Message;
            }

            var message = new WindykacjaMessage
            {
                DataWysylki = DateTime.Now,
                TrescWiadomosci = tresc,
                Odbiorcy = odbiorcy,
                Temat = temat ?? string.Empty,
                TypWiadomosci = typ == TypDzialania.SMS ? MessageTyp.SMS : MessageTyp.MAIL
            };
            foreach (var item in items)
            {
                message.WindykacjaLog.Add(new WindykacjaLog
                {
                    Data = message.DataWysylki,
                    Akcja = typ,
                    Blad = result.IsError,
                    BlagMsg = result.Message,
                    NumerDok = item.NumerFaktury,
                    DokumentId = item.DokumentId,
                    TrescWiadomosci = tresc,
                    Adresat = item.PodmiotNazwa,
                    Odbiorcy = odbiorcy,
                    Temat = message.Temat,
                    Message = message
                });
            }
            using (var transaction = context.DbSession.BeginTransaction())
            {
                context.DbSession.Save(message);
                transaction.Commit();
            }
            return result;
        }
    }
}
