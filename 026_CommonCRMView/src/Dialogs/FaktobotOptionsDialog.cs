/*
 * A modal options dialog that collects the settings for an invoice run: issue date, payment due
 * date, billing month and, depending on the program type, a payment form or a warehouse. LoadForm
 * fills the read-only invoice count from the database and the pick lists from the injected program
 * object, then shows the rows that fit the program type. IsFormValid collects every field error in
 * the error provider in one pass. OnOkClick copies the editor values into the public properties,
 * which the caller reads once the dialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Common.UI.Dialogs;
using Meltalix.Data.Interfaces;
using Common.Enums;
using Common.Functions;
using Common.Types;
using Meltalix.Business;
using Meltalix.Data.Items;
using Meltalix.DB.Model;

namespace Common.CRM.View.Dialogs
{
    public class FaktobotOptionsDialog : BaseOkCancelDialog
    {
        /// <summary>
        /// Source of the payment-form items and the warehouse list loaded in LoadForm.
        /// </summary>
        private readonly IProgramFKClass program;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private TextEdit iloscEdit;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DateEdit terminPlatnosciEdit;
        private DateEdit dataWystawieniaEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private MonthYearEdit okresEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private ComboBoxEdit formaPlatnEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private LookUpEdit magazynEdit;

        public FaktobotOptionsDialog(IProgramFKClass program)
        {
            this.program = program;
            InitializeComponent();

            // The default billing month is the first day of the current month. For example,
            // opening the dialog on 17 March preselects 1 March.
            okresEdit.DateTime = CustomDateTime.FirstMonthDay(DateTime.Now);
        }

        #region Properties

        public DateTime DataWystawienia { get; private set; }
        public DateTime TerminPlatnosci { get; private set; }
        public DateTime OkresFvat { get; private set; }
        public ValueItem Magazyn { get; private set; }
        public string FormaPlatnosci { get; protected set; } = string.Empty;

        #endregion

        #region Form

        protected override void LoadForm()
        {
            base.LoadForm();
            // Counts the contractors flagged for automatic invoicing and shows the number as text.
            // The query runs again each time the form loads.
            iloscEdit.Text = base.Context.DbSession.Query<Kontrahenci>().Where(x => x.WystawiajFakturyAuto == true).Count().ToString();
            formaPlatnEdit.Properties.Items.AddRange(program.FormyPlatnosci);
            magazynEdit.Properties.DataSource = program.GetMagazyny();

            // Rows 4 and 6 start with Visibility Never in InitializeComponent, and only the rows
            // added here become visible. ERPXL_Express shows the payment form, and ERPXL and
            // Comarch show the warehouse. Any other type keeps both rows hidden.
            var list = new List<DevExpress.XtraLayout.LayoutItem>();
            switch (ContextApp.PROGRAM_TYP)
            {
                case ProgramFKTyp.ERPXL_Express:
                    list.Add(layoutControlItem4);
                    break;

                case ProgramFKTyp.ERPXL:
                case ProgramFKTyp.Comarch:
                    list.Add(layoutControlItem6);
                    break;
            }

            list.ForEach(a =>
            {
                a.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            });
        }

        protected override bool IsFormValid()
        {
            m_ErrorProvider.ClearErrors();

            if (okresEdit.EditValue == null)
                m_ErrorProvider.SetError(okresEdit, "Wybierz za jaki miesiąc wystawiane są faktury");

            if (dataWystawieniaEdit.EditValue == null)
                m_ErrorProvider.SetError(dataWystawieniaEdit, "Wpisz datę wystawienia");

            if (terminPlatnosciEdit.EditValue == null)
                m_ErrorProvider.SetError(terminPlatnosciEdit, "Wpisz termin płatności");

            // Equal dates pass this check. An issue date of the 10th with a due date of the 10th
            // is valid, while a due date of the 9th is rejected.
            if (terminPlatnosciEdit.DateTime < dataWystawieniaEdit.DateTime)
                m_ErrorProvider.SetError(terminPlatnosciEdit, "Termin płatności musi być większy od daty wystawienia");

            // Each program type has its own required field. The checks match on type alone, not on
            // whether that row was made visible in LoadForm.
            switch (ContextApp.PROGRAM_TYP)
            {
                case ProgramFKTyp.ERPXL_Express:
                    if (string.IsNullOrEmpty(formaPlatnEdit.Text))
                        m_ErrorProvider.SetError(formaPlatnEdit, "Wybierz formę płatności");
                    break;
                case ProgramFKTyp.Priteno:
                    if (magazynEdit.EditValue == null)
                        m_ErrorProvider.SetError(magazynEdit, "Wybierz magazyn");
                    break;
            }

            // No check returns early, so every missing field gets its marker before the result is
            // decided.
            return !m_ErrorProvider.HasErrors;
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();

            DataWystawienia = dataWystawieniaEdit.DateTime;
            TerminPlatnosci = terminPlatnosciEdit.DateTime;
            OkresFvat = okresEdit.DateTime;
            FormaPlatnosci = formaPlatnEdit.Text;
            // The whole selected row is kept, not just its Id. The as-cast yields null when no row
            // is selected or the row is not a ValueItem.
            Magazyn = magazynEdit.GetSelectedDataRow() as ValueItem;

            // Setting DialogResult on a modal form closes it and returns OK to the caller.
            DialogResult = DialogResult.OK;
        }

        #endregion

        /// <summary>
        /// Disposes the designer container only on explicit disposal, then lets the base dialog
        /// release its own resources.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FaktobotOptionsDialog));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.okresEdit = new MonthYearEdit();
            this.terminPlatnosciEdit = new DateEdit();
            this.dataWystawieniaEdit = new DateEdit();
            this.iloscEdit = new TextEdit();
            this.formaPlatnEdit = new ComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.magazynEdit = new LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).BeginInit();
            this.mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_ErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.okresEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.okresEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminPlatnosciEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminPlatnosciEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataWystawieniaEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataWystawieniaEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iloscEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.formaPlatnEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.magazynEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.layoutControl2);
            this.mainPanel.Size = new System.Drawing.Size(495, 273);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(34, 35, 34, 35);
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbonControl1.OptionsExpandCollapseMenu.EnableExpandCollapseMenu = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.OptionsExpandCollapseMenu.ShowQuickAccessToolbarItem = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.OptionsExpandCollapseMenu.ShowRibbonGroup = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.OptionsExpandCollapseMenu.ShowRibbonLayoutGroup = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.OptionsMenuMinWidth = 371;
            this.ribbonControl1.OptionsPageCategories.ShowCaptions = false;
            this.ribbonControl1.Size = new System.Drawing.Size(511, 48);
            this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.okresEdit);
            this.layoutControl2.Controls.Add(this.terminPlatnosciEdit);
            this.layoutControl2.Controls.Add(this.dataWystawieniaEdit);
            this.layoutControl2.Controls.Add(this.iloscEdit);
            this.layoutControl2.Controls.Add(this.formaPlatnEdit);
            this.layoutControl2.Controls.Add(this.magazynEdit);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.Root;
            this.layoutControl2.Size = new System.Drawing.Size(495, 273);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // okresEdit
            // 
            this.okresEdit.EditValue = null;
            this.okresEdit.Location = new System.Drawing.Point(189, 48);
            this.okresEdit.MenuManager = this.ribbonControl1;
            this.okresEdit.Name = "okresEdit";
            this.okresEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.okresEdit.Properties.Appearance.Options.UseFont = true;
            this.okresEdit.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.okresEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.okresEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.okresEdit.Properties.MaskSettings.Set("mask", "y");
            this.okresEdit.Properties.VistaCalendarViewStyle = VistaCalendarViewStyle.YearView;
            this.okresEdit.Size = new System.Drawing.Size(296, 32);
            this.okresEdit.StyleController = this.layoutControl2;
            this.okresEdit.TabIndex = 8;
            // 
            // terminPlatnosciEdit
            // 
            this.terminPlatnosciEdit.EditValue = null;
            this.terminPlatnosciEdit.Location = new System.Drawing.Point(189, 124);
            this.terminPlatnosciEdit.MenuManager = this.ribbonControl1;
            this.terminPlatnosciEdit.Name = "terminPlatnosciEdit";
            this.terminPlatnosciEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.terminPlatnosciEdit.Properties.Appearance.Options.UseFont = true;
            this.terminPlatnosciEdit.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.terminPlatnosciEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.terminPlatnosciEdit.Size = new System.Drawing.Size(296, 32);
            this.terminPlatnosciEdit.StyleController = this.layoutControl2;
            this.terminPlatnosciEdit.TabIndex = 6;
            // 
            // dataWystawieniaEdit
            // 
            this.dataWystawieniaEdit.EditValue = null;
            this.dataWystawieniaEdit.Location = new System.Drawing.Point(189, 86);
            this.dataWystawieniaEdit.MenuManager = this.ribbonControl1;
            this.dataWystawieniaEdit.Name = "dataWystawieniaEdit";
            this.dataWystawieniaEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.dataWystawieniaEdit.Properties.Appearance.Options.UseFont = true;
            this.dataWystawieniaEdit.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.dataWystawieniaEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.dataWystawieniaEdit.Size = new System.Drawing.Size(296, 32);
            this.dataWystawieniaEdit.StyleController = this.layoutControl2;
            this.dataWystawieniaEdit.TabIndex = 5;
            // 
            // iloscEdit
            // 
            this.iloscEdit.EditValue = "0";
            this.iloscEdit.Location = new System.Drawing.Point(189, 10);
            this.iloscEdit.MenuManager = this.ribbonControl1;
            this.iloscEdit.Name = "iloscEdit";
            this.iloscEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.iloscEdit.Properties.Appearance.Options.UseFont = true;
            this.iloscEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.iloscEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.iloscEdit.Properties.ReadOnly = true;
            this.iloscEdit.Size = new System.Drawing.Size(296, 32);
            this.iloscEdit.StyleController = this.layoutControl2;
            this.iloscEdit.TabIndex = 4;
            // 
            // formaPlatnEdit
            // 
            this.formaPlatnEdit.EditValue = "";
            this.formaPlatnEdit.Location = new System.Drawing.Point(189, 162);
            this.formaPlatnEdit.MenuManager = this.ribbonControl1;
            this.formaPlatnEdit.Name = "formaPlatnEdit";
            this.formaPlatnEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.formaPlatnEdit.Properties.Appearance.Options.UseFont = true;
            this.formaPlatnEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.formaPlatnEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.formaPlatnEdit.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.formaPlatnEdit.Properties.NullText = "[EditValue is null]";
            this.formaPlatnEdit.Properties.PopupSizeable = true;
            this.formaPlatnEdit.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            this.formaPlatnEdit.Size = new System.Drawing.Size(296, 32);
            this.formaPlatnEdit.StyleController = this.layoutControl2;
            this.formaPlatnEdit.TabIndex = 9;
            // 
            // Root
            // 
            this.Root.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Root.AppearanceItemCaption.Options.UseFont = true;
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem1,
                this.emptySpaceItem1,
                this.layoutControlItem2,
                this.layoutControlItem3,
                this.layoutControlItem5,
                this.layoutControlItem4,
                this.layoutControlItem6});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.Root.Size = new System.Drawing.Size(495, 273);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.iloscEdit;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(481, 38);
            this.layoutControlItem1.Text = "Ilość faktur do wystawienia:";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(163, 18);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 228);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(481, 31);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.dataWystawieniaEdit;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 76);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(481, 38);
            this.layoutControlItem2.Text = "Data wystawienia faktur:";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(163, 18);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.terminPlatnosciEdit;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 114);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(481, 38);
            this.layoutControlItem3.Text = "Termin płatności:";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(163, 18);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.okresEdit;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 38);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(481, 38);
            this.layoutControlItem5.Text = "Faktury za miesiąc:";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(163, 18);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.formaPlatnEdit;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 152);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(481, 38);
            this.layoutControlItem4.Text = "Forma płatności:";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(163, 18);
            this.layoutControlItem4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.magazynEdit;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 190);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(481, 38);
            this.layoutControlItem6.Text = "Magazyn:";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(163, 18);
            this.layoutControlItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // magazynEdit
            // 
            this.magazynEdit.EditValue = "";
            this.magazynEdit.Location = new System.Drawing.Point(189, 200);
            this.magazynEdit.MenuManager = this.ribbonControl1;
            this.magazynEdit.Name = "magazynEdit";
            this.magazynEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.magazynEdit.Properties.Appearance.Options.UseFont = true;
            this.magazynEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.magazynEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.magazynEdit.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.magazynEdit.Properties.Columns.AddRange(new LookUpColumnInfo[] {
                new LookUpColumnInfo("Value", "Name2")});
            this.magazynEdit.Properties.DisplayMember = "Value";
            this.magazynEdit.Properties.NullText = "(Wybierz magazyn...)";
            this.magazynEdit.Properties.ShowFooter = false;
            this.magazynEdit.Properties.ShowHeader = false;
            this.magazynEdit.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            this.magazynEdit.Properties.ValueMember = "Id";
            this.magazynEdit.Size = new System.Drawing.Size(296, 32);
            this.magazynEdit.StyleController = this.layoutControl2;
            this.magazynEdit.TabIndex = 10;
            // 
            // FaktobotOptionsDialog
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(511, 393);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FaktobotOptionsDialog.IconOptions.Icon")));
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("FaktobotOptionsDialog.IconOptions.Image")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FaktobotOptionsDialog";
            this.Text = "Faktobot - opcje";
            ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).EndInit();
            this.mainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_ErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.okresEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.okresEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminPlatnosciEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminPlatnosciEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataWystawieniaEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataWystawieniaEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iloscEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.formaPlatnEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.magazynEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
