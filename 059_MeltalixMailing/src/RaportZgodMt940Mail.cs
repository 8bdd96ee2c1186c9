/*
 * Mails the "RaportZgodMt940" template, filled with a name and a prebuilt rows string, to one
 * address under a fixed subject.
 */
using Mailer;
using Meltalix.Business;
using Meltalix.App;

namespace Meltalix.Mailing
{
	public class RaportZgodMt940Mail : MailerCore
	{
		public RaportZgodMt940Mail(ContextApp context) : 
			base(context, "RaportZgodMt940")
		{
		}

		public void SendMsg(string imieNaz, string rows, string opiekunEmail)
		{
			// Without an address, nothing is added to values and nothing is sent.
			if (!string.IsNullOrEmpty(opiekunEmail))
			{
				this.values.Add("[_IMIE_NAZWISKO_]", imieNaz);
				this.values.Add("[_ROWS_]", rows);
				Send("Meltalix MT940 - lista wygasających zgód", new string[1]
				{
					opiekunEmail
				});
			}
		}
	}
}
