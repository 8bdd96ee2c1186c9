/*
 * Shows the accounts from a GetAccountsResponse in a read-only grid with checkbox row selection,
 * and returns the checked ones. The constructor binds model.Accounts to the grid. IsFormValid
 * flags the account number column when nothing is checked. OnOkClick copies the checked rows into
 * Konta and sets an OK result.
 */
using Mt940.Models.Responses;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Common.UI.Dialogs;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Common.CRM.View.Dialogs;

public class Mt940KontaDialog : BaseOkCancelDialog
{
   
    /// <summary>
    /// Stays empty until OnOkClick fills it, so callers should read it only after the dialog
    /// returns OK.
    /// </summary>
    public List<AccountResponseItem> Konta { get; private set; }

    public Mt940KontaDialog(GetAccountsResponse model)
    {
        InitializeComponent();
        Konta = new List<AccountResponseItem>();
        // This replaces the type-only DataSource set in InitializeComponent, so
        // InitializeComponent must run first.
        accountResponseItemBindingSource.DataSource = model.Accounts;
    }
    protected override bool IsFormValid()
    {
        // Clearing first stops an error from an earlier empty check from blocking a later check
        // that has a selection.
        kontaMt940View.ClearColumnErrors();
        if (kontaMt940View.SelectedRowsCount == 0)
        {
            kontaMt940View.SetColumnError(colNrKonta, "Wybierz przynajmniej jedno konto");
        }

        return !kontaMt940View.HasColumnErrors;
    }

