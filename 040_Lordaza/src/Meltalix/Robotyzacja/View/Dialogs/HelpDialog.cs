using System.Windows.Forms;
using Common.UI.Dialogs;
using DevExpress.XtraEditors;

namespace Meltalix.Robotyzacja.View.Dialogs;

/// <summary>
/// Shows the help text of an option under its title.
/// </summary>
public class HelpDialog : BaseOkDialog
{
    private MemoEdit msgEdit;

    public HelpDialog(string title, string msg)
    {
        InitializeComponent();
        Text = title;
        msgEdit.Text = msg;
    }

    protected override void OnOkClick()
    {
        base.OnOkClick();
        DialogResult = DialogResult.OK;
    }

    private void InitializeComponent()
    {
        msgEdit = new MemoEdit();
        mainPanel.SuspendLayout();
        SuspendLayout();
        msgEdit.Dock = DockStyle.Fill;
        msgEdit.Name = "msgEdit";
        msgEdit.Properties.ReadOnly = true;
        mainPanel.Controls.Add(msgEdit);
        ClientSize = new System.Drawing.Size(500, 300);
        Name = "HelpDialog";
        mainPanel.ResumeLayout(false);
        ResumeLayout(false);
    }
}
