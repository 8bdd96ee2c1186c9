using Common.Functions;
using Meltalix.Business;
using System;

namespace Meltalix.Mailing
{
    public class AktywnoscKlientaKadryMail : MailerCore
    {
        public AktywnoscKlientaKadryMail(ContextApp context) :
            base(context, "AktywnoscKlientaKadry")
        {
        }

        public void SendMsg(string subject, string imie_naz, DateTime dzien, string rows, string opiekunEmail)
        {
            this.values.Add("[_IMIE_NAZWISKO_]", imie_naz);
            this.values.Add("[_DZIEN_]", Converters.DateToString(dzien));
            this.values.Add("[_ROWS_]", rows);
            Send(subject, opiekunEmail);
        }
    }
}
