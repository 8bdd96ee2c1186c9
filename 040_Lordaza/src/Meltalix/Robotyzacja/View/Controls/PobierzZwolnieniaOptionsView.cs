using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace Meltalix.Robotyzacja.View.Controls;

/// <summary>
/// Options of downloading sick-leave certificates: the first day to fetch and the folder the files go to.
/// </summary>
public class PobierzZwolnieniaOptionsView : XtraUserControl
{
    private LayoutControl layoutControl1;

    private LayoutControlGroup Root;

    private DateEdit dataOdEdit;

    private ButtonEdit folderEdit;

    private LayoutControlItem layoutControlItem1;

    private LayoutControlItem layoutControlItem2;

    public DateTime DataOd => dataOdEdit.DateTime;

    public string FolderDest => folderEdit.Text;

    public PobierzZwolnieniaOptionsView()
    {
        InitializeComponent();
        dataOdEdit.DateTime = DateTime.Today.AddMonths(-1);
    }

    public void HideFolderDest()
    {
        layoutControlItem2.Visibility = LayoutVisibility.Never;
    }

    public bool ValidateData()
    {
        if (dataOdEdit.DateTime == DateTime.MinValue || dataOdEdit.DateTime > DateTime.Today)
        {
            Common.UI.CommonDialogs.MessageBoxInfo("Podaj datę początkową nie późniejszą niż dziś");
            return false;
        }
        if (layoutControlItem2.Visibility != LayoutVisibility.Never && !Directory.Exists(folderEdit.Text))
        {
            Common.UI.CommonDialogs.MessageBoxInfo("Wybierz istniejący katalog docelowy");
            return false;
        }
        return true;
    }

    private void FolderEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
        using (var dialog = new XtraFolderBrowserDialog())
        {
            dialog.SelectedPath = folderEdit.Text;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                folderEdit.Text = dialog.SelectedPath;
            }
        }
    }

    private void InitializeComponent()
    {
        layoutControl1 = new LayoutControl();
        Root = new LayoutControlGroup();
        dataOdEdit = new DateEdit();
        folderEdit = new ButtonEdit();
        layoutControlItem1 = new LayoutControlItem();
        layoutControlItem2 = new LayoutControlItem();
        layoutControl1.BeginInit();
        layoutControl1.SuspendLayout();
        Root.BeginInit();
        layoutControlItem1.BeginInit();
        layoutControlItem2.BeginInit();
        SuspendLayout();
        layoutControl1.Controls.Add(dataOdEdit);
        layoutControl1.Controls.Add(folderEdit);
        layoutControl1.Dock = DockStyle.Fill;
        layoutControl1.Name = "layoutControl1";
        layoutControl1.Root = Root;
        Root.GroupBordersVisible = false;
        Root.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1, layoutControlItem2 });
        Root.Name = "Root";
        Root.TextVisible = false;
        dataOdEdit.Name = "dataOdEdit";
        folderEdit.Name = "folderEdit";
        folderEdit.ButtonClick += FolderEdit_ButtonClick;
        layoutControlItem1.Control = dataOdEdit;
        layoutControlItem1.Location = new System.Drawing.Point(0, 0);
        layoutControlItem1.Name = "layoutControlItem1";
        layoutControlItem1.Size = new System.Drawing.Size(553, 40);
        layoutControlItem1.Text = "Pobierz od dnia:";
        layoutControlItem2.Control = folderEdit;
        layoutControlItem2.Location = new System.Drawing.Point(0, 40);
        layoutControlItem2.Name = "layoutControlItem2";
        layoutControlItem2.Size = new System.Drawing.Size(553, 40);
        layoutControlItem2.Text = "Katalog docelowy:";
        Controls.Add(layoutControl1);
        Name = "PobierzZwolnieniaOptionsView";
        Size = new System.Drawing.Size(573, 157);
        layoutControl1.EndInit();
        layoutControl1.ResumeLayout(false);
        Root.EndInit();
        layoutControlItem1.EndInit();
        layoutControlItem2.EndInit();
        ResumeLayout(false);
    }
}
