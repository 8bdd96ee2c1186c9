using Common.Functions;
using Meltalix.Business;
using System;

namespace Meltalix.Mailing
{
	public class AudytMail : MailerCore
	{
		public AudytMail(ContextApp context) :
			base(context, "AudytReport")
		{
		}

		/// <summary>
		/// The report rows and the VAT status rows are table rows of the audit (document, errors; NIP, invoice).
		/// </summary>
		public void SendMsg(string subject, string imie_naz, string firma, string raport, string status_vat, params string[] emails)
		{
			this.values.Add("[_DATA_]", Converters.DateToString(DateTime.Now));
			this.values.Add("[_IMIE_NAZWISKO_]", imie_naz);
			this.values.Add("[_FIRMA_]", firma);
			this.values.Add("[_RAPORT_]", raport);
			this.values.Add("[_STATUS_VAT_]", status_vat);
			Send(subject, emails);
		}
	}
}
