/*
 * Base for every mail class here: a subclass names an HTML template, fills values with
 * placeholder-to-text pairs, then calls Send, which renders the template with those pairs and
 * mails the result. If the template cannot be loaded, Send quietly does nothing.
 */
using Mailer;
using Meltalix.App;
using Meltalix.Business;
using System.Collections.Generic;
using System.IO;

namespace Meltalix.Mailing
{
	public class MailerCore
	{
		protected string HtmlBody
		{
			get;
			private set;
		} = string.Empty;

		private readonly MailService mailer;

		private bool can_send = false;

		private readonly string file_name = string.Empty;

		/// <summary>
		/// Entries are added with Dictionary.Add, so a second SendMsg on the same instance throws
		/// on a repeated key; use a new instance per message.
		/// </summary>
		protected Dictionary<string, string> values = new Dictionary<string, string>();

		public MailerCore(ContextApp context, string file_name)
		{
			// For example, "Mt940Report" becomes "Mt940Report.html", which is looked up in the
			// MailTemp folder under MobConstants.START_APP_PATH.
			this.file_name = file_name + ".html";
			this.mailer = new MailService(context.MailSystem.MailSetting);
		}

		protected void LoadHtmlContent()
		{
			// Any exception is swallowed here, so can_send and HtmlBody keep their earlier values.
			try
			{
				this.HtmlBody = Mailer.Helper.LoadHtmlContent(Path.Combine(MobConstants.START_APP_PATH, "MailTemp"), this.file_name, this.values);
				this.can_send = true;
			}
			catch
			{
			}
		}

		public void Send(string subject, params string[] mails)
		{
			this.LoadHtmlContent();
			if (this.can_send)
			{
				this.mailer.Send(subject, HtmlBody, null, mails);
			}
		}
	}
}
