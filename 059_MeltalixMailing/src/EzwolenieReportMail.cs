/*
 * Fills the "EzwolenieReport" HTML template with today's date, the joined rows and a name, then
 * mails it to a single address through MailerCore.Send.
 */
using Common.Functions;
using Mailer;
using Meltalix.Business;
using Meltalix.App;
using System;
using System.Collections.Generic;

namespace Meltalix.Mailing
{
	public class EzwolenieReportMail : MailerCore
	{
		public EzwolenieReportMail(ContextApp context) : 
			base(context, "EzwolenieReport")
		{
		}

		public void SendMsg(string subject, string imie_naz, string opiekunEmail, List<string> rows)
		{
			this.values.Add("[_DATA_]", Converters.DateToString(DateTime.Now));
			// Rows are separated by a dashed line, so ["a","b"] becomes
			// "a<br/>---------------<br/>b"; an empty list gives an empty string.
			this.values.Add("[_ROWS_]", string.Join("<br/>---------------<br/>", rows));
			this.values.Add("[_IMIE_NAZWISKO_]", imie_naz);
			Send(subject, new string[1]
			{
				opiekunEmail
			});
		}
	}
}
