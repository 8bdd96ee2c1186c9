using Common.Enums;
using Common.UI.Dialogs;
using DevExpress.XtraEditors;
using Meltalix.DB.Model;
using NHibernate.Linq;
using System.Linq;
using System.Windows.Forms;
using TelteVia.Windykacja.Langs;

namespace TelteVia.Windykacja.Dialogs
{
    /// <summary>
    /// Base of the dialogs of one stage of a collection scheme: code, name, days after the due date and the
    /// message template; a stage's own fields go into panelControl1, its type is set by SaveItem.
    /// </summary>
    public class EtapWindykacjiBaseDialog : BaseOkCancelDialog
    {
        protected PanelControl panelControl1;
        protected TextEdit kodEdit;
        protected TextEdit nazwaEdit;
        protected TextEdit typEdit;
        protected SpinEdit dniPoEdit;
        protected LookUpEdit szablonEdit;
        protected TypSchematuWindyk typSchematu;
        private readonly TableLayoutPanel pola;

        public EtapWindykacjiBaseDialog()
        {
            panelControl1 = new PanelControl { Dock = DockStyle.Fill };
            kodEdit = new TextEdit();
            nazwaEdit = new TextEdit();
            typEdit = new TextEdit();
            typEdit.Properties.ReadOnly = true;
            dniPoEdit = new SpinEdit();
            szablonEdit = new LookUpEdit();
            szablonEdit.Properties.DisplayMember = "Nazwa";
            szablonEdit.Properties.ValueMember = "ID";
            pola = new TableLayoutPanel { Dock = DockStyle.Top, Height = 165, ColumnCount = 2, Padding = new Padding(6) };
            pola.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 170f));
            pola.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            Dodaj("Kod:", kodEdit);
            Dodaj("Nazwa:", nazwaEdit);
            Dodaj("Działanie:", typEdit);
            Dodaj("Dni po terminie:", dniPoEdit);
            Dodaj("Szablon:", szablonEdit);
            mainPanel.Controls.Add(panelControl1);
            mainPanel.Controls.Add(pola);
        }

        private void Dodaj(string caption, Control control)
        {
            pola.RowCount++;
            pola.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            pola.Controls.Add(new Label { Text = caption, Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleLeft }, 0, pola.RowCount - 1);
            control.Dock = DockStyle.Fill;
            pola.Controls.Add(control, 1, pola.RowCount - 1);
        }

        /// <summary>
        /// The stage edited; a new one when not given.
        /// </summary>
        public EtapWindykacji Etap { get; set; }

        public TypSchematuWindyk TypSchematu
        {
            get { return typSchematu; }
            set { typSchematu = value; }
        }

        protected void HideSzablonEdit()
        {
            szablonEdit.Visible = false;
            pola.GetControlFromPosition(0, pola.GetRow(szablonEdit)).Visible = false;
        }

        protected override void LoadForm()
        {
            base.LoadForm();
            if (Etap == null)
            {
                Etap = new EtapWindykacji();
            }
            if (szablonEdit.Visible)
            {
                szablonEdit.Properties.DataSource = Context.DbSession.Query<SzablonWindykacji>().Where(a => !a.Nieaktywny).ToList();
            }
            LoadItem();
        }

        protected virtual void LoadItem()
        {
            kodEdit.Text = Etap.Kod;
            nazwaEdit.Text = Etap.Nazwa;
            dniPoEdit.Value = Etap.DniPo;
            szablonEdit.EditValue = Etap.Szablon?.ID;
        }

        /// <summary>
        /// Checks of the stage's own fields; errors go to m_ErrorProvider.
        /// </summary>
        protected virtual void IsFormValid2()
        {
        }

        protected override bool IsFormValid()
        {
            m_ErrorProvider.ClearErrors();
            if (string.IsNullOrEmpty(kodEdit.Text))
            {
                m_ErrorProvider.SetError(kodEdit, Langs.Windykacja.WpiszNazwe);
            }
            if (string.IsNullOrEmpty(nazwaEdit.Text))
            {
                m_ErrorProvider.SetError(nazwaEdit, Langs.Windykacja.WpiszNazwe);
            }
            if (szablonEdit.Visible && szablonEdit.EditValue == null)
            {
                m_ErrorProvider.SetError(szablonEdit, "Wybierz szablon");
            }
            IsFormValid2();
            return !m_ErrorProvider.HasErrors;
        }

        /// <summary>
        /// Sets the stage's type and own fields.
        /// </summary>
        protected virtual void SaveItem()
        {
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            Etap.Kod = kodEdit.Text;
            Etap.Nazwa = nazwaEdit.Text;
            Etap.DniPo = (int)dniPoEdit.Value;
            Etap.Szablon = szablonEdit.Visible ? szablonEdit.GetSelectedDataRow() as SzablonWindykacji : null;
            SaveItem();
            DialogResult = DialogResult.OK;
        }
    }
}
