using System.Linq;
using System.Windows.Forms;
using Common.Settings;
using Common.UI.Dialogs;
using DevExpress.XtraEditors;

namespace Common.Core.View.Dialogs
{
    /// <summary>
    /// The administrator's panel: the program's database connections, and a button that closes
    /// it with Yes to make the program's administrator account.
    /// </summary>
    public class SAPanelDialog : BaseOkDialog
    {
        public SAPanelDialog(ApplicationSettings settings) : base("Zamknij")
        {
            Text = "Panel administratora";
            ClientSize = new System.Drawing.Size(500, 300);
            var list = new ListBox { Dock = DockStyle.Fill };
            list.Items.AddRange(settings.Settings.ConnectionItems.Select(c => (object)$"{c.Nazwa}: {c.Server} / {c.Database}").ToArray());
            var admin = new SimpleButton { Text = "Utwórz konto administratora", Dock = DockStyle.Bottom, Name = "adminButton" };
            admin.Click += (s, e) => DialogResult = DialogResult.Yes;
            mainPanel.Controls.Add(list);
            mainPanel.Controls.Add(admin);
        }

        protected override void OnOkClick()
        {
            DialogResult = DialogResult.OK;
        }
    }
}
