/*
 * Builds one HTML section per client from worker report rows and mails it to the given addresses
 * using the "Mt940Report" template, along with today's date and a name.
 */
using Common.Functions;
using Meltalix.Business;
using Meltalix.Business.Worker;
using Meltalix.DB.Model;
using Meltalix.App;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Meltalix.Mailing
{
	public class Mt940ReportMail : MailerCore
	{
		public Mt940ReportMail(ContextApp context) : 
			base(context, "Mt940Report")
		{
		}

		public void SendMsg(string subject, string imie_naz, List<WorkerInfoReport> rows, params string[] emails)
		{
			this.values.Add("[_DATA_]", Converters.DateToString(DateTime.Now));
			string temp = string.Empty;
			// Rows are grouped by their Klient object, so each distinct client gets one h3 heading
			// showing its PritenoLogin, followed by its own table.
			foreach (IGrouping<Kontrahenci, WorkerInfoReport> klient in from a in rows
			group a by a.Klient)
			{
				temp += ("<h3>" + klient.Key.PritenoLogin + "</h3><table id=\"t1\">");
				temp += "<tr><th>Informacja</th></tr>";
				// Each message becomes one table row, with "<br/>" between rows; two messages give
				// "<tr><td>m1</td></tr><br/><tr><td>m2</td></tr>".
				temp += string.Join("<br/>", (from a in klient.ToList()
				select "<tr><td>" + a.Message + "</td></tr>").ToList());
				temp += "</table>";
			}
			// If rows is empty, no groups are produced and [_CONTENT_] is an empty string.
			this.values.Add("[_CONTENT_]", temp);
			this.values.Add("[_IMIE_NAZWISKO_]", imie_naz);
			Send(subject, emails);
		}
	}
}
