/*
 * Login dialog that preselects a date range and a working period in an embedded filter control.
 * Once OK is accepted, it checks that a fiscal year exists for the chosen period. The filter
 * control supplies the dialog result, which is then stamped with Insert as the accounting program.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.TileNavPane;
using Meltalix.Data.Items;
using Meltalix.Lang;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Common.UI;

namespace Fk.Insert.Dialogs
{
    public class LoginInsertDialog : LoginInsertBaseDialog
    {
        public LoginInsertDialog()
        {
            this.InitializeComponent();
            // Today's date with the time cut off: DataOd becomes 14 days earlier and OkresRoboczy
            // one month earlier, so 15 March gives 1 March and 15 February. These assignments
            // overwrite the fixed values set in InitializeComponent, so they must come after that
            // call.
            DateTime dt = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);

            this.filtersView.DataDo = dt;
            this.filtersView.DataOd = dt.AddDays(-14);
            this.filtersView.OkresRoboczy = dt.AddMonths(-1);
            
            filtryXtraTabPage2.PageVisible = true;
        }

        protected override LoginFkDialogResult GetDialogResult()
        {
            LoginFkDialogResult ldr = this.filtersView.LoginFkDialogResult;
            ldr.ProgramFK = Insert;

            return ldr;
        }

        /// <summary>
        /// The base handler runs first and settles DialogResult, and the fiscal-year check runs
        /// only when it is OK. A missing year just shows a message, and the result stays OK.
        /// </summary>
        protected override void OnOkClick()
        {
            base.OnOkClick();

            if (DialogResult == DialogResult.OK)
            {
                var rok = Insert.GetRokObrotowy(filtersView.OkresRoboczy);

                if (rok == null)
                {
                    CommonDialogs.MessageBoxInfo(string.Format(MainLang.create_year_fiscal_fk, filtersView.OkresRoboczy.Year));
                }
            }
        }

        #region Windows designer code

        private System.ComponentModel.IContainer components;

        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private Common.Core.View.Controls.FiltryLoginFkControl filtersView;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginInsertDialog));
            pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            filtersView = new Common.Core.View.Controls.FiltryLoginFkControl();
            ((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            filtryXtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)mainPanel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_ErrorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ribbonControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit1.Properties).BeginInit();
            SuspendLayout();
            //
            // panelControl2
            //
            panelControl2.Controls.Add(filtersView);
            panelControl2.Size = new System.Drawing.Size(595, 262);
            //
            // filtryXtraTabPage2
            //
            filtryXtraTabPage2.Size = new System.Drawing.Size(595, 262);
            //
            // mainPanel
            //
            mainPanel.Size = new System.Drawing.Size(617, 314);
            //
            // ribbonControl1
            //
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            ribbonControl1.OptionsExpandCollapseMenu.EnableExpandCollapseMenu = DevExpress.Utils.DefaultBoolean.True;
            ribbonControl1.OptionsExpandCollapseMenu.ShowQuickAccessToolbarItem = DevExpress.Utils.DefaultBoolean.True;
            ribbonControl1.OptionsExpandCollapseMenu.ShowRibbonGroup = DevExpress.Utils.DefaultBoolean.True;
            ribbonControl1.OptionsExpandCollapseMenu.ShowRibbonLayoutGroup = DevExpress.Utils.DefaultBoolean.True;
            ribbonControl1.OptionsMenuMinWidth = 417;
            ribbonControl1.OptionsPageCategories.ShowCaptions = false;
            ribbonControl1.Size = new System.Drawing.Size(639, 48);
            ribbonControl1.Toolbar.ShowCustomizeItem = false;
            //
            // pictureEdit1
            //
            pictureEdit1.Cursor = System.Windows.Forms.Cursors.Default;
            pictureEdit1.EditValue = Properties.Resources._2;
            pictureEdit1.Location = new System.Drawing.Point(167, 37);
            pictureEdit1.Name = "pictureEdit1";
            pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureEdit1.Properties.ReadOnly = true;
            pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Disabled;
            pictureEdit1.Properties.ShowMenu = false;
            pictureEdit1.Size = new System.Drawing.Size(20, 21);
            pictureEdit1.TabIndex = 13;
            pictureEdit1.ToolTip = "W trybie poprawiania faktur użytkownik poprawia zeskanowane faktury, bez opcji zapisu ich do progamu księgowego.";
            //
            // filtersView
            //
            filtersView.DataDo = new DateTime(636783220661192661L);
            filtersView.DataOd = new DateTime(636783220661192661L);
            filtersView.Dock = System.Windows.Forms.DockStyle.Fill;
            filtersView.Location = new System.Drawing.Point(0, 0);
            filtersView.Name = "filtersView";
            filtersView.OdwzorowanieKategorii = false;
            filtersView.OkresRoboczy = new DateTime(636783220661192661L);
            filtersView.Size = new System.Drawing.Size(595, 262);
            filtersView.TabIndex = 0;
            //
            // LoginInsertDialog
            //
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(639, 440);
            IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("LoginInsertDialog.IconOptions.Icon")));
            IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("LoginInsertDialog.IconOptions.Image")));
            Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            Name = "LoginInsertDialog";
            Text = "Zaloguj do INSERT GT";
            ((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            filtryXtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)mainPanel).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_ErrorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)ribbonControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit1.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
