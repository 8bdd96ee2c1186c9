using Common.Enums;
using Common.Functions;
using Common.Stats.Helpers;
using Common.Stats.Items;
using Common.Stats.View.Modules;
using Common.UI;
using Common.UI.Dialogs;
using Meltalix.Data.Interfaces;
using Meltalix.DB.Model;
using System;
using System.Windows.Forms;

namespace Common.Stats.View.Dialogs
{
    /// <summary>
    /// One user's work for one client in the report's period: time booking documents and on other
    /// activities, and the client's documents in the FK program.
    /// </summary>
    public class ClientAnalizeDialog : BaseOkDialog
    {
        private readonly RentownoscItem item;
        private readonly DateTime dataOd;
        private readonly DateTime dataDo;
        private readonly Users user;
        private readonly IProgramFKClass program;
        private readonly IStatsFk statsFk;
        private readonly KeyValueControl ksiegowanieValue = new KeyValueControl() { HideIcon = true, Key = Langs.Stats.KsiegowanieDokumentow + ": " };
        private readonly KeyValueControl czynnosciValue = new KeyValueControl() { HideIcon = true, Key = Langs.Stats.CzynnosciPozostale + ": " };
        private readonly KeyValueControl fkZakupValue = new KeyValueControl() { HideIcon = true, Key = "Dokumenty FK (zakup): " };
        private readonly KeyValueControl fkSprzedazValue = new KeyValueControl() { HideIcon = true, Key = "Dokumenty FK (sprzedaż): " };

        public ClientAnalizeDialog(RentownoscItem item, DateTime dataOd, DateTime dataDo, Users user, IProgramFKClass program, IStatsFk statsFk)
        {
            this.item = item;
            this.dataOd = dataOd;
            this.dataDo = dataDo;
            this.user = user;
            this.program = program;
            this.statsFk = statsFk;
            Text = $"{Langs.Stats.AnalizaKlienta}: {item.Klient.Nazwa}";
            ClientSize = new System.Drawing.Size(600, 300);
            mainPanel.Controls.Add(DialogControls.Table(
                (Langs.Stats.Uzytkownik, new Label() { Text = user.Name }),
                (Langs.Stats.Okres, new Label() { Text = $"{dataOd.DateToString()} - {dataDo.DateToString()}" }),
                ("", ksiegowanieValue), ("", czynnosciValue), ("", fkZakupValue), ("", fkSprzedazValue)));
        }

        protected override void LoadForm()
        {
            base.LoadForm();
            try
            {
                var ksiegowanie = CzasPracyHelper.GetCzasKsiegowaniaDok(Context, TypStatystyk.scan, dataOd, dataDo, user.Name, item.Klient.NIP);
                ksiegowanieValue.Value = $"{ksiegowanie} min.";
                var czynnosci = CzasPracyHelper.GetCzynnosciDodatkowe(Context, dataOd, dataDo, user.ID, item.Klient.ID);
                czynnosciValue.Value = $"{czynnosci} min.";
                var baza = program?.GetSqlNameByFirmName(item.Klient.PritenoLogin);
                if (statsFk != null && !string.IsNullOrEmpty(baza))
                {
                    fkZakupValue.Value = statsFk.GetFkDocCount(baza, dataOd, dataDo, TypRejestru.Zakup).ToString();
                    fkSprzedazValue.Value = statsFk.GetFkDocCount(baza, dataOd, dataDo, TypRejestru.Sprzedaz).ToString();
                }
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            DialogResult = DialogResult.OK;
        }
    }
}
