using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Meltalix.Business;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Common.Core.View.Configuration.Controls
{
    /// <summary>
    /// Base of the configuration screens ([Configuration] controls): the screen's fields sit in
    /// panelControl1, LoadData fills them and the save button below calls SaveData.
    /// </summary>
    public class BaseConfigControl : XtraUserControl
    {
        protected ContextApp context;
        private IContainer components;
        protected DXErrorProvider m_ErrorProvider;
        protected PanelControl panelControl1;
        private PanelControl savePanel;
        private SimpleButton saveButton;

        public ContextApp Context
        {
            get { return context; }
            set { context = value; }
        }

        /// <summary>
        /// Screens that save each change themselves hide the save button.
        /// </summary>
        public bool ShowSavePanel
        {
            get { return savePanel.Visible; }
            set { savePanel.Visible = value; }
        }

        public BaseConfigControl()
        {
            InitializeComponent();
        }

        public virtual void LoadData()
        {
        }

        protected virtual void SaveData()
        {
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            m_ErrorProvider = new DXErrorProvider(components);
            panelControl1 = new PanelControl();
            savePanel = new PanelControl();
            saveButton = new SimpleButton();
            ((ISupportInitialize)m_ErrorProvider).BeginInit();
            ((ISupportInitialize)panelControl1).BeginInit();
            ((ISupportInitialize)savePanel).BeginInit();
            savePanel.SuspendLayout();
            SuspendLayout();
            // 
            // m_ErrorProvider
            // 
            m_ErrorProvider.ContainerControl = this;
            // 
            // panelControl1
            // 
            panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl1.Dock = DockStyle.Fill;
            panelControl1.Location = new Point(0, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(600, 400);
            panelControl1.TabIndex = 0;
            // 
            // savePanel
            // 
            savePanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            savePanel.Controls.Add(saveButton);
            savePanel.Dock = DockStyle.Bottom;
            savePanel.Location = new Point(0, 400);
            savePanel.Name = "savePanel";
            savePanel.Size = new Size(600, 46);
            savePanel.TabIndex = 1;
            // 
            // saveButton
            // 
            saveButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            saveButton.Appearance.Font = new Font("Nunito SemiBold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
            saveButton.Appearance.Options.UseFont = true;
            saveButton.Location = new Point(470, 6);
            saveButton.Name = "saveButton";
            saveButton.Size = new Size(120, 34);
            saveButton.TabIndex = 0;
            saveButton.Text = "Zapisz";
            saveButton.Click += SaveButton_Click;
            // 
            // BaseConfigControl
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(panelControl1);
            Controls.Add(savePanel);
            Name = "BaseConfigControl";
            Size = new Size(600, 446);
            ((ISupportInitialize)m_ErrorProvider).EndInit();
            ((ISupportInitialize)panelControl1).EndInit();
            ((ISupportInitialize)savePanel).EndInit();
            savePanel.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
