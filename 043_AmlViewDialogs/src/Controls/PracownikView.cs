using System.Collections.Generic;
using System.Windows.Forms;
using Common.Enums;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Meltalix.DB.Model;
using Meltalix.Lang;

namespace Aml.View.Controls
{
    /// <summary>
    /// Chooses the employee (user) responsible for a RODO task.
    /// </summary>
    public class PracownikView : XtraUserControl
    {
        private readonly LookUpEdit userEdit;
        private readonly DXErrorProvider errorProvider;

        public RodoAdmin RodoAdmin { get; set; }
        public RodoTypes RodoType { get; set; }

        public PracownikView()
        {
            userEdit = new LookUpEdit { Dock = DockStyle.Top, Name = "userEdit" };
            userEdit.Properties.DisplayMember = "Name";
            userEdit.Properties.ValueMember = "ID";
            userEdit.Properties.NullText = string.Empty;
            errorProvider = new DXErrorProvider { ContainerControl = this };
            Controls.Add(userEdit);
        }

        public Users User
        {
            get { return userEdit.GetSelectedDataRow() as Users; }
            set { userEdit.EditValue = value?.ID; }
        }

        public void SetUsersSource(List<Users> users)
        {
            userEdit.Properties.DataSource = users;
        }

        public bool ValidData()
        {
            errorProvider.ClearErrors();
            if (User == null)
            {
                errorProvider.SetError(userEdit, MainLang.select_employee);
                return false;
            }
            return true;
        }
    }
}
