using Common.Analizer.View.Controls;
using Common.UI.Dialogs;
using DevExpress.XtraGrid.Views.Grid;
using Meltalix.Data.Items;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Common.Analizer.View.Dialogs
{
    /// <summary>
    /// Picks one of several JPK files found for the period (the filing and its corrections).
    /// </summary>
    public class WybierzJpkDialog : BaseOkCancelDialog
    {
        private readonly GridView jpkView;

        public JpkItem SelectedItem => jpkView.GetFocusedRow() as JpkItem;

        public WybierzJpkDialog(List<JpkItem> items)
        {
            Text = "Wybierz plik JPK";
            ClientSize = new System.Drawing.Size(800, 400);
            var grid = GridHelper.Grid(out jpkView, ("NazwaPliku", "Plik"), ("Rok", "Rok"), ("Miesiac", "Miesiąc"), ("CelZlozenia", "Cel złożenia"),
                ("DataUtworzeniaPliku", "Data utworzenia"));
            grid.DataSource = items;
            mainPanel.Controls.Add(grid);
        }

        protected override bool IsFormValid()
        {
            return SelectedItem != null;
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            DialogResult = DialogResult.OK;
        }
    }
}
