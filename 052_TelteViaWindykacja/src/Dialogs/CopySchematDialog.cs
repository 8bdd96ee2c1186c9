/*
 * Asks for a code for a copied collection scheme. It accepts the code only when it is non-empty
 * and no SchematWindykacji in the database already has it. IsFormValid records any problem on the
 * error provider and returns whether none was set. The caller reads Kod once the dialog closes
 * with OK.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Common.UI.Dialogs;
using Meltalix.DB;
using NHibernate.Linq;
using Common.Core.View;
using TelteVia.Windykacja.Langs;
using Meltalix.DB.Model;
using Common.Enums;

namespace TelteVia.Windykacja.Dialogs
{
    public class CopySchematDialog : BaseOkCancelDialog
    {
        private IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.TextEdit nazwaEdit;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

        #region Pola

        /// <summary>
        /// Do przekazania.
        /// </summary>
        public string Kod
        {
            // Returns the editor's text as typed, with no trimming, so it is exactly the value
            // that was checked for uniqueness.
            get { return nazwaEdit.Text; }
        }

        #endregion

        #region Konstruktor

        public CopySchematDialog()
        {
            InitializeComponent();

        }

        #endregion

        #region Metody prywatne

        /// <summary>
        /// Clears old errors first, so a corrected entry is not rejected by a stale mark. The
        /// database query runs only when the text is non-empty. For example, an existing code gives
        /// a count of 1, the error is set and false is returned.
        /// </summary>
        protected override bool IsFormValid()
        {
            m_ErrorProvider.ClearErrors();

            if (string.IsNullOrEmpty(nazwaEdit.Text))
            {
                m_ErrorProvider.SetError(nazwaEdit, Langs.Windykacja.WpiszNazwe);
            }
            else if (Context.DbSession.Query<SchematWindykacji>().Count(q => q.Kod.Equals(Kod)) > 0)
            {
                m_ErrorProvider.SetError(nazwaEdit, Langs.Windykacja.SchematWindykacjiOPodanymKodzieIstnieje);
            }

            return !m_ErrorProvider.HasErrors;
        }

        #endregion

        protected override void OnOkClick()
        {
            base.OnOkClick();

            // Sets OK after the base handling, so the caller sees an accepted result and can read
            // Kod.
            DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only when disposing managed resources, then lets the
            // base finish.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CopySchematDialog));
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            nazwaEdit = new DevExpress.XtraEditors.TextEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((ISupportInitialize)mainPanel).BeginInit();
            mainPanel.SuspendLayout();
            ((ISupportInitialize)m_ErrorProvider).BeginInit();
            ((ISupportInitialize)ribbonControl1).BeginInit();
            ((ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((ISupportInitialize)nazwaEdit.Properties).BeginInit();
            ((ISupportInitialize)Root).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            SuspendLayout();
            // 
            // mainPanel
            // 
            mainPanel.Controls.Add(layoutControl2);
            mainPanel.Size = new System.Drawing.Size(555, 85);
            // 
            // ribbonControl1
            // 
            ribbonControl1.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(34, 35, 34, 35);
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ribbonControl1.OptionsMenuMinWidth = 371;
            ribbonControl1.OptionsPageCategories.ShowCaptions = false;
            ribbonControl1.Size = new System.Drawing.Size(577, 49);
            ribbonControl1.Toolbar.ShowCustomizeItem = false;
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(nazwaEdit);
            layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl2.Location = new System.Drawing.Point(0, 0);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = Root;
            layoutControl2.Size = new System.Drawing.Size(555, 85);
            layoutControl2.TabIndex = 0;
            layoutControl2.Text = "layoutControl2";
            // 
            // nazwaEdit
            // 
            nazwaEdit.Location = new System.Drawing.Point(127, 10);
            nazwaEdit.MenuManager = ribbonControl1;
            nazwaEdit.Name = "nazwaEdit";
            nazwaEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            nazwaEdit.Properties.Appearance.Options.UseFont = true;
            nazwaEdit.Size = new System.Drawing.Size(418, 34);
            nazwaEdit.StyleController = layoutControl2;
            nazwaEdit.TabIndex = 4;
            // 
            // Root
            // 
            Root.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            Root.AppearanceItemCaption.Options.UseFont = true;
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, emptySpaceItem1 });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            Root.Size = new System.Drawing.Size(555, 85);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = nazwaEdit;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(541, 40);
            layoutControlItem1.Text = "Kod schematu:";
            layoutControlItem1.TextSize = new System.Drawing.Size(101, 20);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(0, 40);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(541, 31);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // CopySchematDialog
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(577, 212);
            IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("CopySchematDialog.IconOptions.Icon");
            IconOptions.Image = (System.Drawing.Image)resources.GetObject("CopySchematDialog.IconOptions.Image");
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            Name = "CopySchematDialog";
            Text = "Zapisz jako...";
            ((ISupportInitialize)mainPanel).EndInit();
            mainPanel.ResumeLayout(false);
            ((ISupportInitialize)m_ErrorProvider).EndInit();
            ((ISupportInitialize)ribbonControl1).EndInit();
            ((ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((ISupportInitialize)nazwaEdit.Properties).EndInit();
            ((ISupportInitialize)Root).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
