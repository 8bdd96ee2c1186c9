/*
 * Mails the "PodsAktywnosci" template, filled with a name and a data text, to one address.
 */
using Mailer;
using Meltalix.Business;
using Meltalix.App;

namespace Meltalix.Mailing
{
	public class PodsumowanieAktMail : MailerCore
	{
		public PodsumowanieAktMail(ContextApp context) : 
			base(context, "PodsAktywnosci")
		{
		}

		public void SendMsg(string subject, string imie_naz, string dane, string opiekun)
		{
			// A null or empty opiekun skips everything, leaving values untouched.
			if (!string.IsNullOrEmpty(opiekun))
			{
				this.values.Add("[_IMIE_NAZWISKO_]", imie_naz);
				this.values.Add("[_DANE_]", dane);
				Send(subject, new string[1]
				{
					opiekun
				});
			}
		}
	}
}
