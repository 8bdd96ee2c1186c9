/*
 * Lets the user send an SMS built from templates and logs the send. It stops with an error when
 * KonfiguracjaSynchronizacji is empty. Otherwise it loads SMS templates of the requested kind,
 * fills their placeholders with GetMessage and opens SmsDialog with the single phone number. When
 * the dialog returns OK, a Logs row is written and a confirmation is shown.
 */
using Common.Core.View.Dialogs;
using Common.Enums;
using Meltalix.Business;
using Meltalix.Business.Sms;
using Meltalix.DB;
using Meltalix.DB.Model;
using Meltalix.Lang;
using NHibernate;
using NHibernate.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Meltalix.Utils.Senders
{
    public class SmsSender : SenderCore
    {
        public static void SendSms(ContextApp context, RodzajSzablonu rodzaj, string telefon, Dictionary<string, string> values)
        {
            // A null or empty configuration string stops the method before any template is loaded.
            if (string.IsNullOrEmpty(KonfiguracjaTableHelper.KonfiguracjaSynchronizacji))
            {
                Common.UI.CommonDialogs.MessageBoxError(MainLang.error_connect_sms);
                return;
            }
            List<Szablony> found = context.DbSession.Query<Szablony>().Where(r => r.Typ.ToUpper() == "SMS").ToList();
            found = SearchSzablon(rodzaj, found);
            List<SmsDaneClass> result = new List<SmsDaneClass>();
            foreach (Szablony item in found)
            {
                result.Add(new SmsDaneClass(item.Rodzaj, item.Tresc, GetMessage(item.Tresc, values), item.Nazwa, item.TytulMsg));
            }
            var dialog = new SmsDialog(new List<string>() { telefon }, result);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                var logi = new Logs
                {
                    ExecDate = DateTime.Now,
                    Query = String.Format(MainLang.message_sent_to, dialog.Telefon),
                    TableName = ""
                };
                using (ITransaction trans = context.DbSession.BeginTransaction())
                {
                    // The log row is saved and committed only when a user is logged in. Without
                    // one, nothing is saved, yet the success message still appears.
                    if (context.LoginUser != null)
                    {
                        logi.UserLogin = context.LoginUser.Name;
                        context.DbSession.Save(logi);
                        trans.Commit();
                    }
                    Common.UI.CommonDialogs.MessageBoxInfo(MainLang.message_sent);
                }
            }
        }
    }
}
