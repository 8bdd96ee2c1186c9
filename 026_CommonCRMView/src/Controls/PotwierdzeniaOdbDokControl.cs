using Common.CRM.View.Dialogs;
using Common.Enums;
using Common.UI;
using Meltalix.DB.Model;
using Meltalix.Lang;
using Meltalix.Mailing;
using Meltalix.Utils.Senders;
using NHibernate.Linq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common.CRM.View.Controls
{
    /// <summary>
    /// The confirmations that the client's documents for a month were received. A new one is made
    /// in PotwOdbDokDialog; after it the client's carer is told by e-mail when the office's mail
    /// settings say so, and the client by e-mail or SMS when the dialog asks for it.
    /// </summary>
    public class PotwierdzeniaOdbDokControl : BaseView
    {
        private readonly KlientLista<PotwierdzeniaOdbDok> potwierdzenia;

        public override string ViewName => "Potwierdzenia odb. dok.";

        public PotwierdzeniaOdbDokControl()
        {
            var grupa = KlientTabRows.Grupa(this, Langs.CRM.PotwierdzenieOdbioruDokumentow, 0);
            potwierdzenia = new KlientLista<PotwierdzeniaOdbDok>(this, grupa, false, LoadPotwierdzenia,
                potwierdzenie => new PotwOdbDokDialog { Context = Context },
                potwierdzenie => "Czy na pewno chcesz usunąć potwierdzenie odbioru dokumentów za okres " + potwierdzenie.RokMiesiac + "?",
                "RokMiesiac", "Okres", "DataOdbioru", "Data odbioru", "Users.Name", "Odebrał/a", "Ilosc", "Ilość dokumentów",
                "Kompletne", "Kompletne", "Uzupelnienie", "Uzupełnienie", "UzupelnienieCount", "Ilość uzupełnionych", "Uwagi", "Uwagi")
            {
                PoZapisie = dialog => Powiadom((PotwOdbDokDialog)dialog),
                PrzedUsunieciem = potwierdzenie => potwierdzenie.Kontrahenci?.PotwierdzeniaOdbDok.Remove(potwierdzenie)
            };
        }

        public override void LoadControl()
        {
            base.LoadControl();
            potwierdzenia.Load();
        }

        private List<PotwierdzeniaOdbDok> LoadPotwierdzenia()
        {
            return Context.DbSession.Query<PotwierdzeniaOdbDok>()
                .Where(a => a.Kontrahenci.ID == Kontrahent.ID)
                .OrderByDescending(a => a.RokMiesiac).ThenByDescending(a => a.DataOdbioru).ToList();
        }

        private void Powiadom(PotwOdbDokDialog dialog)
        {
            var knt = dialog.Kontrahent;
            var values = new Dictionary<string, string>
            {
                { "[_KLIENT_]", knt.Nazwa },
                { "[_OKRES_]", dialog.Okres },
                { "[_DATA_]", dialog.DataOdbioru }
            };
            var rodzaj = RodzajSzablonu.PotwierdzenieOdbioruDokumentów;
            try
            {
                var opiekun = knt.Users;
                if (Context.MailSystem.DostarczonoDokumenty && !string.IsNullOrEmpty(opiekun?.Email))
                {
                    new RaportOdbDokMail(Context).SendMsg(Langs.CRM.PotwierdzenieOdbioruDokumentow, opiekun.FriendlyName(), dialog.DataOdbioru,
                        dialog.Kompletne, knt.Nazwa, dialog.Okres, opiekun.Email);
                }
                if (dialog.SendEmail && dialog.SzablonEmail != null)
                {
                    EmailExtendedSender.SendMail(Context.DbSession, rodzaj, knt.Email, values,
                        SenderCore.GetMessage(dialog.SzablonEmail.Tresc, values), dialog.SzablonEmail.TytulMsg);
                }
                if (dialog.SendSms)
                {
                    SmsSender.SendSms(Context, rodzaj, knt.Telefon, values);
                }
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }
    }
}
