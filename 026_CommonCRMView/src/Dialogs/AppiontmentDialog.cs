/*
 * Shows an appointment editing view inside an OK/Cancel dialog. When the form loads, the dialog
 * hands the view the scheduler control and appointment it was given. On OK it checks the view's
 * data and either reports an error or lets the view save, then closes.
 */
using Common.CRM.View.Controls;
using Common.UI;
using Common.UI.Dialogs;
using DevExpress.XtraScheduler;
using Meltalix.Lang;
using System.ComponentModel;
using System.Windows.Forms;

namespace Common.CRM.View.Dialogs
{
    public class AppiontmentDialog : BaseOkCancelDialog
    {
        private readonly SchedulerControl control;
        private readonly Appointment apt;
        private IContainer components;
        private AppiontmentView appiontmentView1;
        public AppiontmentDialog(SchedulerControl control, Appointment apt)
        {
            this.control = control;
            this.apt = apt;
            InitializeComponent();
        }

        protected override void LoadForm()
        {
            base.LoadForm();
            // This runs after base.LoadForm, so the view gets the dialog's Context as it stands at
            // that point.
            appiontmentView1.LoadView(Context, control, apt);
        }

        protected override void OnOkClick()
        {
            if (!appiontmentView1.ValidFormData())
            {
                CommonDialogs.MessageBoxError(MainLang.error_form);
                // Returning without setting DialogResult keeps the dialog open so the user can
                // correct the fields.
                return;
            }
            appiontmentView1.Save();
            DialogResult = DialogResult.OK;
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
            // resources
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppiontmentDialog));
            // controls
            appiontmentView1 = new AppiontmentView();

            // 
            // AppiontmentDialog
            //
            ((System.ComponentModel.ISupportInitialize)mainPanel).BeginInit();
            mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)m_ErrorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ribbonControl1).BeginInit();
            SuspendLayout();
            // 
            // mainPanel
            // 
            mainPanel.Controls.Add(appiontmentView1);
            mainPanel.Size = new System.Drawing.Size(932, 423);
            // 
            // ribbonControl1
            // 
            ribbonControl1.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(34, 35, 34, 35);
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ribbonControl1.OptionsExpandCollapseMenu.EnableExpandCollapseMenu = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.OptionsExpandCollapseMenu.ShowQuickAccessToolbarItem = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.OptionsExpandCollapseMenu.ShowRibbonGroup = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.OptionsExpandCollapseMenu.ShowRibbonLayoutGroup = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.OptionsMenuMinWidth = 371;
            ribbonControl1.OptionsPageCategories.ShowCaptions = false;
            ribbonControl1.Size = new System.Drawing.Size(948, 48);
            ribbonControl1.Toolbar.ShowCustomizeItem = false;
            // 
            // appiontmentView1
            // 
            appiontmentView1.Context = null;
            appiontmentView1.Dock = System.Windows.Forms.DockStyle.Fill;
            appiontmentView1.Location = new System.Drawing.Point(0, 0);
            appiontmentView1.Name = "appiontmentView1";
            appiontmentView1.Size = new System.Drawing.Size(932, 423);
            appiontmentView1.TabIndex = 0;
            // 
            // AppiontmentDialog
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(948, 543);
            IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("AppiontmentDialog.IconOptions.Icon")));
            IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("AppiontmentDialog.IconOptions.Image")));
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            Name = "AppiontmentDialog";
            Text = "Zadanie";
            ((System.ComponentModel.ISupportInitialize)mainPanel).EndInit();
            mainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)m_ErrorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)ribbonControl1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
