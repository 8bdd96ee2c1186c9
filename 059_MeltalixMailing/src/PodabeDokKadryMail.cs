/*
 * Mails the "PobraneDokKadry.html" template, filled with a name and a data text, to every address
 * in admins.
 */
using Meltalix.Business;
using Meltalix.App;

namespace Meltalix.Mailing
{
	public class PodabeDokKadryMail : MailerCore
	{
		public PodabeDokKadryMail(ContextApp context) : 
			base(context, "PobraneDokKadry")
		{
		}

		public void SendMsg(string subject, string imie_naz, string dane, params string[] admins)
		{
			// When there are no addresses, nothing is added to values and no mail is attempted.
			if (admins.Length != 0)
			{
				this.values.Add("[_IMIE_NAZWISKO_]", imie_naz);
				this.values.Add("[_DANE_]", dane);
				Send(subject, admins);
			}
		}
	}
}