    protected override void OnOkClick()
    {
        base.OnOkClick();
        // These are row handles in the view, and GetRow maps each one back to its bound item.
        var selections = kontaMt940View.GetSelectedRows();

        foreach (var selection in selections)
        {
            Konta.Add(kontaMt940View.GetRow(selection) as AccountResponseItem);
        }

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
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Mt940KontaDialog));
        layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
        Root = new DevExpress.XtraLayout.LayoutControlGroup();
        kontaMt940Grid = new Common.Types.CustomGridControl();
        kontaMt940View = new Common.Types.CustomGridView();
        layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
        accountResponseItemBindingSource = new System.Windows.Forms.BindingSource(components);
        colNrKonta = new DevExpress.XtraGrid.Columns.GridColumn();
        colNazwaBanku = new DevExpress.XtraGrid.Columns.GridColumn();
        colDataWaznosciZgody = new DevExpress.XtraGrid.Columns.GridColumn();
        ((System.ComponentModel.ISupportInitialize)(mainPanel)).BeginInit();
        mainPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(m_ErrorProvider)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(ribbonControl1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControl2)).BeginInit();
        layoutControl2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(Root)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(kontaMt940Grid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(kontaMt940View)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(accountResponseItemBindingSource)).BeginInit();
        SuspendLayout();
        // 
        // mainPanel
        // 
        mainPanel.Controls.Add(layoutControl2);
        mainPanel.Size = new System.Drawing.Size(900, 237);
        // 
        // ribbonControl1
        // 
        ribbonControl1.ExpandCollapseItem.Id = 0;
        ribbonControl1.OptionsPageCategories.ShowCaptions = false;
        ribbonControl1.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
        ribbonControl1.SearchEditItem.EditWidth = 150;
        ribbonControl1.SearchEditItem.Id = -5000;
        ribbonControl1.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
        ribbonControl1.Size = new System.Drawing.Size(924, 36);
        ribbonControl1.Toolbar.ShowCustomizeItem = false;
        // 
        // layoutControl2
        // 
        layoutControl2.Controls.Add(kontaMt940Grid);
        layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
        layoutControl2.Location = new System.Drawing.Point(0, 0);
        layoutControl2.Name = "layoutControl2";
        layoutControl2.Root = Root;
        layoutControl2.Size = new System.Drawing.Size(900, 237);
        layoutControl2.TabIndex = 0;
        layoutControl2.Text = "layoutControl2";
        // 
        // Root
        // 
        Root.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
        Root.AppearanceItemCaption.Options.UseFont = true;
        Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        Root.GroupBordersVisible = false;
        Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1 });
        Root.Name = "Root";
        Root.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
        Root.Size = new System.Drawing.Size(900, 237);
        Root.TextVisible = false;
        // 
        // kontaMt940Grid
        // 
        kontaMt940Grid.DataSource = accountResponseItemBindingSource;
        kontaMt940Grid.Location = new System.Drawing.Point(7, 7);
        kontaMt940Grid.MainView = kontaMt940View;
        kontaMt940Grid.MenuManager = ribbonControl1;
        kontaMt940Grid.Name = "kontaMt940Grid";
        kontaMt940Grid.Size = new System.Drawing.Size(886, 223);
        kontaMt940Grid.TabIndex = 4;
        kontaMt940Grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { kontaMt940View });
        // 
        // kontaMt940View
        // 
        kontaMt940View.Appearance.HeaderPanel.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
        kontaMt940View.Appearance.HeaderPanel.Options.UseFont = true;
        kontaMt940View.Appearance.Row.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
        kontaMt940View.Appearance.Row.Options.UseFont = true;
        kontaMt940View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colNrKonta, colNazwaBanku, colDataWaznosciZgody });
        kontaMt940View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
        kontaMt940View.GridControl = kontaMt940Grid;
        kontaMt940View.IndicatorWidth = 45;
        kontaMt940View.Name = "kontaMt940View";
        kontaMt940View.OptionsSelection.CheckBoxSelectorColumnWidth = 35;
        kontaMt940View.OptionsSelection.MultiSelect = true;
        kontaMt940View.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
        kontaMt940View.OptionsView.ShowAutoFilterRow = true;
        kontaMt940View.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
        kontaMt940View.OptionsView.ShowGroupPanel = false;
        kontaMt940View.ShowFindRow = true;
        // 
        // layoutControlItem1
        // 
        layoutControlItem1.Control = kontaMt940Grid;
        layoutControlItem1.Location = new System.Drawing.Point(0, 0);
        layoutControlItem1.Name = "layoutControlItem1";
        layoutControlItem1.Size = new System.Drawing.Size(890, 227);
        layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
        layoutControlItem1.TextVisible = false;
        // 
        // accountResponseItemBindingSource
        // 
        accountResponseItemBindingSource.DataSource = typeof(Mt940.Models.Responses.AccountResponseItem);
        // 
        // colNrKonta
        // 
        colNrKonta.Caption = "Numer konta";
        colNrKonta.FieldName = "NrKonta";
        colNrKonta.Name = "colNrKonta";
        colNrKonta.OptionsColumn.AllowEdit = false;
        colNrKonta.OptionsColumn.ReadOnly = true;
        colNrKonta.Visible = true;
        colNrKonta.VisibleIndex = 1;
        colNrKonta.Width = 358;
        // 
        // colNazwaBanku
        // 
        colNazwaBanku.Caption = "Nazwa banku";
        colNazwaBanku.FieldName = "NazwaBanku";
        colNazwaBanku.Name = "colNazwaBanku";
        colNazwaBanku.OptionsColumn.AllowEdit = false;
        colNazwaBanku.OptionsColumn.ReadOnly = true;
        colNazwaBanku.Visible = true;
        colNazwaBanku.VisibleIndex = 2;
        colNazwaBanku.Width = 314;
        // 
        // colDataWaznosciZgody
        // 
        colDataWaznosciZgody.Caption = "Data ważności zgody";
        colDataWaznosciZgody.FieldName = "DataWaznosciZgody";
        colDataWaznosciZgody.Name = "colDataWaznosciZgody";
        colDataWaznosciZgody.OptionsColumn.AllowEdit = false;
        colDataWaznosciZgody.OptionsColumn.ReadOnly = true;
        colDataWaznosciZgody.Visible = true;
        colDataWaznosciZgody.VisibleIndex = 3;
        colDataWaznosciZgody.Width = 132;
        // 
        // Mt940KontaDialog
        // 
        Appearance.Options.UseFont = true;
        AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(924, 353);
        IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("Mt940KontaDialog.IconOptions.Icon");
        IconOptions.Image = (System.Drawing.Image)resources.GetObject("Mt940KontaDialog.IconOptions.Image");
        Name = "Mt940KontaDialog";
        Text = "Konta bankowe z MT940";
        ((System.ComponentModel.ISupportInitialize)(mainPanel)).EndInit();
        mainPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(m_ErrorProvider)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(ribbonControl1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControl2)).EndInit();
        layoutControl2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(Root)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(kontaMt940Grid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(kontaMt940View)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(accountResponseItemBindingSource)).EndInit();
        ResumeLayout(false);
        PerformLayout();
        
    }    
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraLayout.LayoutControl layoutControl2;
    private Common.Types.CustomGridControl kontaMt940Grid;
    private Common.Types.CustomGridView kontaMt940View;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private System.Windows.Forms.BindingSource accountResponseItemBindingSource;
    private DevExpress.XtraGrid.Columns.GridColumn colNrKonta;
    private DevExpress.XtraGrid.Columns.GridColumn colNazwaBanku;
    private DevExpress.XtraGrid.Columns.GridColumn colDataWaznosciZgody;
}
