using Common.Enums;
using Common.Functions;
using Common.UI.Dialogs;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace SyraFen.View.Dialogs
{
    /// <summary>
    /// Asks for a new template's name, description and kind; the name also names its .docx file
    /// in the templates folder, so a name whose file already exists is refused.
    /// </summary>
    public class SaveDialog : BaseOkCancelDialog
    {
        private readonly string szablonDir;
        private LabelControl nazwaLabel;
        private TextEdit nazwaEdit;
        private LabelControl opisLabel;
        private TextEdit opisEdit;
        private LabelControl rodzajLabel;
        private LookUpEdit rodzajEdit;

        public string NazwaSzablonu { get; private set; } = string.Empty;
        public string Opis { get; private set; } = string.Empty;
        public RodzajSzablonuDok RodzajSzablonuDok { get; private set; }

        public SaveDialog(string szablonDir) : base("Zapisz")
        {
            this.szablonDir = szablonDir;
            InitializeComponent();
            rodzajEdit.Properties.DataSource = Tools.EnumToList<RodzajSzablonuDok>();
            rodzajEdit.Properties.ForceInitialize();
            rodzajEdit.EditValue = (int)RodzajSzablonuDok.Umowa;
        }

        protected override bool IsFormValid()
        {
            m_ErrorProvider.ClearErrors();
            if (string.IsNullOrEmpty(nazwaEdit.Text))
            {
                m_ErrorProvider.SetError(nazwaEdit, "Wpisz nazwę szablonu");
            }
            else if (nazwaEdit.Text.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                m_ErrorProvider.SetError(nazwaEdit, "Nazwa szablonu zawiera niedozwolone znaki");
            }
            else if (File.Exists(Path.Combine(szablonDir, nazwaEdit.Text + ".docx")))
            {
                m_ErrorProvider.SetError(nazwaEdit, "Szablon o tej nazwie już istnieje");
            }
            if (rodzajEdit.EditValue == null)
            {
                m_ErrorProvider.SetError(rodzajEdit, "Wybierz rodzaj szablonu");
            }
            return !m_ErrorProvider.HasErrors;
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            NazwaSzablonu = nazwaEdit.Text;
            Opis = opisEdit.Text;
            RodzajSzablonuDok = (RodzajSzablonuDok)(int)rodzajEdit.EditValue;
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            nazwaLabel = new LabelControl();
            nazwaEdit = new TextEdit();
            opisLabel = new LabelControl();
            opisEdit = new TextEdit();
            rodzajLabel = new LabelControl();
            rodzajEdit = new LookUpEdit();
            ((ISupportInitialize)mainPanel).BeginInit();
            mainPanel.SuspendLayout();
            ((ISupportInitialize)m_ErrorProvider).BeginInit();
            ((ISupportInitialize)ribbonControl1).BeginInit();
            ((ISupportInitialize)nazwaEdit.Properties).BeginInit();
            ((ISupportInitialize)opisEdit.Properties).BeginInit();
            ((ISupportInitialize)rodzajEdit.Properties).BeginInit();
            SuspendLayout();
            // 
            // mainPanel
            // 
            mainPanel.Controls.Add(nazwaLabel);
            mainPanel.Controls.Add(nazwaEdit);
            mainPanel.Controls.Add(opisLabel);
            mainPanel.Controls.Add(opisEdit);
            mainPanel.Controls.Add(rodzajLabel);
            mainPanel.Controls.Add(rodzajEdit);
            mainPanel.Size = new Size(460, 140);
            // 
            // ribbonControl1
            // 
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.OptionsPageCategories.ShowCaptions = false;
            ribbonControl1.Size = new Size(460, 48);
            ribbonControl1.Toolbar.ShowCustomizeItem = false;
            // 
            // nazwaLabel
            // 
            nazwaLabel.Location = new Point(12, 18);
            nazwaLabel.Name = "nazwaLabel";
            nazwaLabel.Text = "Nazwa:";
            // 
            // nazwaEdit
            // 
            nazwaEdit.Location = new Point(120, 14);
            nazwaEdit.Name = "nazwaEdit";
            nazwaEdit.Size = new Size(325, 28);
            nazwaEdit.TabIndex = 0;
            // 
            // opisLabel
            // 
            opisLabel.Location = new Point(12, 56);
            opisLabel.Name = "opisLabel";
            opisLabel.Text = "Opis:";
            // 
            // opisEdit
            // 
            opisEdit.Location = new Point(120, 52);
            opisEdit.Name = "opisEdit";
            opisEdit.Size = new Size(325, 28);
            opisEdit.TabIndex = 1;
            // 
            // rodzajLabel
            // 
            rodzajLabel.Location = new Point(12, 94);
            rodzajLabel.Name = "rodzajLabel";
            rodzajLabel.Text = "Rodzaj:";
            // 
            // rodzajEdit
            // 
            rodzajEdit.Location = new Point(120, 90);
            rodzajEdit.Name = "rodzajEdit";
            rodzajEdit.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("Value", "Rodzaj") });
            rodzajEdit.Properties.DisplayMember = "Value";
            rodzajEdit.Properties.NullText = "";
            rodzajEdit.Properties.ShowHeader = false;
            rodzajEdit.Properties.ValueMember = "Id";
            rodzajEdit.Size = new Size(200, 28);
            rodzajEdit.TabIndex = 2;
            // 
            // SaveDialog
            // 
            ClientSize = new Size(460, 238);
            Name = "SaveDialog";
            Text = "Zapisz szablon";
            ((ISupportInitialize)mainPanel).EndInit();
            mainPanel.ResumeLayout(false);
            ((ISupportInitialize)m_ErrorProvider).EndInit();
            ((ISupportInitialize)ribbonControl1).EndInit();
            ((ISupportInitialize)nazwaEdit.Properties).EndInit();
            ((ISupportInitialize)opisEdit.Properties).EndInit();
            ((ISupportInitialize)rodzajEdit.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
