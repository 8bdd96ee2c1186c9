using Common.Analizer.Items;
using Common.Analizer.View.Controls;
using Common.UI;
using Common.UI.Dialogs;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Meltalix.Business;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Common.Analizer.View.Dialogs
{
    /// <summary>
    /// Picks a client that has a folder of JPK files.
    /// </summary>
    public class ChooseClientDirDialog : BaseOkCancelDialog
    {
        /// <summary>
        /// One row of the client list.
        /// </summary>
        internal class KlientDirRow
        {
            public string Nazwa { get; set; }
            public string LoginFk { get; set; }
            public string Path { get; set; }
            public KlientDirItem Item { get; set; }
        }

        private readonly GridControl klienciGrid;
        private readonly GridView klienciView;

        public KlientDirItem KlientDir => (klienciView.GetFocusedRow() as KlientDirRow)?.Item;

        public ChooseClientDirDialog()
        {
            Text = "Wybierz klienta";
            ClientSize = new System.Drawing.Size(800, 500);
            klienciGrid = KlienciGrid(out klienciView);
            mainPanel.Controls.Add(klienciGrid);
        }

        internal static GridControl KlienciGrid(out GridView view)
        {
            return GridHelper.Grid(out view, ("Nazwa", "Klient"), ("LoginFk", "Login FK"), ("Path", "Katalog"));
        }

        internal static List<KlientDirRow> LoadRows(ContextApp context)
        {
            return KlientDirLoader.Load(context, out _).Select(a => new KlientDirRow() { Nazwa = a.Klient.Nazwa, LoginFk = a.Klient.PritenoLogin, Path = a.Path, Item = a }).ToList();
        }

        protected override void LoadForm()
        {
            base.LoadForm();
            klienciGrid.DataSource = LoadRows(Context);
        }

        protected override bool IsFormValid()
        {
            if (KlientDir == null)
            {
                CommonDialogs.MessageBoxInfo("Wybierz klienta");
                return false;
            }
            return true;
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            DialogResult = DialogResult.OK;
        }
    }
}
