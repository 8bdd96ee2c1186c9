/*
 * Mails the "RaportOdbDok" template to one address, filling in the name, a caller-formatted date
 * string, the client, the period and a status message.
 */
using Mailer;
using Meltalix.Business;
using Meltalix.App;

namespace Meltalix.Mailing
{
	public class RaportOdbDokMail : MailerCore
	{
		public RaportOdbDokMail(ContextApp context) : 
			base(context, "RaportOdbDok")
		{
		}

		public void SendMsg(string subject, string imie_naz, string dt, bool all, string klient, string okres, string opiekun)
		{
			// A null or empty opiekun skips everything, so nothing is added to values and nothing
			// is sent.
			if (!string.IsNullOrEmpty(opiekun))
			{
				this.values.Add("[_IMIE_NAZWISKO_]", imie_naz);
				this.values.Add("[_DATA_]", dt);
				this.values.Add("[_KLIENT_]", klient);
				this.values.Add("[_OKRES_]", okres);
				// all selects which of two fixed Polish sentences fills [_MSG_]: one saying every
				// document was delivered, or one saying some are still missing.
				if (all)
				{
					this.values.Add("[_MSG_]", "Wszystkie dokumenty zostały dostarczone.");
				}
				else
				{
					this.values.Add("[_MSG_]", "Nie wszystkie dokumenty jeszcze zostały dostarczone.");
				}
				Send(subject, new string[1]
				{
					opiekun
				});
			}
		}
	}
}
