/*
 * Sends an e-mail through the default mail client. When no body is given, the user first picks a
 * template. Templates of type E-MAIL are loaded, narrowed to the requested kind, filled with the
 * values and offered in a dialog. The chosen template supplies both body and title. If the dialog
 * is cancelled, or the body stays empty, nothing is sent.
 */
using Common.Core.View.Dialogs;
using Common.Enums;
using Mailer;
using Meltalix.Business.Sms;
using Meltalix.DB.Model;
using NHibernate;
using NHibernate.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Meltalix.Utils.Senders
{
    public class EmailExtendedSender : SenderCore
    {
        public static void SendMail(ISession session, RodzajSzablonu rodzaj, string email, Dictionary<string, string> values, string body = "", string title = "")
        {
            if (string.IsNullOrEmpty(body))
            {
                // ToUpper on the stored Typ makes the match ignore case. SearchSzablon narrows
                // this loaded list in memory.
                List<Szablony> found = session.Query<Szablony>().Where(r => r.Typ.ToUpper() == "E-MAIL").ToList();
                found = SearchSzablon(rodzaj, found);
                var result = new List<SmsDaneClass>();
                foreach (Szablony item in found)
                {
                    result.Add(new SmsDaneClass(item.Rodzaj, item.Tresc, GetMessage(item.Tresc, values), item.Nazwa, item.TytulMsg));
                }
                var dialog = new DynamicParametersDialog();
                dialog.Init("Wybiersz szablon", "Szablon", result.Cast<object>().ToList(), "Nazwa", "Nazwa", "Nazwa");
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    body = ((SmsDaneClass)dialog.SelectedItem).Wiadomosc;
                    // The template's title replaces whatever title the caller passed, including an
                    // empty one.
                    title = (dialog.SelectedItem as SmsDaneClass).Title;
                }
            }

            if (!string.IsNullOrEmpty(body))
                MailClient.SendEmailDefualtClient(email, title, body);
        }
    }
}
