using Common.Functions;
using Common.Stats.Items;
using Common.Stats.Managers;
using Common.UI;
using Common.UI.Dialogs;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Meltalix.Data.Interfaces;
using System;
using System.Windows.Forms;

namespace Common.Stats.View.Dialogs
{
    /// <summary>
    /// Ranks the office's clients by how punctually they paid its invoices over the chosen months,
    /// with the invoices of the selected client below.
    /// </summary>
    public class PayRankDialog : BaseOkDialog
    {
        private readonly IProgramFKClass program;
        private readonly ComboBoxEdit okresEdit = new ComboBoxEdit();
        private readonly GridControl rankGrid;
        private readonly GridView rankView;
        private readonly GridControl fvatGrid;
        private readonly GridView fvatView;

        public PayRankDialog(IProgramFKClass program)
        {
            this.program = program;
            Text = "Pay Rank";
            ClientSize = new System.Drawing.Size(1000, 700);

            okresEdit.Properties.Items.AddRange(new object[] { PayRankMiesiaceWstecz.Miesiacy6.DescriptionAttr(), PayRankMiesiaceWstecz.Miesiacy12.DescriptionAttr() });
            okresEdit.SelectedIndex = 0;
            var generujButton = new SimpleButton() { Text = "Generuj" };
            generujButton.Click += GenerujButton_Click;

            rankGrid = DialogControls.Grid(out rankView, ("RankNumber", "Miejsce"), ("Rank", "Punkty"), ("KlientFkName", "Klient"), ("KlientNip", "NIP"));
            rankView.FocusedRowChanged += RankView_FocusedRowChanged;
            fvatGrid = DialogControls.Grid(out fvatView, ("FvatNr", "Faktura"), ("DataWystawienia", "Data wystawienia"), ("TerminPlatnosci", "Termin płatności"),
                ("DataZaplaty", "Data zapłaty"), ("RankPkt", "Punkty"));
            fvatGrid.Dock = DockStyle.Bottom;
            fvatGrid.Height = 250;

            mainPanel.Controls.Add(rankGrid);
            mainPanel.Controls.Add(fvatGrid);
            mainPanel.Controls.Add(DialogControls.Table(("Okres wstecz", okresEdit), ("", generujButton)));
        }

        private void GenerujButton_Click(object sender, EventArgs e)
        {
            var okres = okresEdit.SelectedIndex == 1 ? PayRankMiesiaceWstecz.Miesiacy12 : PayRankMiesiaceWstecz.Miesiacy6;
            try
            {
                Context.ShowWaiter(Langs.Stats.GenerowanieRaportu, "Proszę czekać");
                var manager = new PayRankManager(Context);
                manager.Execute(program, okres);
                rankGrid.DataSource = manager.Items;
                ShowFvat();
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
            finally
            {
                Context.CloseWaiter();
            }
        }

        private void ShowFvat()
        {
            fvatGrid.DataSource = (rankView.GetFocusedRow() as PayRankItem)?.FvatItems;
        }

        private void RankView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ShowFvat();
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            DialogResult = DialogResult.OK;
        }
    }
}
