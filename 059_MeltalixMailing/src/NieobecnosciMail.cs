/*
 * Mails the "Nieobecnosci" template to one address, with today's date under [_DZIEN_], the given
 * list text under [_DANE_], and a name.
 */
using Common.Functions;
using Meltalix.Business;
using Meltalix.App;
using System;

namespace Meltalix.Mailing
{
	public class NieobecnosciMail : MailerCore
	{
		public NieobecnosciMail(ContextApp context) : 
			base(context, "Nieobecnosci")
		{
		}

		public void SendMsg(string subject, string lista_nieobec, string imie_naz, string opiekun)
		{
			this.values.Add("[_DZIEN_]", Converters.DateToString(DateTime.Now));
			this.values.Add("[_DANE_]", lista_nieobec);
			this.values.Add("[_IMIE_NAZWISKO_]", imie_naz);
			Send(subject, new string[1]
			{
				opiekun
			});
		}
	}
}
