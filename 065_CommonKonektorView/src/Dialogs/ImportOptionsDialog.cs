using Common.UI.Dialogs;
using DevExpress.XtraEditors;
using Meltalix.Data.Items;
using System.Drawing;
using System.Windows.Forms;

namespace Common.Konektor.View.Dialogs
{
    /// <summary>
    /// Base of the import option dialogs: labelled editors one under another, the first choosing
    /// between all listed documents (RodzajZanzacznia 0) and the selected ones (1). Derived dialogs
    /// fill ImportParams in OnOkClick before calling the base.
    /// </summary>
    public class ImportOptionsDialog : BaseOkCancelDialog
    {
        private int top = 12;
        private readonly ComboBoxEdit zaznaczenieEdit = new ComboBoxEdit { Name = "zaznaczenieEdit" };

        public ImportParams ImportParams { get; } = new ImportParams();

        public int RodzajZanzacznia => zaznaczenieEdit.SelectedIndex > 0 ? 1 : 0;

        public ImportOptionsDialog(string title, bool zaznaczone)
        {
            Text = title;
            StartPosition = FormStartPosition.CenterParent;
            zaznaczenieEdit.Properties.Items.AddRange(new[] { "Wszystkie dokumenty", "Zaznaczone dokumenty" });
            zaznaczenieEdit.SelectedIndex = zaznaczone ? 1 : 0;
            Add("Importuj", zaznaczenieEdit);
        }

        protected T Add<T>(string label, T edit) where T : Control
        {
            mainPanel.Controls.Add(new Label { Text = label, Location = new Point(12, top + 3), AutoSize = true });
            edit.Location = new Point(170, top);
            edit.Width = 300;
            mainPanel.Controls.Add(edit);
            top += 32;
            ClientSize = new Size(490, top + 70);
            return edit;
        }

        protected LookUpEdit AddLookUp(string label, object source, string display, string value)
        {
            var edit = Add(label, new LookUpEdit());
            edit.Properties.DataSource = source;
            edit.Properties.DisplayMember = display;
            edit.Properties.ValueMember = value;
            return edit;
        }

        protected static int? ToInt(object v)
        {
            return v == null ? (int?)null : System.Convert.ToInt32(v);
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            ImportParams.RodzajZanzacznia = RodzajZanzacznia;
            DialogResult = DialogResult.OK;
        }
    }
}
