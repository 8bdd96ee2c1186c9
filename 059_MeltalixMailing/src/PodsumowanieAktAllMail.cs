/*
 * Mails the "PodsAktywnosciAll" template, filled with a name and a data text, to all given admin
 * addresses; an empty admins array sends nothing.
 */
using Mailer;
using Meltalix.Business;
using Meltalix.App;

namespace Meltalix.Mailing
{
	public class PodsumowanieAktAllMail : MailerCore
	{
		public PodsumowanieAktAllMail(ContextApp context) : 
			base(context, "PodsAktywnosciAll")
		{
		}

		public void SendMsg(string subject, string imie_naz, string dane, params string[] admins)
		{
			if (admins.Length != 0)
			{
				this.values.Add("[_IMIE_NAZWISKO_]", imie_naz);
				this.values.Add("[_DANE_]", dane);
				Send(subject, admins);
			}
		}
	}
}
