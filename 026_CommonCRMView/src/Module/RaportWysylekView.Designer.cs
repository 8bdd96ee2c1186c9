using Common.Core.View.Views;
using Common.CRM.View.Controls;
using Common.CRM.View.Properties;
using Common.Types;
using DevExpress.Docs;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using Meltalix.Lang;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Common.CRM.View.Module
{
    partial class RaportWysylekView
    {
        private IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            var serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(RaportWysylekView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.legendaGrafikView1 = new LegendaGrafikView();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.opiekunEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.userExtBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.updateBtn = new DevExpress.XtraEditors.SimpleButton();
            this.potwierdzonyCheck = new DevExpress.XtraEditors.CheckEdit();
            this.niegotowyCheck = new DevExpress.XtraEditors.CheckEdit();
            this.wszystkoCheck = new DevExpress.XtraEditors.CheckEdit();
            this.wyslanyCheck = new DevExpress.XtraEditors.CheckEdit();
            this.doWyslaniaCheck = new DevExpress.XtraEditors.CheckEdit();
            this.okresEdit = new MonthYearEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.raportGrid = new CustomGridControl();
            this.raportWysylekItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.raportView = new CustomGridView();
            this.colFirmaNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpiekun = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVat7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.colVat27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVatEU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJpkV7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVat9M = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJPK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotatka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoginApp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colViuDo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVat8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.opiekunEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userExtBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.potwierdzonyCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.niegotowyCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wszystkoCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wyslanyCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doWyslaniaCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.okresEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.okresEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.raportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.raportWysylekItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.raportView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 623);
            this.ribbonStatusBar.Size = new System.Drawing.Size(951, 37);
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Size = new System.Drawing.Size(951, 201);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.legendaGrafikView1);
            this.layoutControl1.Controls.Add(this.groupControl1);
            this.layoutControl1.Controls.Add(this.raportGrid);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 201);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(951, 422);
            this.layoutControl1.TabIndex = 6;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // legendaGrafikView1
            // 
            this.legendaGrafikView1.Location = new System.Drawing.Point(10, 255);
            this.legendaGrafikView1.MinimumSize = new System.Drawing.Size(0, 30);
            this.legendaGrafikView1.Name = "legendaGrafikView1";
            this.legendaGrafikView1.Size = new System.Drawing.Size(931, 30);
            this.legendaGrafikView1.TabIndex = 9;
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.CaptionImageOptions.Image = global::Common.CRM.View.Properties.Resources.filtr;
            this.groupControl1.Controls.Add(this.layoutControl2);
            this.groupControl1.Location = new System.Drawing.Point(10, 291);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(931, 121);
            this.groupControl1.TabIndex = 7;
            this.groupControl1.Text = "Filtry";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.opiekunEdit);
            this.layoutControl2.Controls.Add(this.updateBtn);
            this.layoutControl2.Controls.Add(this.potwierdzonyCheck);
            this.layoutControl2.Controls.Add(this.niegotowyCheck);
            this.layoutControl2.Controls.Add(this.wszystkoCheck);
            this.layoutControl2.Controls.Add(this.wyslanyCheck);
            this.layoutControl2.Controls.Add(this.doWyslaniaCheck);
            this.layoutControl2.Controls.Add(this.okresEdit);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(2, 29);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(927, 90);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // opiekunEdit
            // 
            this.opiekunEdit.Location = new System.Drawing.Point(87, 48);
            this.opiekunEdit.MenuManager = this.ribbon;
            this.opiekunEdit.Name = "opiekunEdit";
            this.opiekunEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.opiekunEdit.Properties.Appearance.Options.UseFont = true;
            this.opiekunEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.opiekunEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            editorButtonImageOptions1.Image = global::Common.CRM.View.Properties.Resources.dokumenty_nie_dostarczone_male;
            this.opiekunEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Usuń wybór", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "delete", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.opiekunEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserName", "Nama")});
            this.opiekunEdit.Properties.DataSource = this.userExtBindingSource;
            this.opiekunEdit.Properties.DisplayMember = "UserName";
            this.opiekunEdit.Properties.NullText = "Wybierz opiekuna...";
            this.opiekunEdit.Properties.ShowFooter = false;
            this.opiekunEdit.Properties.ShowHeader = false;
            this.opiekunEdit.Properties.ValueMember = "User.ID";
            this.opiekunEdit.Size = new System.Drawing.Size(224, 34);
            this.opiekunEdit.StyleController = this.layoutControl2;
            this.opiekunEdit.TabIndex = 11;
            this.opiekunEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OpiekunEdit_ButtonClick);
            this.opiekunEdit.EditValueChanged += new System.EventHandler(this.OkresEdit_EditValueChanged);
            // 
            // userExtBindingSource
            // 
            this.userExtBindingSource.DataSource = typeof(Meltalix.DB.Extensions.UserExt);
            // 
            // updateBtn
            // 
            this.updateBtn.Appearance.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.updateBtn.Appearance.Options.UseFont = true;
            this.updateBtn.Location = new System.Drawing.Point(840, 8);
            this.updateBtn.Name = "updateBtn";
            this.updateBtn.Size = new System.Drawing.Size(79, 28);
            this.updateBtn.StyleController = this.layoutControl2;
            this.updateBtn.TabIndex = 10;
            this.updateBtn.Text = "Aktualizuj";
            this.updateBtn.Click += new System.EventHandler(this.UpdateBtn_Click);
            // 
            // potwierdzonyCheck
            // 
            this.potwierdzonyCheck.Location = new System.Drawing.Point(437, 53);
            this.potwierdzonyCheck.MenuManager = this.ribbon;
            this.potwierdzonyCheck.Name = "potwierdzonyCheck";
            this.potwierdzonyCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.potwierdzonyCheck.Properties.Appearance.Options.UseFont = true;
            this.potwierdzonyCheck.Properties.Caption = "Potwierdzony";
            this.potwierdzonyCheck.Size = new System.Drawing.Size(387, 24);
            this.potwierdzonyCheck.StyleController = this.layoutControl2;
            this.potwierdzonyCheck.TabIndex = 9;
            this.potwierdzonyCheck.CheckedChanged += new System.EventHandler(this.DoWyslaniaCheck_CheckedChanged);
            this.potwierdzonyCheck.EditValueChanged += new System.EventHandler(this.OkresEdit_EditValueChanged);
            // 
            // niegotowyCheck
            // 
            this.niegotowyCheck.Location = new System.Drawing.Point(317, 55);
            this.niegotowyCheck.MenuManager = this.ribbon;
            this.niegotowyCheck.Name = "niegotowyCheck";
            this.niegotowyCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.niegotowyCheck.Properties.Appearance.Options.UseFont = true;
            this.niegotowyCheck.Properties.Caption = "Niegotowy";
            this.niegotowyCheck.Size = new System.Drawing.Size(114, 24);
            this.niegotowyCheck.StyleController = this.layoutControl2;
            this.niegotowyCheck.TabIndex = 8;
            this.niegotowyCheck.TabStop = false;
            this.niegotowyCheck.CheckedChanged += new System.EventHandler(this.DoWyslaniaCheck_CheckedChanged);
            this.niegotowyCheck.EditValueChanged += new System.EventHandler(this.OkresEdit_EditValueChanged);
            // 
            // wszystkoCheck
            // 
            this.wszystkoCheck.Location = new System.Drawing.Point(536, 13);
            this.wszystkoCheck.MenuManager = this.ribbon;
            this.wszystkoCheck.Name = "wszystkoCheck";
            this.wszystkoCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.wszystkoCheck.Properties.Appearance.Options.UseFont = true;
            this.wszystkoCheck.Properties.Caption = "Wszystko";
            this.wszystkoCheck.Size = new System.Drawing.Size(288, 24);
            this.wszystkoCheck.StyleController = this.layoutControl2;
            this.wszystkoCheck.TabIndex = 7;
            this.wszystkoCheck.TabStop = false;
            this.wszystkoCheck.CheckedChanged += new System.EventHandler(this.WszystkoCheck_CheckedChanged);
            this.wszystkoCheck.EditValueChanged += new System.EventHandler(this.OkresEdit_EditValueChanged);
            // 
            // wyslanyCheck
            // 
            this.wyslanyCheck.Location = new System.Drawing.Point(437, 15);
            this.wyslanyCheck.MenuManager = this.ribbon;
            this.wyslanyCheck.Name = "wyslanyCheck";
            this.wyslanyCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.wyslanyCheck.Properties.Appearance.Options.UseFont = true;
            this.wyslanyCheck.Properties.Caption = "Wysłany";
            this.wyslanyCheck.Size = new System.Drawing.Size(93, 24);
            this.wyslanyCheck.StyleController = this.layoutControl2;
            this.wyslanyCheck.TabIndex = 6;
            this.wyslanyCheck.TabStop = false;
            this.wyslanyCheck.CheckedChanged += new System.EventHandler(this.DoWyslaniaCheck_CheckedChanged);
            this.wyslanyCheck.EditValueChanged += new System.EventHandler(this.OkresEdit_EditValueChanged);
            // 
            // doWyslaniaCheck
            // 
            this.doWyslaniaCheck.Location = new System.Drawing.Point(317, 15);
            this.doWyslaniaCheck.MenuManager = this.ribbon;
            this.doWyslaniaCheck.Name = "doWyslaniaCheck";
            this.doWyslaniaCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.doWyslaniaCheck.Properties.Appearance.Options.UseFont = true;
            this.doWyslaniaCheck.Properties.Caption = "Do wysłania";
            this.doWyslaniaCheck.Size = new System.Drawing.Size(114, 24);
            this.doWyslaniaCheck.StyleController = this.layoutControl2;
            this.doWyslaniaCheck.TabIndex = 5;
            this.doWyslaniaCheck.TabStop = false;
            this.doWyslaniaCheck.CheckedChanged += new System.EventHandler(this.DoWyslaniaCheck_CheckedChanged);
            this.doWyslaniaCheck.EditValueChanged += new System.EventHandler(this.OkresEdit_EditValueChanged);
            // 
            // okresEdit
            // 
            this.okresEdit.EditValue = null;
            this.okresEdit.Location = new System.Drawing.Point(87, 8);
            this.okresEdit.MenuManager = this.ribbon;
            this.okresEdit.Name = "okresEdit";
            this.okresEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.okresEdit.Properties.Appearance.Options.UseFont = true;
            this.okresEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.okresEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.okresEdit.Properties.Mask.EditMask = "y";
            this.okresEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.okresEdit.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearView;
            this.okresEdit.Size = new System.Drawing.Size(224, 34);
            this.okresEdit.StyleController = this.layoutControl2;
            this.okresEdit.TabIndex = 4;
            this.okresEdit.EditValueChanged += new System.EventHandler(this.OkresEdit_EditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.emptySpaceItem4,
            this.layoutControlItem14,
            this.layoutControlItem16});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(927, 90);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.okresEdit;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(309, 0);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(309, 40);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(309, 40);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "Okres";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(63, 20);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem9.Control = this.doWyslaniaCheck;
            this.layoutControlItem9.Location = new System.Drawing.Point(309, 0);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(120, 25);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(120, 25);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(120, 40);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem10.Control = this.wyslanyCheck;
            this.layoutControlItem10.Location = new System.Drawing.Point(429, 0);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(99, 25);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(99, 25);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(99, 40);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem11.Control = this.wszystkoCheck;
            this.layoutControlItem11.Location = new System.Drawing.Point(528, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(294, 40);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem12.Control = this.niegotowyCheck;
            this.layoutControlItem12.Location = new System.Drawing.Point(309, 40);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(120, 25);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(120, 25);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(120, 40);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem13.Control = this.potwierdzonyCheck;
            this.layoutControlItem13.Location = new System.Drawing.Point(429, 40);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(393, 40);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(822, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(10, 80);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.updateBtn;
            this.layoutControlItem14.Location = new System.Drawing.Point(832, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(85, 80);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.opiekunEdit;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(309, 40);
            this.layoutControlItem16.Text = "Opiekun:";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(63, 20);
            // 
            // raportGrid
            // 
            this.raportGrid.DataSource = this.raportWysylekItemBindingSource;
            this.raportGrid.Location = new System.Drawing.Point(10, 10);
            this.raportGrid.MainView = this.raportView;
            this.raportGrid.MenuManager = this.ribbon;
            this.raportGrid.Name = "raportGrid";
            this.raportGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1});
            this.raportGrid.Size = new System.Drawing.Size(931, 239);
            this.raportGrid.TabIndex = 4;
            this.raportGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.raportView});
            // 
            // raportWysylekItemBindingSource
            // 
            this.raportWysylekItemBindingSource.DataSource = typeof(Common.CRM.Items.RaportWysylekItem);
            // 
            // raportView
            // 
            this.raportView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.raportView.Appearance.HeaderPanel.Options.UseFont = true;
            this.raportView.Appearance.Row.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.raportView.Appearance.Row.Options.UseFont = true;
            this.raportView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFirmaNazwa,
            this.colOpiekun,
            this.colVat7,
            this.colVat27,
            this.colVatEU,
            this.colJpkV7,
            this.colVat9M,
            this.colJPK,
            this.colNotatka,
            this.colLoginApp,
            this.colViuDo,
            this.colVat8});
            this.raportView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.raportView.GridControl = this.raportGrid;
            this.raportView.IndicatorWidth = 45;
            this.raportView.Name = "raportView";
            this.raportView.OptionsFind.AlwaysVisible = true;
            this.raportView.OptionsView.RowAutoHeight = true;
            this.raportView.OptionsView.ShowAutoFilterRow = true;
            this.raportView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.raportView.OptionsView.ShowGroupPanel = false;
            this.raportView.ShowFindRow = true;
            this.raportView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.RaportView_CustomDrawCell);
            // 
            // colFirmaNazwa
            // 
            this.colFirmaNazwa.Caption = "Firma";
            this.colFirmaNazwa.FieldName = "FirmaNazwa";
            this.colFirmaNazwa.Name = "colFirmaNazwa";
            this.colFirmaNazwa.OptionsColumn.AllowEdit = false;
            this.colFirmaNazwa.OptionsColumn.ReadOnly = true;
            this.colFirmaNazwa.Visible = true;
            this.colFirmaNazwa.VisibleIndex = 0;
            // 
            // colOpiekun
            // 
            this.colOpiekun.Caption = "Księgowość opiekun";
            this.colOpiekun.FieldName = "Opiekun";
            this.colOpiekun.Name = "colOpiekun";
            this.colOpiekun.OptionsColumn.AllowEdit = false;
            this.colOpiekun.OptionsColumn.ReadOnly = true;
            this.colOpiekun.Visible = true;
            this.colOpiekun.VisibleIndex = 1;
            // 
            // colVat7
            // 
            this.colVat7.Caption = "VAT-7";
            this.colVat7.ColumnEdit = this.repositoryItemPictureEdit1;
            this.colVat7.FieldName = "Vat7Icon";
            this.colVat7.Name = "colVat7";
            this.colVat7.OptionsColumn.AllowEdit = false;
            this.colVat7.OptionsColumn.ReadOnly = true;
            this.colVat7.OptionsFilter.AllowAutoFilter = false;
            this.colVat7.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // colVat27
            // 
            this.colVat27.AppearanceHeader.Options.UseTextOptions = true;
            this.colVat27.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVat27.Caption = "VAT-27";
            this.colVat27.FieldName = "Vat27";
            this.colVat27.Name = "colVat27";
            this.colVat27.OptionsColumn.AllowEdit = false;
            this.colVat27.OptionsColumn.ReadOnly = true;
            // 
            // colVatEU
            // 
            this.colVatEU.AppearanceHeader.Options.UseTextOptions = true;
            this.colVatEU.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVatEU.Caption = "VAT-UE";
            this.colVatEU.FieldName = "VatEU";
            this.colVatEU.Name = "colVatEU";
            this.colVatEU.OptionsColumn.AllowEdit = false;
            this.colVatEU.OptionsColumn.ReadOnly = true;
            this.colVatEU.Visible = true;
            this.colVatEU.VisibleIndex = 5;
            // 
            // colJpkV7
            // 
            this.colJpkV7.AppearanceHeader.Options.UseTextOptions = true;
            this.colJpkV7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colJpkV7.Caption = "JPK_V7";
            this.colJpkV7.FieldName = "JpkVAT7";
            this.colJpkV7.Name = "colJpkV7";
            this.colJpkV7.OptionsColumn.AllowEdit = false;
            this.colJpkV7.OptionsColumn.ReadOnly = true;
            this.colJpkV7.Visible = true;
            this.colJpkV7.VisibleIndex = 2;
            // 
            // colVat9M
            // 
            this.colVat9M.AppearanceHeader.Options.UseTextOptions = true;
            this.colVat9M.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVat9M.Caption = "VAT-9M";
            this.colVat9M.FieldName = "Vat9M";
            this.colVat9M.Name = "colVat9M";
            this.colVat9M.OptionsColumn.AllowEdit = false;
            this.colVat9M.OptionsColumn.ReadOnly = true;
            this.colVat9M.Visible = true;
            this.colVat9M.VisibleIndex = 6;
            // 
            // colJPK
            // 
            this.colJPK.Caption = "JPK";
            this.colJPK.ColumnEdit = this.repositoryItemPictureEdit1;
            this.colJPK.FieldName = "JPKIcon";
            this.colJPK.Name = "colJPK";
            this.colJPK.OptionsColumn.AllowEdit = false;
            this.colJPK.OptionsColumn.ReadOnly = true;
            // 
            // colNotatka
            // 
            this.colNotatka.AppearanceCell.Options.UseTextOptions = true;
            this.colNotatka.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colNotatka.AppearanceHeader.Options.UseTextOptions = true;
            this.colNotatka.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNotatka.Caption = "Notatka";
            this.colNotatka.FieldName = "Notatka";
            this.colNotatka.Name = "colNotatka";
            this.colNotatka.OptionsColumn.AllowEdit = false;
            this.colNotatka.OptionsColumn.ReadOnly = true;
            this.colNotatka.Visible = true;
            this.colNotatka.VisibleIndex = 7;
            // 
            // colLoginApp
            // 
            this.colLoginApp.Caption = "Login";
            this.colLoginApp.FieldName = "LoginName";
            this.colLoginApp.Name = "colLoginApp";
            this.colLoginApp.OptionsColumn.AllowEdit = false;
            this.colLoginApp.OptionsColumn.ReadOnly = true;
            // 
            // colViuDo
            // 
            this.colViuDo.AppearanceHeader.Options.UseTextOptions = true;
            this.colViuDo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colViuDo.Caption = "VIU-DO";
            this.colViuDo.FieldName = "VIU_DO";
            this.colViuDo.Name = "colViuDo";
            this.colViuDo.OptionsColumn.AllowEdit = false;
            this.colViuDo.OptionsColumn.ReadOnly = true;
            this.colViuDo.Visible = true;
            this.colViuDo.VisibleIndex = 3;
            // 
            // colVat8
            // 
            this.colVat8.AppearanceHeader.Options.UseTextOptions = true;
            this.colVat8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVat8.Caption = "VAT-8";
            this.colVat8.FieldName = "VAT8";
            this.colVat8.Name = "colVat8";
            this.colVat8.OptionsColumn.AllowEdit = false;
            this.colVat8.OptionsColumn.ReadOnly = true;
            this.colVat8.Visible = true;
            this.colVat8.VisibleIndex = 4;
            // 
            // Root
            // 
            this.Root.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Root.AppearanceItemCaption.Options.UseFont = true;
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem7,
            this.layoutControlItem18});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.Root.Size = new System.Drawing.Size(951, 422);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.raportGrid;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(937, 245);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.groupControl1;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 281);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(662, 127);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(937, 127);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.legendaGrafikView1;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 245);
            this.layoutControlItem18.MaxSize = new System.Drawing.Size(0, 36);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(789, 36);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(937, 36);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "about_16x16.png");
            this.imageCollection1.Images.SetKeyName(1, "apply_16x16.png");
            // 
            // RaportWysylekView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(951, 660);
            this.Controls.Add(this.layoutControl1);
            this.HelpUrl = "https://help.example/wiedza/raport-wysylek/";
            this.IconOptions.ShowIcon = false;
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "RaportWysylekView";
            this.Text = "RaportWysylekView";
            this.Controls.SetChildIndex(this.ribbon, 0);
            this.Controls.SetChildIndex(this.ribbonStatusBar, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.opiekunEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userExtBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.potwierdzonyCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.niegotowyCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wszystkoCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wyslanyCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doWyslaniaCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.okresEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.okresEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.raportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.raportWysylekItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.raportView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private CustomGridControl raportGrid;
        private BindingSource raportWysylekItemBindingSource;
        private CustomGridView raportView;
        private LayoutControlItem layoutControlItem1;
        private GroupControl groupControl1;
        private LayoutControlItem layoutControlItem7;
        private LayoutControl layoutControl2;
        private MonthYearEdit okresEdit;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem8;
        private CheckEdit potwierdzonyCheck;
        private CheckEdit niegotowyCheck;
        private CheckEdit wszystkoCheck;
        private CheckEdit wyslanyCheck;
        private CheckEdit doWyslaniaCheck;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem13;
        private EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraGrid.Columns.GridColumn colFirmaNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colVat7;
        private DevExpress.XtraGrid.Columns.GridColumn colVat27;
        private DevExpress.XtraGrid.Columns.GridColumn colVatEU;
        private DevExpress.XtraGrid.Columns.GridColumn colJPK;
        private RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private SimpleButton updateBtn;
        private LayoutControlItem layoutControlItem14;
        private DevExpress.XtraGrid.Columns.GridColumn colOpiekun;
        private DevExpress.XtraGrid.Columns.GridColumn colVat9M;
        private DevExpress.XtraGrid.Columns.GridColumn colNotatka;
        private LookUpEdit opiekunEdit;
        private LayoutControlItem layoutControlItem16;
        private DevExpress.XtraGrid.Columns.GridColumn colLoginApp;
        private BindingSource userExtBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colJpkV7;
        private DevExpress.XtraGrid.Columns.GridColumn colViuDo;
        private DevExpress.XtraGrid.Columns.GridColumn colVat8;
        private LegendaGrafikView legendaGrafikView1;
        private LayoutControlItem layoutControlItem18;
    }
}
