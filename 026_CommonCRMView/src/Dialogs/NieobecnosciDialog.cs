/*
 * Shows a dialog for adding or editing an employee absence (NieobecnosciPrac) with an employee, a
 * start and end time, a reason and an optional description. The constructor records whether an
 * existing item was passed. LoadForm fills both lookups and either sets default times or copies
 * the item into the editors. On OK, ValidData must pass before the editor values are written back
 * to Item and saved through the NHibernate session in a transaction. Picking the reason with value
 * 2 shows the description field and resizes the form.
 */
using Common.Enums;
using Common.FK.Items;
using Common.Functions;
using DevExpress.Utils;
using DevExpress.XtraLayout;
using Meltalix.DB;
using Meltalix.DB.Model;
using Meltalix.Lang;
using NHibernate;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static Common.UI.CommonDialogs;

namespace Common.CRM.View.Dialogs
{
    public class NieobecnosciDialog : Common.UI.Dialogs.BaseOkCancelDialog
    {
        /// <summary>
        /// Fixed at construction, so OnOkClick reuses the passed item instead of creating a new
        /// one.
        /// </summary>
        private readonly bool edit;
        /// <summary>
        /// Form height captured in LoadForm; PowodEdit_EditValueChanged sizes the form from this
        /// value rather than from the current height, so repeated toggling does not add up.
        /// </summary>
        private int defaultHight;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the passed item, or the newly created one after a successful OK on a new absence.
        /// </summary>
        public NieobecnosciPrac Item { get; private set; }

        public NieobecnosciDialog(NieobecnosciPrac item)
        {
            Item = item;
            InitializeComponent();
            edit = item != null;
        }

        protected override void LoadForm()
        {
            defaultHight = Size.Height;
            base.LoadForm();
            // Each enum value becomes a row whose display text is its description attribute and
            // whose value is its int, matching powodEdit's DisplayMember "Nazwa" and ValueMember
            // "Wartosc".
            List<DaneClass> powody = new List<DaneClass>();
            foreach (NieobecnoscPowod price in Enum.GetValues(typeof(Common.Enums.NieobecnoscPowod)))
            {
                powody.Add(new DaneClass(Common.Functions.Tools.DescriptionAttr(price), (int)price));
            }
            powodEdit.Properties.DataSource = powody;
            powodEdit.Properties.ForceInitialize();
            userEdit.Properties.DataSource = DataLoaders.UsersActive(Context.DbSession);
            userEdit.Properties.ForceInitialize();

            if (Item == null)
            {
                Text = "Dodaj nową nieobecność";
                // New absences default to the previous day from 08:00 to 16:00.
                var DT = DateTime.Today.AddDays(-1);
                startDateEdit.DateTime = new DateTime(DT.Year, DT.Month, DT.Day, 8, 0, 0);
                endDateEdit.DateTime = new DateTime(DT.Year, DT.Month, DT.Day, 16, 0, 0);
            }
            else
            {
                Text = "Edytuj nieobecność";
                LoadData();
            }
        }

        private void LoadData()
        {
            // The ID matches userEdit's ValueMember "ID", so the lookup selects this employee's
            // row.
            userEdit.EditValue = Item.Pracownik.ID;
            startDateEdit.DateTime = Item.StartDate;
            endDateEdit.DateTime = Item.EndDate;
            powodEdit.EditValue = (int)Item.Powod;
            opisPowodNieobecnEdit.Text = Item.Opis;
        }

        /// <summary>
        /// Every check runs even after one fails, so all invalid fields are marked at once. A
        /// description is required only for the reason with value 2.
        /// </summary>
        private bool ValidData()
        {
            m_ErrorProvider.ClearErrors();
            if (userEdit.EditValue == null)
            {
                m_ErrorProvider.SetError(userEdit, MainLang.select_employee);
            }
            if (powodEdit.EditValue == null)
            {
                m_ErrorProvider.SetError(powodEdit, MainLang.select_absence);
            }
            else if (((powodEdit.GetSelectedDataRow() as DaneClass).Wartosc == 2) && string.IsNullOrEmpty(opisPowodNieobecnEdit.Text))
            {
                m_ErrorProvider.SetError(opisPowodNieobecnEdit, "Wprowadź opis powodu nieobecności");
            }
            // Equal start and end times pass; only a start later than the end is an error.
            if (startDateEdit.DateTime > endDateEdit.DateTime)
            {
                m_ErrorProvider.SetError(startDateEdit.dateEdit, MainLang.error_start_date);
            }
            return !m_ErrorProvider.HasErrors;
        }

