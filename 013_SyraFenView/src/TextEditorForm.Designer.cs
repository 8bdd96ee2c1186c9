namespace SyraFen.View
{
    partial class TextEditorForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraRichEdit.RichEditControl richEditControl1;
        private DevExpress.XtraSpellChecker.SpellChecker spellChecker1;
        private DevExpress.XtraEditors.PanelControl paramsPanel;
        private DevExpress.XtraEditors.LabelControl paramsLabel;
        private System.Windows.Forms.ListBox paramsList;
        private DevExpress.XtraEditors.SimpleButton addParamBtn;
        private DevExpress.XtraEditors.SimpleButton saveBtn;
        private Common.Editors.CustomRichEditCommandFactoryService commandFactory;
        private Logic.DokumentObject dokument;
        /// <summary>
        /// Set when an existing template file is loaded; saving then writes back to that file.
        /// </summary>
        private bool edit;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.richEditControl1 = new DevExpress.XtraRichEdit.RichEditControl();
            this.spellChecker1 = new DevExpress.XtraSpellChecker.SpellChecker(this.components);
            this.paramsPanel = new DevExpress.XtraEditors.PanelControl();
            this.paramsLabel = new DevExpress.XtraEditors.LabelControl();
            this.paramsList = new System.Windows.Forms.ListBox();
            this.addParamBtn = new DevExpress.XtraEditors.SimpleButton();
            this.saveBtn = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.paramsPanel)).BeginInit();
            this.paramsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // richEditControl1
            // 
            this.richEditControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richEditControl1.Location = new System.Drawing.Point(0, 0);
            this.richEditControl1.Name = "richEditControl1";
            this.richEditControl1.Size = new System.Drawing.Size(774, 602);
            this.richEditControl1.TabIndex = 0;
            this.richEditControl1.PopupMenuShowing += new DevExpress.XtraRichEdit.PopupMenuShowingEventHandler(this.RichEditControl1_PopupMenuShowing);
            // 
            // spellChecker1
            // 
            this.spellChecker1.Culture = new System.Globalization.CultureInfo("pl-PL");
            this.spellChecker1.Dictionaries.Add(new DevExpress.XtraSpellChecker.SpellCheckerOpenOfficeDictionary { Culture = new System.Globalization.CultureInfo("pl-PL") });
            this.spellChecker1.Dictionaries.Add(new DevExpress.XtraSpellChecker.SpellCheckerCustomDictionary { Culture = new System.Globalization.CultureInfo("pl-PL") });
            this.spellChecker1.ParentContainer = this;
            this.spellChecker1.SpellCheckMode = DevExpress.XtraSpellChecker.SpellCheckMode.AsYouType;
            // 
            // paramsPanel
            // 
            this.paramsPanel.Controls.Add(this.paramsList);
            this.paramsPanel.Controls.Add(this.paramsLabel);
            this.paramsPanel.Controls.Add(this.addParamBtn);
            this.paramsPanel.Controls.Add(this.saveBtn);
            this.paramsPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.paramsPanel.Location = new System.Drawing.Point(774, 0);
            this.paramsPanel.Name = "paramsPanel";
            this.paramsPanel.Padding = new System.Windows.Forms.Padding(6);
            this.paramsPanel.Size = new System.Drawing.Size(250, 602);
            this.paramsPanel.TabIndex = 1;
            // 
            // paramsLabel
            // 
            this.paramsLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramsLabel.Name = "paramsLabel";
            this.paramsLabel.Size = new System.Drawing.Size(238, 24);
            this.paramsLabel.Text = "Zmienne (dwuklik wstawia):";
            // 
            // paramsList
            // 
            this.paramsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paramsList.IntegralHeight = false;
            this.paramsList.Name = "paramsList";
            this.paramsList.TabIndex = 0;
            this.paramsList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ParamsList_MouseDoubleClick);
            // 
            // addParamBtn
            // 
            this.addParamBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.addParamBtn.Name = "addParamBtn";
            this.addParamBtn.Size = new System.Drawing.Size(238, 34);
            this.addParamBtn.TabIndex = 1;
            this.addParamBtn.Text = "Dodaj zmienną";
            this.addParamBtn.Click += new System.EventHandler(this.AddParamBtn_Click);
            // 
            // saveBtn
            // 
            this.saveBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.saveBtn.Name = "saveBtn";
            this.saveBtn.Size = new System.Drawing.Size(238, 34);
            this.saveBtn.TabIndex = 2;
            this.saveBtn.Text = "Zapisz szablon";
            this.saveBtn.Click += new System.EventHandler(this.SaveBtn_Click);
            // 
            // TextEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 602);
            this.Controls.Add(this.richEditControl1);
            this.Controls.Add(this.paramsPanel);
            this.IconOptions.ShowIcon = false;
            this.Name = "TextEditorForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Szablon dokumentu";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.paramsPanel)).EndInit();
            this.paramsPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
