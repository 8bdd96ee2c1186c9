using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Meltalix.Business;

namespace Common.UI.Dialogs
{
    /// <summary>
    /// Base of the program's dialogs: a ribbon strip at the top and an error provider for the
    /// fields. Derived dialogs add their controls in InitializeComponent and fill them in
    /// LoadForm, which runs when the dialog loads.
    /// </summary>
    public class BaseDialog : XtraForm
    {
        private IContainer components;
        private ContextApp context;
        protected RibbonControl ribbonControl1;
        protected DXErrorProvider m_ErrorProvider;

        public ContextApp Context
        {
            get { return context; }
            set
            {
                context = value;
                OnContextSet();
            }
        }

        /// <summary>
        /// Dims the main window behind the dialog while it is open.
        /// </summary>
        public bool ShowBackground { get; set; }

        /// <summary>
        /// The help page that the caption's help button opens when HelpVisible is set.
        /// </summary>
        public string HelpUrl { get; set; }

        public bool HelpVisible
        {
            get { return HelpButton; }
            set { HelpButton = value; }
        }

        public BaseDialog()
        {
            InitializeComponent();
        }

        protected virtual void OnContextSet()
        {
        }

        protected virtual void LoadForm()
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode)
            {
                return;
            }
            if (ShowBackground && Context != null)
            {
                Context.CreateBackgourndForm(this);
            }
            LoadForm();
        }

        protected override void OnHelpButtonClicked(CancelEventArgs e)
        {
            base.OnHelpButtonClicked(e);
            if (!string.IsNullOrEmpty(HelpUrl))
            {
                e.Cancel = true;
                Process.Start(HelpUrl);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            ribbonControl1 = new RibbonControl();
            m_ErrorProvider = new DXErrorProvider(components);
            ((ISupportInitialize)ribbonControl1).BeginInit();
            ((ISupportInitialize)m_ErrorProvider).BeginInit();
            SuspendLayout();
            // 
            // ribbonControl1
            // 
            ribbonControl1.Dock = DockStyle.Top;
            ribbonControl1.Name = "ribbonControl1";
            ribbonControl1.OptionsPageCategories.ShowCaptions = false;
            ribbonControl1.Toolbar.ShowCustomizeItem = false;
            // 
            // m_ErrorProvider
            // 
            m_ErrorProvider.ContainerControl = this;
            // 
            // BaseDialog
            // 
            ClientSize = new System.Drawing.Size(600, 400);
            Controls.Add(ribbonControl1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "BaseDialog";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ((ISupportInitialize)ribbonControl1).EndInit();
            ((ISupportInitialize)m_ErrorProvider).EndInit();
            ResumeLayout(false);
        }
    }
}
