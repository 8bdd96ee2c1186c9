using Common.UI.Dialogs;
using DevExpress.XtraEditors;
using SyraFen.Logic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SyraFen.View.Dialogs
{
    /// <summary>
    /// Adds a named field (DocProperty) to the template's document object; its marker is
    /// &lt;&lt;ParamName&gt;&gt;.
    /// </summary>
    public class ZmiennaDialog : BaseOkCancelDialog
    {
        private readonly DokumentObject dokument;
        private LabelControl nazwaLabel;
        private TextEdit nazwaEdit;

        public string ParamName { get; private set; } = string.Empty;

        public ZmiennaDialog(DokumentObject dokument) : base("Dodaj")
        {
            this.dokument = dokument;
            InitializeComponent();
        }

        protected override bool IsFormValid()
        {
            m_ErrorProvider.ClearErrors();
            if (string.IsNullOrEmpty(nazwaEdit.Text))
            {
                m_ErrorProvider.SetError(nazwaEdit, "Wpisz nazwę zmiennej");
            }
            else if (DokumentObject.GetParams(dokument).Contains(nazwaEdit.Text))
            {
                m_ErrorProvider.SetError(nazwaEdit, "Zmienna o tej nazwie już istnieje");
            }
            return !m_ErrorProvider.HasErrors;
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            ParamName = nazwaEdit.Text;
            dokument.DocProperties.Add(new DocProperty { Nazwa = ParamName });
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            nazwaLabel = new LabelControl();
            nazwaEdit = new TextEdit();
            ((ISupportInitialize)mainPanel).BeginInit();
            mainPanel.SuspendLayout();
            ((ISupportInitialize)m_ErrorProvider).BeginInit();
            ((ISupportInitialize)ribbonControl1).BeginInit();
            ((ISupportInitialize)nazwaEdit.Properties).BeginInit();
            SuspendLayout();
            // 
            // mainPanel
            // 
            mainPanel.Controls.Add(nazwaLabel);
            mainPanel.Controls.Add(nazwaEdit);
            mainPanel.Size = new Size(400, 60);
            // 
            // ribbonControl1
            // 
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.OptionsPageCategories.ShowCaptions = false;
            ribbonControl1.Size = new Size(400, 48);
            ribbonControl1.Toolbar.ShowCustomizeItem = false;
            // 
            // nazwaLabel
            // 
            nazwaLabel.Location = new Point(12, 18);
            nazwaLabel.Name = "nazwaLabel";
            nazwaLabel.Text = "Nazwa zmiennej:";
            // 
            // nazwaEdit
            // 
            nazwaEdit.Location = new Point(130, 14);
            nazwaEdit.Name = "nazwaEdit";
            nazwaEdit.Size = new Size(255, 28);
            nazwaEdit.TabIndex = 0;
            // 
            // ZmiennaDialog
            // 
            ClientSize = new Size(400, 158);
            Name = "ZmiennaDialog";
            Text = "Nowa zmienna";
            ((ISupportInitialize)mainPanel).EndInit();
            mainPanel.ResumeLayout(false);
            ((ISupportInitialize)m_ErrorProvider).EndInit();
            ((ISupportInitialize)ribbonControl1).EndInit();
            ((ISupportInitialize)nazwaEdit.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
