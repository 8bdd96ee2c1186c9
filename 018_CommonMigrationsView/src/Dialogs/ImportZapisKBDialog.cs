/*
 * Collects the settings for importing bank transactions into K/B records: a KP definition, a KW
 * definition and a K/B report for the given account. LoadForm fills the three lookups from the
 * program object and preselects defaults where it can. IsFormValid marks any lookup left empty.
 * OnOkClick packs the choices, the transactions, the program and the account's client into
 * ImportParams, which the caller reads once the dialog returns OK.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Common.Core.View;
using Common.FK.Items;
using Common.Migrations.Items;
using Common.UI;
using Common.UI.Dialogs;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using Meltalix.Data;
using Meltalix.Data.Interfaces;
using Meltalix.DB.Model;

namespace Common.Migrations.View.Dialogs
{
    public class ImportZapisKBDialog : BaseOkCancelDialog
    {
        /// <summary>
        /// Assigned only in OnOkClick, so it stays null if the dialog is cancelled.
        /// </summary>
        public ImportMt940ParamsItem ImportParams { get; private set; }

        private readonly IProgramFKClass program;
        private readonly List<Mt940BankTransaction> wyciagi;
        private readonly KontoMt940 konto;

        private IContainer components;
        private LayoutControl layoutControl2;
        private LayoutControlGroup Root;
        private LookUpEdit kwDefEdit;
        private LookUpEdit kpDefEdit;
        private LayoutControlItem layoutControlItem1;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem2;
        private LookUpEdit raportKbEdit;
        private LayoutControlItem layoutControlItem3;

        public ImportZapisKBDialog(IProgramFKClass program, List<Mt940BankTransaction> wyciagi, KontoMt940 konto)
        {
            this.program = program;
            this.wyciagi = wyciagi;
            this.konto = konto;

            InitializeComponent();
        }

        protected override void LoadForm()
        {
            base.LoadForm();

            // Both definition lookups use Kod as their ValueMember, so assigning a code string to
            // EditValue selects that definition. The code is assigned only when it appears in the
            // list.
            var defList = program.GetDefinicjeDok(TypDefinicjiDok.RozKP);

            kpDefEdit.Properties.DataSource = defList;

            if (defList.Any(def => def.Kod == "KP"))
                kpDefEdit.EditValue = "KP";

            defList = program.GetDefinicjeDok(TypDefinicjiDok.RozKW);

            kwDefEdit.Properties.DataSource = defList;

            if (defList.Any(def => def.Kod == "KW"))
                kwDefEdit.EditValue = "KW";

            // A report is preselected only when the account has exactly one. With zero or several
            // reports the field stays empty and validation makes the user choose.
            var raportKB = program.GetRaportyKB(konto.NrKonta);

            raportKbEdit.Properties.DataSource = raportKB;

            if (raportKB.Count == 1)
                raportKbEdit.EditValue = raportKB[0].Wartosc;
        }

        protected override bool IsFormValid()
        {
            // Stale errors are cleared first. All three fields are checked without stopping early,
            // so every missing choice is flagged at the same time.
            m_ErrorProvider.ClearErrors();

            if (kwDefEdit.EditValue == null)
                m_ErrorProvider.SetError(kwDefEdit, "Wybierz definicje KW");

            if (kpDefEdit.EditValue == null)
                m_ErrorProvider.SetError(kpDefEdit, "Wybierz definicje KP");

            if (raportKbEdit.EditValue == null)
                m_ErrorProvider.SetError(raportKbEdit, "Wybierz raport K/B");

            return !m_ErrorProvider.HasErrors;
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();

            // RaportyKB is a one-element list holding the row object behind the selected report.
            // The two definitions are passed as their Kod strings.
            ImportParams = new ImportMt940ParamsItem
            {
                KP = kpDefEdit.EditValue.ToString(),
                KW = kwDefEdit.EditValue.ToString(),
                RaportyKB = new List<RaportKBDaneClass> { raportKbEdit.GetSelectedDataRow() as RaportKBDaneClass },
                Wyciagi = wyciagi,
                ProgramFK = program,
                Klient = konto.Klient,
            };

            // On a modal form, setting DialogResult closes the dialog and reports OK to the
            // caller.
            DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Stacks the three lookups in 38-pixel rows, in the order KP, KW, report, with empty space
        /// below them. Only the report lookup shows its Nazwa column; the other two show their Kod.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(ImportZapisKBDialog));
            layoutControl2 = new LayoutControl();
            raportKbEdit = new LookUpEdit();
            kwDefEdit = new LookUpEdit();
            kpDefEdit = new LookUpEdit();
            Root = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem3 = new LayoutControlItem();
            ((ISupportInitialize)mainPanel).BeginInit();
            mainPanel.SuspendLayout();
            ((ISupportInitialize)m_ErrorProvider).BeginInit();
            ((ISupportInitialize)ribbonControl1).BeginInit();
            ((ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((ISupportInitialize)raportKbEdit.Properties).BeginInit();
            ((ISupportInitialize)kwDefEdit.Properties).BeginInit();
            ((ISupportInitialize)kpDefEdit.Properties).BeginInit();
            ((ISupportInitialize)Root).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            SuspendLayout();
            // 
            // mainPanel
            // 
            mainPanel.Controls.Add(layoutControl2);
            mainPanel.Size = new Size(503, 174);
            // 
            // ribbonControl1
            // 
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.OptionsExpandCollapseMenu.EnableExpandCollapseMenu = DefaultBoolean.False;
            ribbonControl1.OptionsExpandCollapseMenu.ShowQuickAccessToolbarItem = DefaultBoolean.False;
            ribbonControl1.OptionsExpandCollapseMenu.ShowRibbonGroup = DefaultBoolean.False;
            ribbonControl1.OptionsExpandCollapseMenu.ShowRibbonLayoutGroup = DefaultBoolean.False;
            ribbonControl1.OptionsPageCategories.ShowCaptions = false;
            ribbonControl1.Size = new Size(519, 48);
            ribbonControl1.Toolbar.ShowCustomizeItem = false;
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(raportKbEdit);
            layoutControl2.Controls.Add(kwDefEdit);
            layoutControl2.Controls.Add(kpDefEdit);
            layoutControl2.Dock = DockStyle.Fill;
            layoutControl2.Location = new Point(0, 0);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = Root;
            layoutControl2.Size = new Size(503, 174);
            layoutControl2.TabIndex = 0;
            layoutControl2.Text = "layoutControl2";
            // 
            // raportKbEdit
            // 
            raportKbEdit.Location = new Point(119, 84);
            raportKbEdit.MenuManager = ribbonControl1;
            raportKbEdit.Name = "raportKbEdit";
            raportKbEdit.Properties.Appearance.Font = new Font("Nunito", 9.749998F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            raportKbEdit.Properties.Appearance.Options.UseFont = true;
            raportKbEdit.Properties.AppearanceDropDown.Font = new Font("Nunito", 9.749998F);
            raportKbEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            raportKbEdit.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            raportKbEdit.Properties.Columns.AddRange(new LookUpColumnInfo[] {
            new LookUpColumnInfo("Nazwa", "Name3")});
            raportKbEdit.Properties.DisplayMember = "Nazwa";
            raportKbEdit.Properties.NullText = "(Wybierz raport kasowo-bankowy...)";
            raportKbEdit.Properties.ShowFooter = false;
            raportKbEdit.Properties.ShowHeader = false;
            raportKbEdit.Properties.ValueMember = "Wartosc";
            raportKbEdit.Size = new Size(376, 32);
            raportKbEdit.StyleController = layoutControl2;
            raportKbEdit.TabIndex = 6;
            // 
            // kwDefEdit
            // 
            kwDefEdit.Location = new Point(119, 46);
            kwDefEdit.MenuManager = ribbonControl1;
            kwDefEdit.Name = "kwDefEdit";
            kwDefEdit.Properties.Appearance.Font = new Font("Nunito", 9.749998F);
            kwDefEdit.Properties.Appearance.Options.UseFont = true;
            kwDefEdit.Properties.AppearanceDropDown.Font = new Font("Nunito", 9.749998F);
            kwDefEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            kwDefEdit.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            kwDefEdit.Properties.Columns.AddRange(new LookUpColumnInfo[] {
            new LookUpColumnInfo("Kod", "Name2")});
            kwDefEdit.Properties.DisplayMember = "Kod";
            kwDefEdit.Properties.NullText = "(Wybierz definicje...)";
            kwDefEdit.Properties.ShowFooter = false;
            kwDefEdit.Properties.ShowHeader = false;
            kwDefEdit.Properties.ValueMember = "Kod";
            kwDefEdit.Size = new Size(376, 32);
            kwDefEdit.StyleController = layoutControl2;
            kwDefEdit.TabIndex = 5;
            // 
            // kpDefEdit
            // 
            kpDefEdit.Location = new Point(119, 8);
            kpDefEdit.MenuManager = ribbonControl1;
            kpDefEdit.Name = "kpDefEdit";
            kpDefEdit.Properties.Appearance.Font = new Font("Nunito", 9.749998F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            kpDefEdit.Properties.Appearance.Options.UseFont = true;
            kpDefEdit.Properties.AppearanceDropDown.Font = new Font("Nunito", 9.749998F);
            kpDefEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            kpDefEdit.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            kpDefEdit.Properties.Columns.AddRange(new LookUpColumnInfo[] {
            new LookUpColumnInfo("Kod", "Name1")});
            kpDefEdit.Properties.DisplayMember = "Kod";
            kpDefEdit.Properties.NullText = "(Wybierz definicje...)";
            kpDefEdit.Properties.ShowFooter = false;
            kpDefEdit.Properties.ShowHeader = false;
            kpDefEdit.Properties.ValueMember = "Kod";
            kpDefEdit.Size = new Size(376, 32);
            kpDefEdit.StyleController = layoutControl2;
            kpDefEdit.TabIndex = 4;
            // 
            // Root
            // 
            Root.AppearanceItemCaption.Font = new Font("Nunito SemiBold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            Root.AppearanceItemCaption.Options.UseFont = true;
            Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[] {
            layoutControlItem1,
            emptySpaceItem1,
            layoutControlItem2,
            layoutControlItem3});
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            Root.Size = new Size(503, 174);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = kpDefEdit;
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(493, 38);
            layoutControlItem1.Text = "Definicja KP:";
            layoutControlItem1.TextSize = new Size(95, 20);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new Point(0, 114);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(493, 50);
            emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = kwDefEdit;
            layoutControlItem2.Location = new Point(0, 38);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(493, 38);
            layoutControlItem2.Text = "Definicja KW:";
            layoutControlItem2.TextSize = new Size(95, 20);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = raportKbEdit;
            layoutControlItem3.Location = new Point(0, 76);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(493, 38);
            layoutControlItem3.Text = "Raport K/B:";
            layoutControlItem3.TextSize = new Size(95, 20);
            // 
            // ImportZapisKBDialog
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new SizeF(9F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(519, 294);
            IconOptions.Icon = ((Icon)(resources.GetObject("ImportZapisKBDialog.IconOptions.Icon")));
            IconOptions.Image = ((Image)(resources.GetObject("ImportZapisKBDialog.IconOptions.Image")));
            Name = "ImportZapisKBDialog";
            Text = "Opcje importu zapisów K/B";
            ((ISupportInitialize)mainPanel).EndInit();
            mainPanel.ResumeLayout(false);
            ((ISupportInitialize)m_ErrorProvider).EndInit();
            ((ISupportInitialize)ribbonControl1).EndInit();
            ((ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((ISupportInitialize)raportKbEdit.Properties).EndInit();
            ((ISupportInitialize)kwDefEdit.Properties).EndInit();
            ((ISupportInitialize)kpDefEdit.Properties).EndInit();
            ((ISupportInitialize)Root).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
