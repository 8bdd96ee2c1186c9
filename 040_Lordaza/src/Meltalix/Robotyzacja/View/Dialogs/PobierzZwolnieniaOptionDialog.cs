/*
 * Provides a modal OK/Cancel dialog that hosts a PobierzZwolnieniaOptionsView and exposes its
 * DataOd and FolderDest values to the caller. Validation is left to the view, and OK marks the
 * result as DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Common.UI.Dialogs;
using Meltalix.Robotyzacja.View.Controls;

namespace Meltalix.Robotyzacja.View.Dialogs;

public class PobierzZwolnieniaOptionDialog : BaseOkCancelDialog
{
    private IContainer components;

    private PobierzZwolnieniaOptionsView pobierzZwolnieniaOptionsView1;

    /// <summary>
    /// Must be set before the form loads, because it is checked only in LoadForm; false hides the
    /// folder field.
    /// </summary>
    public bool ShowFolderDest { get; set; } = true;

    public DateTime DataOd => pobierzZwolnieniaOptionsView1.DataOd;

    public string FolderDest => pobierzZwolnieniaOptionsView1.FolderDest;

    public PobierzZwolnieniaOptionDialog()
    {
        InitializeComponent();
    }

    protected override void LoadForm()
    {
        base.LoadForm();
        if (!ShowFolderDest)
        {
            pobierzZwolnieniaOptionsView1.HideFolderDest();
        }
    }

    /// <summary>
    /// Delegates the check entirely to the hosted view's ValidateData.
    /// </summary>
    protected override bool IsFormValid()
    {
        return pobierzZwolnieniaOptionsView1.ValidateData();
    }

    protected override void OnOkClick()
    {
        base.OnOkClick();
        // Setting DialogResult on a modal form closes it, and ShowDialog then returns OK to the
        // caller.
        DialogResult = DialogResult.OK;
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Meltalix.Robotyzacja.View.Dialogs.PobierzZwolnieniaOptionDialog));
        this.pobierzZwolnieniaOptionsView1 = new Meltalix.Robotyzacja.View.Controls.PobierzZwolnieniaOptionsView();
        ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).BeginInit();
        this.mainPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.m_ErrorProvider)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
        base.SuspendLayout();
        this.mainPanel.Controls.Add(this.pobierzZwolnieniaOptionsView1);
        this.mainPanel.Size = new System.Drawing.Size(573, 157);
        this.ribbonControl1.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(34, 35, 34, 35);
        this.ribbonControl1.ExpandCollapseItem.Id = 0;
        this.ribbonControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.ribbonControl1.OptionsExpandCollapseMenu.EnableExpandCollapseMenu = DevExpress.Utils.DefaultBoolean.True;
        this.ribbonControl1.OptionsExpandCollapseMenu.ShowQuickAccessToolbarItem = DevExpress.Utils.DefaultBoolean.True;
        this.ribbonControl1.OptionsExpandCollapseMenu.ShowRibbonGroup = DevExpress.Utils.DefaultBoolean.True;
        this.ribbonControl1.OptionsExpandCollapseMenu.ShowRibbonLayoutGroup = DevExpress.Utils.DefaultBoolean.True;
        this.ribbonControl1.OptionsMenuMinWidth = 371;
        this.ribbonControl1.OptionsPageCategories.ShowCaptions = false;
        this.ribbonControl1.Size = new System.Drawing.Size(589, 48);
        this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
        this.pobierzZwolnieniaOptionsView1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.pobierzZwolnieniaOptionsView1.Location = new System.Drawing.Point(0, 0);
        this.pobierzZwolnieniaOptionsView1.Name = "pobierzZwolnieniaOptionsView1";
        this.pobierzZwolnieniaOptionsView1.Size = new System.Drawing.Size(573, 157);
        this.pobierzZwolnieniaOptionsView1.TabIndex = 0;
        this.Appearance.Options.UseFont = true;
        base.AutoScaleDimensions = new System.Drawing.SizeF(9f, 20f);
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        base.ClientSize = new System.Drawing.Size(589, 277);
        base.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("PobierzZwolnieniaOptionDialog.IconOptions.Icon")));
        base.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("PobierzZwolnieniaOptionDialog.IconOptions.Image")));
        base.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        base.Name = "PobierzZwolnieniaOptionDialog";
        this.Text = "Opcie pobierania zwolnień";
        ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).EndInit();
        this.mainPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.m_ErrorProvider)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
        base.ResumeLayout(false);
        base.PerformLayout();
    }
}
