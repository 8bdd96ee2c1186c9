using Common.Analizer.Items;
using Common.UI;
using Common.UI.Dialogs;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Common.Analizer.View.Dialogs
{
    /// <summary>
    /// Sets up a run of analyses at once: the period, the client and the analyses to run.
    /// </summary>
    public class AnalizyKreatorWizard : BaseOkCancelDialog
    {
        private readonly List<TypAnalizyItem> typy;
        private readonly DateEdit okresEdit = new DateEdit();
        private readonly CheckedListBox typyList = new CheckedListBox() { Dock = DockStyle.Right, Width = 300, CheckOnClick = true };
        private readonly GridControl klienciGrid;
        private readonly GridView klienciView;

        public DateTime Okres => okresEdit.DateTime;
        public KlientDirItem KlientDir => (klienciView.GetFocusedRow() as ChooseClientDirDialog.KlientDirRow)?.Item;
        public List<TypAnalizyItem> TypyAnalizy => typy.Where(a => a.Selected).ToList();

        public AnalizyKreatorWizard(List<TypAnalizyItem> typy)
        {
            this.typy = typy;
            Text = "Kreator analiz";
            ClientSize = new System.Drawing.Size(1000, 550);
            okresEdit.DateTime = DateTime.Now.AddMonths(-1);
            okresEdit.Dock = DockStyle.Top;
            typyList.Items.AddRange(typy.Select(a => a.Label).ToArray());
            typyList.ItemCheck += TypyList_ItemCheck;
            klienciGrid = ChooseClientDirDialog.KlienciGrid(out klienciView);
            mainPanel.Controls.Add(klienciGrid);
            mainPanel.Controls.Add(typyList);
            mainPanel.Controls.Add(okresEdit);
        }

        private void TypyList_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            typy[e.Index].Selected = e.NewValue == CheckState.Checked;
        }

        protected override void LoadForm()
        {
            base.LoadForm();
            klienciGrid.DataSource = ChooseClientDirDialog.LoadRows(Context);
        }

        protected override bool IsFormValid()
        {
            if (KlientDir == null)
            {
                CommonDialogs.MessageBoxInfo("Wybierz klienta");
                return false;
            }
            if (TypyAnalizy.Count == 0)
            {
                CommonDialogs.MessageBoxInfo("Wybierz analizy");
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
