using System.Collections.Generic;
using System.Windows.Forms;
using Common.UI.Dialogs;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Common.Core.View.Dialogs
{
    /// <summary>
    /// Lets the user pick one of the given items from a list.
    /// </summary>
    public class DynamicParametersDialog : BaseOkCancelDialog
    {
        private readonly LookUpEdit itemEdit = new LookUpEdit { Dock = DockStyle.Top, Name = "itemEdit" };
        private readonly LabelControl captionLabel = new LabelControl { Dock = DockStyle.Top };

        public DynamicParametersDialog()
        {
            ClientSize = new System.Drawing.Size(400, 180);
            mainPanel.Controls.Add(itemEdit);
            mainPanel.Controls.Add(captionLabel);
        }

        public object SelectedItem => itemEdit.GetSelectedDataRow();

        /// <summary>
        /// items are shown by displayMember, told apart by valueMember, and listed in the column
        /// columnField.
        /// </summary>
        public void Init(string title, string caption, List<object> items, string displayMember, string valueMember, string columnField)
        {
            Text = title;
            captionLabel.Text = caption;
            itemEdit.Properties.DisplayMember = displayMember;
            itemEdit.Properties.ValueMember = valueMember;
            itemEdit.Properties.Columns.Add(new LookUpColumnInfo(columnField, caption));
            itemEdit.Properties.DataSource = items;
        }

        protected override bool IsFormValid()
        {
            return SelectedItem != null;
        }

        protected override void OnOkClick()
        {
            DialogResult = DialogResult.OK;
        }
    }
}
