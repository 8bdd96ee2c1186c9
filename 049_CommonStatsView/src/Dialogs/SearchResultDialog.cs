using Common.UI.Dialogs;
using DevExpress.XtraGrid.Views.Grid;
using Meltalix.Data.Items;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Common.Stats.View.Dialogs
{
    /// <summary>
    /// Lists the FK documents of the searched counterparty found in the offices's clients.
    /// </summary>
    public class SearchResultDialog : BaseOkDialog
    {
        private class Wiersz
        {
            public string Klient { get; set; }
            public string LoginFk { get; set; }
            public string Rejestr { get; set; }
            public string NumerDokumentu { get; set; }
            public DateTime? DataWystawienia { get; set; }
            public string Kontrahent { get; set; }
            public string NIP { get; set; }
        }

        public SearchResultDialog(List<SearchInFkResultItem> lista, string nip, string nazwa)
        {
            Text = $"Wyniki wyszukiwania {nip} {nazwa}".Trim();
            ClientSize = new System.Drawing.Size(1000, 600);
            var grid = DialogControls.Grid(out GridView view, ("Klient", "Klient"), ("LoginFk", "Login FK"), ("Rejestr", "Rejestr"),
                ("NumerDokumentu", "Numer dokumentu"), ("DataWystawienia", "Data wystawienia"), ("Kontrahent", "Kontrahent"), ("NIP", "NIP"));
            grid.DataSource = lista.SelectMany(k => k.Dokumenty.Select(d => new Wiersz()
            {
                Klient = k.KlientName,
                LoginFk = k.KlientLoginFk,
                Rejestr = d.Rejestr,
                NumerDokumentu = d.NumerDokumentu,
                DataWystawienia = d.DataWystawienia,
                Kontrahent = d.Kontrahent?.Nazwa,
                NIP = d.Kontrahent?.NIP
            })).ToList();
            mainPanel.Controls.Add(grid);
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            DialogResult = DialogResult.OK;
        }
    }
}
