/*
 * A settings panel for the Bitrix CRM link. It stores the webhook URL, token, user id and chosen
 * identifying field in the configuration table. It also keeps a grid that maps each Bitrix field
 * either to a contractor property or to a fixed item, saved as JSON. LoadData rebuilds the grid
 * from the saved JSON without contacting Bitrix. The fetch button asks BitrixApi for the live
 * field list and merges it into the grid. SaveData writes everything back. Both loading and saving
 * stop after the base step when the URL is empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Common.Core.Attributes;
using Common.Enums;
using Common.UI;
using DevExpress.Utils.Behaviors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Meltalix.Business.ExternalApi;
using Meltalix.DB;
using Meltalix.DB.Model;
using Meltalix.Lang;
using Newtonsoft.Json;
using Common.Settings;

namespace Common.Core.View.Configuration.Controls
{
    [ConfigurationAttribute("BitrixCrmConfigView", true, 1, 6, false, ProgramView.Default)]
    public class BitrixCrmConfigView : BaseConfigControl
    {
        public BitrixCrmConfigView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Pool of choice items from every field, bound through itemsBindingSource; the grid's
        /// editor narrows it to one row's items when a cell opens.
        /// </summary>
        List<BitrixItem> listItems = new List<BitrixItem>();

        protected override void SaveData()
        {
            base.SaveData();
            // An empty URL ends the save after base.SaveData: token, user id, identifying field
            // and mappings keep their earlier stored values, and no confirmation is shown.
            if (string.IsNullOrEmpty(urlWebhookTextEdit.Text))
                return;
            KonfiguracjaTableHelper.SetConfigValue(Common.Enums.KonfiguracjaField.BitrixCrmUrl, urlWebhookTextEdit.Text);
            KonfiguracjaTableHelper.SetConfigValue(Common.Enums.KonfiguracjaField.BitrixCrmToken, tokenTextEdit.Text);
            KonfiguracjaTableHelper.SetConfigValue(Common.Enums.KonfiguracjaField.BitrixCrmUserId, userIdBitrix.Text);
            // The stored value is the Bitrix field Key, because the lookup's ValueMember is Key; a
            // null EditValue becomes an empty string.
            KonfiguracjaTableHelper.SetConfigValue(Common.Enums.KonfiguracjaField.BitrixCrmIdentyFieldComboBoxEditField, Convert.ToString(identyFieldComboBoxEdit1.EditValue));

            var list = new List<BitrixFieldMap>();
            // Only rows with a contractor property or a fixed item are kept. Example: fetched
            // fields A, B, C where A has KntField and C has Item set gives JSON with A and C; B
            // returns only after the next fetch.
            foreach (var item in bitrixFieldMapBindingSource.List.Cast<BitrixFieldMap>())
            {
                if (!string.IsNullOrEmpty(item.KntField) || !string.IsNullOrEmpty(item.Item))
                    list.Add(item);
            }

            string fieldMapConfig = JsonConvert.SerializeObject(list);

            KonfiguracjaTableHelper.SetConfigValue(Common.Enums.KonfiguracjaField.BitrixCrmFieldMapToJson, fieldMapConfig);
            CommonDialogs.MessageBoxInfo(MainLang.data_saved);
        }

        /// <summary>
        /// Logika ładowania danych
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();

            urlWebhookTextEdit.Text = KonfiguracjaTableHelper.GetConfigValue(Common.Enums.KonfiguracjaField.BitrixCrmUrl);
            tokenTextEdit.Text = KonfiguracjaTableHelper.GetConfigValue(Common.Enums.KonfiguracjaField.BitrixCrmToken);
            userIdBitrix.Text = KonfiguracjaTableHelper.GetConfigValue(Common.Enums.KonfiguracjaField.BitrixCrmUserId);
            identyFieldComboBoxEdit1.EditValue = KonfiguracjaTableHelper.GetConfigValue(Common.Enums.KonfiguracjaField.BitrixCrmIdentyFieldComboBoxEditField);


            // Same guard as SaveData: without a URL the grid and lookups stay unbound.
            if (string.IsNullOrEmpty(urlWebhookTextEdit.Text))
                return;
            GetKntProperties();
            // Each saved map carries a copy of its BitrixField, so the field lookup and the item
            // pool are rebuilt from JSON alone; a field with null Items adds nothing to the pool.
            var list = JsonConvert.DeserializeObject<List<BitrixFieldMap>>(KonfiguracjaTableHelper.GetConfigValue(Common.Enums.KonfiguracjaField.BitrixCrmFieldMapToJson));
            bitrixFieldMapBindingSource.DataSource = list;
            bitrixFieldSettingBindingSource.DataSource = list.Select(x => x.BitrixField);
            list.ForEach(x => listItems.AddRange(x.BitrixField.Items ?? new List<BitrixItem>()));
            itemsBindingSource.DataSource = listItems;
            fieldsBitrixGridView.RefreshData();
        }

        private void SimpleButton1_Click(object sender, EventArgs e)
        {
            // Fields first, then contractor properties, then a refresh so cells repaint against
            // the new lookup sources.
            GetBitrixFields();
            GetKntProperties();
            fieldsBitrixGridView.RefreshData();
        }

        /// <summary>Pobiera pola z BiTriksa</summary>
        private void GetBitrixFields()
        {
            Dictionary<string, BitrixFieldSetting> bitrixFields = new Dictionary<string, BitrixFieldSetting>();
            var items = new List<BitrixItem>();

            try
            {
                bitrixFields = new BitrixApi(urlWebhookTextEdit.Text, tokenTextEdit.Text, userIdBitrix.Text).GetField();
            }
            catch (Exception ex)
            {
                // On failure the method returns before any binding source is touched, so the grid
                // keeps its current rows.
                CommonDialogs.MessageBoxError(ex);
                return;
            }
            // Existing rows are indexed by field Key so a fetch merges instead of replacing, and
            // saved KntField and Item choices survive.
            var bitrixFieldMaps = bitrixFieldMapBindingSource.List.Cast<BitrixFieldMap>().ToDictionary(x => x.BitrixField.Key, x => x);

            foreach (var item in bitrixFields)
            {
                if (!item.Value.IsReadOnly)
                {
                    if (string.IsNullOrEmpty(item.Value.FormLabel))
                        item.Value.FormLabel = item.Value.Title;
                    // The dictionary key is copied into Key because the field lookup, the
                    // identifying-field combo and the merge dictionary all match on it.
                    item.Value.Key = item.Key;

                    if (item.Value.Items != null)
                    {
                        items.AddRange(item.Value.Items);
                    }

                    // Example: grid rows A and B, API returns A and C, result rows A, B, C. A
                    // keeps its saved settings object rather than the fetched one, and B stays
                    // although no longer returned.
                    if (!bitrixFieldMaps.ContainsKey(item.Key))
                    {
                        bitrixFieldMaps.Add(item.Key, 
                            new BitrixFieldMap 
                            { 
                                BitrixField = item.Value 
                            });
                    }
                }
            }

            // Read-only fields are left out of the lookups and never get a new row.
            bitrixFieldSettingBindingSource.DataSource = bitrixFields.Values.Where(x => !x.IsReadOnly);
            bitrixFieldMapBindingSource.DataSource = bitrixFieldMaps.Values;
            // The pool is replaced, not appended, so items of fields no longer returned drop out.
            listItems = items;
            itemsBindingSource.DataSource = listItems;
        }


        /// <summary>Pobiera pola kontrachenta</summary>
        private void GetKntProperties()
        {
            var items = new List<BitrixItem>();
            // Each public property name of Kontrahenci becomes an option whose ID and VALUE are
            // both that name, so KntField stores a property name.
            var listKnt = typeof(Kontrahenci).GetProperties();
            for (int i = 0; i < listKnt.Length; i++)
            {
                items.Add(new BitrixItem { ID = listKnt[i].Name, VALUE = listKnt[i].Name });
            }
            bitrixItemBindingSource.DataSource = items;
        }

        private void FieldsBitrixGridView_ShownEditor(object sender, EventArgs e)
        {
            var view = (sender as ColumnView);
            // All rows share one Item lookup bound to the whole pool; when the editor opens, its
            // source is narrowed to the current row's field items. The local listItems hides the
            // field of the same name.
            if (view.FocusedColumn.FieldName == "Item")
            {
                var editor = (view.ActiveEditor as DevExpress.XtraEditors.LookUpEdit);
                var listItems = (view.DataSource as BindingSource).Current as BitrixFieldMap;
                editor.Properties.DataSource = listItems.BitrixField.Items;
            }
        }

        private void FieldsBitrixGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Negative handles, such as the auto filter row, carry no BitrixFieldMap and are
            // skipped.
            if (e.RowHandle >= 0)
            {
                BitrixFieldSetting filed =
                    (fieldsBitrixGridView.GetRow(e.RowHandle) as BitrixFieldMap).BitrixField;
                // Grey marks the column that does not apply: a field without an item list maps to
                // a contractor property, so Item is greyed; a field with a list takes a fixed
                // value, so KntField is greyed.
                if (filed.Items == null)
                {
                    if (e.Column.FieldName == "Item")
                        e.Appearance.BackColor = Color.FromArgb(200, Color.Gray);
                }
                else if (e.Column.FieldName == "KntField")
                    e.Appearance.BackColor = Color.FromArgb(200, Color.Gray);
            }
        }

        #region InitializeComponent

        protected override void Dispose(bool disposing)
        {
            // components owns the binding sources and behavior manager created with it, so
            // disposing it releases them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid binds to bitrixFieldMapBindingSource. Its Bitrix field column and the
        /// identifying-field combo both look up bitrixFieldSettingBindingSource by Key. The Item
        /// column looks up itemsBindingSource and the contractor column looks up
        /// bitrixItemBindingSource, both by ID.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.fieldsBitrixGridControl2 = new Common.Types.CustomGridControl();
            this.bitrixFieldMapBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fieldsBitrixGridView = new Common.Types.CustomGridView();
            this.colBitrixField = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fieldsBitrixItemLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bitrixFieldSettingBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.itemsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colKntField = new DevExpress.XtraGrid.Columns.GridColumn();
            this.polaKlientaLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bitrixItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colIsRequired = new DevExpress.XtraGrid.Columns.GridColumn();
            this.urlWebhookTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.userIdBitrix = new DevExpress.XtraEditors.SpinEdit();
            this.tokenTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.identyFieldComboBoxEdit1 = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.compareCompanyControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.idUserControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_ErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fieldsBitrixGridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bitrixFieldMapBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldsBitrixGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldsBitrixItemLookUpEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bitrixFieldSettingBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.polaKlientaLookUpEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bitrixItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.urlWebhookTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userIdBitrix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tokenTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.identyFieldComboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.compareCompanyControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.idUserControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.layoutControl2);
            this.panelControl1.Size = new System.Drawing.Size(827, 543);
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.fieldsBitrixGridControl2);
            this.layoutControl2.Controls.Add(this.urlWebhookTextEdit);
            this.layoutControl2.Controls.Add(this.simpleButton1);
            this.layoutControl2.Controls.Add(this.userIdBitrix);
            this.layoutControl2.Controls.Add(this.tokenTextEdit);
            this.layoutControl2.Controls.Add(this.identyFieldComboBoxEdit1);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(952, 231, 741, 610);
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(827, 543);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // fieldsBitrixGridControl2
            // 
            this.fieldsBitrixGridControl2.DataSource = this.bitrixFieldMapBindingSource;
            this.fieldsBitrixGridControl2.Font = new System.Drawing.Font("Ubuntu Condensed", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.fieldsBitrixGridControl2.Location = new System.Drawing.Point(8, 123);
            this.fieldsBitrixGridControl2.MainView = this.fieldsBitrixGridView;
            this.fieldsBitrixGridControl2.Name = "fieldsBitrixGridControl2";
            this.fieldsBitrixGridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.fieldsBitrixItemLookUpEdit,
            this.itemLookUpEdit1,
            this.polaKlientaLookUpEdit});
            this.fieldsBitrixGridControl2.Size = new System.Drawing.Size(811, 412);
            this.fieldsBitrixGridControl2.TabIndex = 8;
            this.fieldsBitrixGridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.fieldsBitrixGridView});
            // 
            // bitrixFieldMapBindingSource
            // 
            this.bitrixFieldMapBindingSource.DataSource = typeof(Common.Settings.BitrixFieldMap);
            // 
            // fieldsBitrixGridView
            // 
            this.fieldsBitrixGridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Nunito SemiBold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.fieldsBitrixGridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.fieldsBitrixGridView.Appearance.Row.Font = new System.Drawing.Font("Nunito", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.fieldsBitrixGridView.Appearance.Row.Options.UseFont = true;
            this.fieldsBitrixGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBitrixField,
            this.colItem,
            this.colKntField,
            this.colIsRequired});
            this.fieldsBitrixGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.fieldsBitrixGridView.GridControl = this.fieldsBitrixGridControl2;
            this.fieldsBitrixGridView.IndicatorWidth = 45;
            this.fieldsBitrixGridView.Name = "fieldsBitrixGridView";
            this.fieldsBitrixGridView.OptionsView.ShowAutoFilterRow = true;
            this.fieldsBitrixGridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.fieldsBitrixGridView.OptionsView.ShowGroupPanel = false;
            this.fieldsBitrixGridView.ShowFindRow = true;
            this.fieldsBitrixGridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.FieldsBitrixGridView_RowCellStyle);
            this.fieldsBitrixGridView.ShownEditor += new System.EventHandler(this.FieldsBitrixGridView_ShownEditor);
            // 
            // colBitrixField
            // 
            this.colBitrixField.Caption = "Pole w Bitrixie";
            this.colBitrixField.ColumnEdit = this.fieldsBitrixItemLookUpEdit;
            this.colBitrixField.FieldName = "BitrixField.Key";
            this.colBitrixField.Name = "colBitrixField";
            this.colBitrixField.Visible = true;
            this.colBitrixField.VisibleIndex = 0;
            this.colBitrixField.Width = 101;
            // 
            // fieldsBitrixItemLookUpEdit
            // 
            this.fieldsBitrixItemLookUpEdit.Appearance.Font = new System.Drawing.Font("Nunito", 9.75F);
            this.fieldsBitrixItemLookUpEdit.Appearance.Options.UseFont = true;
            this.fieldsBitrixItemLookUpEdit.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.75F);
            this.fieldsBitrixItemLookUpEdit.AppearanceDropDown.Options.UseFont = true;
            this.fieldsBitrixItemLookUpEdit.AutoHeight = false;
            this.fieldsBitrixItemLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fieldsBitrixItemLookUpEdit.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FormLabel", "Nazwa pola", 61, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Type", "Typ", 33, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IsRequired", "czy wymagany", 64, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.fieldsBitrixItemLookUpEdit.DataSource = this.bitrixFieldSettingBindingSource;
            this.fieldsBitrixItemLookUpEdit.DisplayMember = "FormLabel";
            this.fieldsBitrixItemLookUpEdit.Name = "fieldsBitrixItemLookUpEdit";
            this.fieldsBitrixItemLookUpEdit.ShowFooter = false;
            this.fieldsBitrixItemLookUpEdit.ShowHeader = false;
            this.fieldsBitrixItemLookUpEdit.ValueMember = "Key";
            // 
            // bitrixFieldSettingBindingSource
            // 
            this.bitrixFieldSettingBindingSource.DataSource = typeof(Common.Settings.BitrixFieldSetting);
            // 
            // colItem
            // 
            this.colItem.Caption = "Stała wartość";
            this.colItem.ColumnEdit = this.itemLookUpEdit1;
            this.colItem.FieldName = "Item";
            this.colItem.Name = "colItem";
            this.colItem.Visible = true;
            this.colItem.VisibleIndex = 1;
            this.colItem.Width = 101;
            // 
            // itemLookUpEdit1
            // 
            this.itemLookUpEdit1.Appearance.Font = new System.Drawing.Font("Nunito", 9.75F);
            this.itemLookUpEdit1.Appearance.Options.UseFont = true;
            this.itemLookUpEdit1.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.75F);
            this.itemLookUpEdit1.AppearanceDropDown.Options.UseFont = true;
            this.itemLookUpEdit1.AutoHeight = false;
            this.itemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.itemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("VALUE", "Wartość", 40, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.itemLookUpEdit1.DataSource = this.itemsBindingSource;
            this.itemLookUpEdit1.DisplayMember = "VALUE";
            this.itemLookUpEdit1.Name = "itemLookUpEdit1";
            this.itemLookUpEdit1.NullText = "";
            this.itemLookUpEdit1.ShowFooter = false;
            this.itemLookUpEdit1.ShowHeader = false;
            this.itemLookUpEdit1.ValueMember = "ID";
            // 
            // itemsBindingSource
            // 
            this.itemsBindingSource.DataMember = "Items";
            this.itemsBindingSource.DataSource = this.bitrixFieldSettingBindingSource;
            // 
            // colKntField
            // 
            this.colKntField.Caption = "Pole kontrahenta";
            this.colKntField.ColumnEdit = this.polaKlientaLookUpEdit;
            this.colKntField.FieldName = "KntField";
            this.colKntField.Name = "colKntField";
            this.colKntField.Visible = true;
            this.colKntField.VisibleIndex = 2;
            this.colKntField.Width = 101;
            // 
            // polaKlientaLookUpEdit
            // 
            this.polaKlientaLookUpEdit.Appearance.Font = new System.Drawing.Font("Nunito", 9.75F);
            this.polaKlientaLookUpEdit.Appearance.Options.UseFont = true;
            this.polaKlientaLookUpEdit.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.75F);
            this.polaKlientaLookUpEdit.AppearanceDropDown.Options.UseFont = true;
            this.polaKlientaLookUpEdit.AutoHeight = false;
            this.polaKlientaLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.polaKlientaLookUpEdit.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("VALUE", "Nazwa", 40, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.polaKlientaLookUpEdit.DataSource = this.bitrixItemBindingSource;
            this.polaKlientaLookUpEdit.DisplayMember = "VALUE";
            this.polaKlientaLookUpEdit.Name = "polaKlientaLookUpEdit";
            this.polaKlientaLookUpEdit.NullText = "";
            this.polaKlientaLookUpEdit.ShowFooter = false;
            this.polaKlientaLookUpEdit.ShowHeader = false;
            this.polaKlientaLookUpEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.polaKlientaLookUpEdit.ValueMember = "ID";
            // 
            // bitrixItemBindingSource
            // 
            this.bitrixItemBindingSource.DataSource = typeof(Common.Settings.BitrixItem);
            // 
            // colIsRequired
            // 
            this.colIsRequired.Caption = "Czy wymagane";
            this.colIsRequired.FieldName = "IsRequired";
            this.colIsRequired.Name = "colIsRequired";
            this.colIsRequired.Visible = true;
            this.colIsRequired.VisibleIndex = 3;
            this.colIsRequired.Width = 20;
            // 
            // urlWebhookTextEdit
            // 
            this.urlWebhookTextEdit.Location = new System.Drawing.Point(39, 8);
            this.urlWebhookTextEdit.Name = "urlWebhookTextEdit";
            this.urlWebhookTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.urlWebhookTextEdit.Properties.Appearance.Options.UseFont = true;
            this.urlWebhookTextEdit.Size = new System.Drawing.Size(339, 32);
            this.urlWebhookTextEdit.StyleController = this.layoutControl2;
            this.urlWebhookTextEdit.TabIndex = 6;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Location = new System.Drawing.Point(632, 48);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(187, 28);
            this.simpleButton1.StyleController = this.layoutControl2;
            this.simpleButton1.TabIndex = 9;
            this.simpleButton1.Text = "Pobierz pola";
            this.simpleButton1.Click += new System.EventHandler(this.SimpleButton1_Click);
            // 
            // userIdBitrix
            // 
            this.userIdBitrix.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.userIdBitrix.Location = new System.Drawing.Point(104, 46);
            this.userIdBitrix.Name = "userIdBitrix";
            this.userIdBitrix.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.75F);
            this.userIdBitrix.Properties.Appearance.Options.UseFont = true;
            this.userIdBitrix.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.userIdBitrix.Size = new System.Drawing.Size(253, 32);
            this.userIdBitrix.StyleController = this.layoutControl2;
            this.userIdBitrix.TabIndex = 12;
            // 
            // tokenTextEdit
            // 
            this.tokenTextEdit.Location = new System.Drawing.Point(428, 8);
            this.tokenTextEdit.Name = "tokenTextEdit";
            this.tokenTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.75F);
            this.tokenTextEdit.Properties.Appearance.Options.UseFont = true;
            this.tokenTextEdit.Size = new System.Drawing.Size(391, 32);
            this.tokenTextEdit.StyleController = this.layoutControl2;
            this.tokenTextEdit.TabIndex = 13;
            // 
            // identyFieldComboBoxEdit1
            // 
            this.identyFieldComboBoxEdit1.Location = new System.Drawing.Point(138, 85);
            this.identyFieldComboBoxEdit1.Name = "identyFieldComboBoxEdit1";
            this.identyFieldComboBoxEdit1.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.75F);
            this.identyFieldComboBoxEdit1.Properties.Appearance.Options.UseFont = true;
            this.identyFieldComboBoxEdit1.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.75F);
            this.identyFieldComboBoxEdit1.Properties.AppearanceDropDown.Options.UseFont = true;
            this.identyFieldComboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.identyFieldComboBoxEdit1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FormLabel", "Nazwa", 61, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.identyFieldComboBoxEdit1.Properties.DataSource = this.bitrixFieldSettingBindingSource;
            this.identyFieldComboBoxEdit1.Properties.DisplayMember = "FormLabel";
            this.identyFieldComboBoxEdit1.Properties.NullText = "";
            this.identyFieldComboBoxEdit1.Properties.PopupSizeable = false;
            this.identyFieldComboBoxEdit1.Properties.ShowFooter = false;
            this.identyFieldComboBoxEdit1.Properties.ShowHeader = false;
            this.identyFieldComboBoxEdit1.Properties.ValueMember = "Key";
            this.identyFieldComboBoxEdit1.Size = new System.Drawing.Size(681, 32);
            this.identyFieldComboBoxEdit1.StyleController = this.layoutControl2;
            this.identyFieldComboBoxEdit1.TabIndex = 10;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.compareCompanyControlItem,
            this.idUserControlItem,
            this.layoutControlItem1,
            this.simpleSeparator1,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(827, 543);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.urlWebhookTextEdit;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(376, 38);
            this.layoutControlItem6.Text = "URL";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(26, 18);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.fieldsBitrixGridControl2;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 115);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(817, 418);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem4.Control = this.simpleButton1;
            this.layoutControlItem4.Location = new System.Drawing.Point(624, 38);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(193, 38);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(193, 38);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(193, 38);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // compareCompanyControlItem
            // 
            this.compareCompanyControlItem.Control = this.identyFieldComboBoxEdit1;
            this.compareCompanyControlItem.Location = new System.Drawing.Point(0, 77);
            this.compareCompanyControlItem.Name = "compareCompanyControlItem";
            this.compareCompanyControlItem.Size = new System.Drawing.Size(817, 38);
            this.compareCompanyControlItem.Text = "Pole identyfikujące:";
            this.compareCompanyControlItem.TextSize = new System.Drawing.Size(114, 18);
            // 
            // idUserControlItem
            // 
            this.idUserControlItem.Control = this.userIdBitrix;
            this.idUserControlItem.Location = new System.Drawing.Point(0, 38);
            this.idUserControlItem.Name = "idUserControlItem";
            this.idUserControlItem.Size = new System.Drawing.Size(355, 38);
            this.idUserControlItem.Text = "Id użytkownika:";
            this.idUserControlItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.idUserControlItem.TextSize = new System.Drawing.Size(91, 18);
            this.idUserControlItem.TextToControlDistance = 5;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.tokenTextEdit;
            this.layoutControlItem1.Location = new System.Drawing.Point(376, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(441, 38);
            this.layoutControlItem1.Text = "Token:";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(39, 18);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 76);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(801, 1);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(348, 38);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(260, 38);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // BitrixCrmConfigView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "BitrixCrmConfigView";
            this.Size = new System.Drawing.Size(923, 577);
            ((System.ComponentModel.ISupportInitialize)(this.m_ErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fieldsBitrixGridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bitrixFieldMapBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldsBitrixGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldsBitrixItemLookUpEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bitrixFieldSettingBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.polaKlientaLookUpEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bitrixItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.urlWebhookTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userIdBitrix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tokenTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.identyFieldComboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.compareCompanyControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.idUserControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit urlWebhookTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private Common.Types.CustomGridControl fieldsBitrixGridControl2;
        private Common.Types.CustomGridView fieldsBitrixGridView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit fieldsBitrixItemLookUpEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit itemLookUpEdit1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        /// <summary>
        /// Shared by the grid's field lookup and identyFieldComboBoxEdit1, so both show the same
        /// list after a load or fetch.
        /// </summary>
        private System.Windows.Forms.BindingSource bitrixFieldSettingBindingSource;
        private System.Windows.Forms.BindingSource bitrixFieldMapBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colBitrixField;
        private DevExpress.XtraGrid.Columns.GridColumn colItem;
        private DevExpress.XtraGrid.Columns.GridColumn colKntField;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit polaKlientaLookUpEdit;
        private System.Windows.Forms.BindingSource bitrixItemBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colIsRequired;
        /// <summary>
        /// Its DataSource is reassigned to listItems by LoadData and GetBitrixFields.
        /// </summary>
        private System.Windows.Forms.BindingSource itemsBindingSource;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.XtraEditors.SpinEdit userIdBitrix;
        private DevExpress.XtraEditors.TextEdit tokenTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem compareCompanyControlItem;
        private DevExpress.XtraLayout.LayoutControlItem idUserControlItem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraEditors.LookUpEdit identyFieldComboBoxEdit1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

        #endregion
    }
}