        protected override void OnOkClick()
        {
            // On failure the dialog stays open with the errors marked.
            if (!ValidData())
            {
                MessageBoxError("Popraw dane na formularzu");
                return;
            }
            using (ITransaction transaction = Context.DbSession.BeginTransaction())
            {
                if (!edit)
                {
                    Item = new NieobecnosciPrac();
                }
                Item.Pracownik = userEdit.GetSelectedDataRow() as Users;
                Item.StartDate = startDateEdit.DateTime;
                Item.EndDate = endDateEdit.DateTime;
                // EditValue holds the int from the Wartosc column, so it casts straight back to
                // the enum.
                Item.Powod = (NieobecnoscPowod)powodEdit.EditValue;
                Item.Opis = opisPowodNieobecnEdit.Text;
                // SaveOrUpdate inserts a new item or updates an existing one. DialogResult is set
                // only after the commit succeeds.
                Context.DbSession.SaveOrUpdate(Item);
                transaction.Commit();
                DialogResult = DialogResult.OK;
            }
        }

        private void PowodEdit_EditValueChanged(object sender, EventArgs e)
        {
            var powod = powodEdit.GetSelectedDataRow() as DaneClass;
            if (powod != null && powod.Wartosc == 2)
            {
                // With H as defaultHight, showing the description makes the form H+70 high and
                // hiding it makes it H−50.
                layoutControlItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.Size = new Size(this.Size.Width, defaultHight + 70);
            }
            else
            {
                layoutControlItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.Size = new Size(this.Size.Width, defaultHight - 50);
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

        /// <summary>
        /// The description item starts hidden and is shown only by PowodEdit_EditValueChanged.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NieobecnosciDialog));
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            opisPowodNieobecnEdit = new DevExpress.XtraEditors.MemoEdit();
            endDateEdit = new Common.Types.DateTimeControl();
            startDateEdit = new Common.Types.DateTimeControl();
            powodEdit = new DevExpress.XtraEditors.LookUpEdit();
            userEdit = new DevExpress.XtraEditors.LookUpEdit();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(mainPanel)).BeginInit();
            mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(m_ErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.opisPowodNieobecnEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.powodEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.layoutControl2);
            this.mainPanel.Size = new Size(612, 263);
            // 
            // ribbonControl1
            // 
            ribbonControl1.EmptyAreaImageOptions.ImagePadding = new Padding(34, 35, 34, 35);
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.Margin = new Padding(4, 5, 4, 5);
            ribbonControl1.OptionsMenuMinWidth = 371;
            ribbonControl1.OptionsPageCategories.ShowCaptions = false;
            ribbonControl1.Size = new Size(634, 76);
            ribbonControl1.Toolbar.ShowCustomizeItem = false;
            // 
            // layoutControl2
            // 
            this.layoutControl2.AutoScroll = false;
            this.layoutControl2.Controls.Add(this.opisPowodNieobecnEdit);
            this.layoutControl2.Controls.Add(this.endDateEdit);
            this.layoutControl2.Controls.Add(this.startDateEdit);
            this.layoutControl2.Controls.Add(this.powodEdit);
            this.layoutControl2.Controls.Add(this.userEdit);
            this.layoutControl2.Dock = DockStyle.Fill;
            this.layoutControl2.Location = new Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new Size(612, 263);
            this.layoutControl2.TabIndex = 2;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // opisPowodNieobecnEdit
            // 
            this.opisPowodNieobecnEdit.Location = new Point(10, 200);
            this.opisPowodNieobecnEdit.MenuManager = this.ribbonControl1;
            this.opisPowodNieobecnEdit.Name = "opisPowodNieobecnEdit";
            this.opisPowodNieobecnEdit.Properties.Appearance.Font = new Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular);
            this.opisPowodNieobecnEdit.Properties.Appearance.Options.UseFont = true;
            this.opisPowodNieobecnEdit.Size = new Size(592, 53);
            this.opisPowodNieobecnEdit.StyleController = this.layoutControl2;
            this.opisPowodNieobecnEdit.TabIndex = 10;
            // 
            // endDateEdit
            // 
            this.endDateEdit.Active = true;
            this.endDateEdit.DateTime = new DateTime(((long)(0)));
            this.endDateEdit.Location = new Point(214, 92);
            this.endDateEdit.MinimumSize = new Size(0, 30);
            this.endDateEdit.Name = "endDateEdit";
            this.endDateEdit.ReadOnly = false;
            this.endDateEdit.Size = new Size(259, 36);
            this.endDateEdit.TabIndex = 9;
            // 
            // startDateEdit
            // 
            this.startDateEdit.Active = true;
            this.startDateEdit.DateTime = new DateTime(((long)(0)));
            this.startDateEdit.Location = new Point(214, 50);
            this.startDateEdit.MinimumSize = new Size(0, 30);
            this.startDateEdit.Name = "startDateEdit";
            this.startDateEdit.ReadOnly = false;
            this.startDateEdit.Size = new Size(259, 36);
            this.startDateEdit.TabIndex = 8;
            // 
            // powodEdit
            // 
            this.powodEdit.Location = new Point(214, 134);
            this.powodEdit.Name = "powodEdit";
            this.powodEdit.Properties.Appearance.Font = new Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular);
            this.powodEdit.Properties.Appearance.Options.UseFont = true;
            this.powodEdit.Properties.AppearanceDropDown.Font = new Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular);
            this.powodEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.powodEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.powodEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")});
            this.powodEdit.Properties.DisplayMember = "Nazwa";
            this.powodEdit.Properties.NullText = "Powód nieobecności...";
            this.powodEdit.Properties.ShowFooter = false;
            this.powodEdit.Properties.ShowHeader = false;
            this.powodEdit.Properties.ValueMember = "Wartosc";
            this.powodEdit.Size = new Size(388, 34);
            this.powodEdit.StyleController = this.layoutControl2;
            this.powodEdit.TabIndex = 7;
            this.powodEdit.EditValueChanged += new EventHandler(this.PowodEdit_EditValueChanged);
            // 
            // userEdit
            // 
            this.userEdit.Location = new Point(214, 10);
            this.userEdit.Name = "userEdit";
            this.userEdit.Properties.Appearance.Font = new Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular);
            this.userEdit.Properties.Appearance.Options.UseFont = true;
            this.userEdit.Properties.AppearanceDropDown.Font = new Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular);
            this.userEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.userEdit.Properties.AppearanceDropDownHeader.Font = new Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold);
            this.userEdit.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.userEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.userEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Login"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ImieNazwisko", "Imię i nazwisko")});
            this.userEdit.Properties.DisplayMember = "Name";
            this.userEdit.Properties.NullText = "Wybierz pracownika...";
            this.userEdit.Properties.ShowFooter = false;
            this.userEdit.Properties.ValueMember = "ID";
            this.userEdit.Size = new Size(388, 34);
            this.userEdit.StyleController = this.layoutControl2;
            this.userEdit.TabIndex = 4;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AppearanceItemCaption.Font = new Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DefaultBoolean.False;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.emptySpaceItem2,
            this.layoutControlItem4,
            this.layoutControlItem5});
            this.layoutControlGroup2.Name = "layoutControlGroup1";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutControlGroup2.Size = new Size(612, 263);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.userEdit;
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(598, 40);
            this.layoutControlItem1.Text = "Pracownik:";
            this.layoutControlItem1.TextSize = new Size(188, 20);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.startDateEdit;
            this.layoutControlItem2.Location = new Point(0, 40);
            this.layoutControlItem2.MaxSize = new Size(0, 42);
            this.layoutControlItem2.MinSize = new Size(298, 42);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(469, 42);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "Nieobecność od:";
            this.layoutControlItem2.TextSize = new Size(188, 20);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.endDateEdit;
            this.layoutControlItem3.Location = new Point(0, 82);
            this.layoutControlItem3.MaxSize = new Size(0, 42);
            this.layoutControlItem3.MinSize = new Size(298, 42);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(469, 42);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "Nieobecność do:";
            this.layoutControlItem3.TextSize = new Size(188, 20);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new Point(469, 40);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new Size(129, 84);
            this.emptySpaceItem2.TextSize = new Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.powodEdit;
            this.layoutControlItem4.Location = new Point(0, 124);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(598, 40);
            this.layoutControlItem4.Text = "Powód:";
            this.layoutControlItem4.TextSize = new Size(188, 20);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.opisPowodNieobecnEdit;
            this.layoutControlItem5.Location = new Point(0, 164);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new Size(598, 85);
            this.layoutControlItem5.Text = "Opis powodu nieobecności:";
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem5.TextSize = new Size(188, 20);
            this.layoutControlItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // NieobecnosciDialog
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new SizeF(9F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(634, 417);
            this.IconOptions.Icon = ((Icon)(resources.GetObject("NieobecnosciDialog.IconOptions.Icon")));
            this.IconOptions.Image = ((Image)(resources.GetObject("NieobecnosciDialog.IconOptions.Image")));
            this.Margin = new Padding(4, 5, 4, 5);
            this.Name = "NieobecnosciDialog";
            this.Text = "NieobecnosciDialog";
            ((System.ComponentModel.ISupportInitialize)(mainPanel)).EndInit();
            mainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(m_ErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.opisPowodNieobecnEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.powodEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.LookUpEdit powodEdit;
        private DevExpress.XtraEditors.LookUpEdit userEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private Types.DateTimeControl endDateEdit;
        private Types.DateTimeControl startDateEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.MemoEdit opisPowodNieobecnEdit;
        /// <summary>
        /// Wraps the description memo; its visibility follows the selected reason.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    }
}
