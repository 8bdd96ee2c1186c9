/*
 * A dialog edits one debt-collection schema stage whose action is sending to the panel, with an
 * optional attached print. LoadForm logs in, fills the print lookup, then calls the base; LoadItem
 * restores the checkbox and print from Etap, IsFormValid2 flags a missing choice and SaveItem
 * writes them back.
 */
using Common.Enums;
using Common.FK.Items;
using Common.Functions;
using Common.UI;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using Meltalix.Data.Interfaces;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TelteVia.Windykacja.Dialogs
{
	public class EtapWyslijWWWDialog : EtapWindykacjiBaseDialog
	{
		private System.ComponentModel.IContainer components;
		private LayoutControl layoutControl3;
		private LayoutControlGroup Root;
		private CheckEdit wydrukCheck;
		private LayoutControlItem layoutControlItem1;
		private EmptySpaceItem emptySpaceItem1;
		private LookUpEdit wydrukEdit;
		private LayoutControlItem layoutControlItem3;

		public EtapWyslijWWWDialog()
		{
			InitializeComponent();
			HideSzablonEdit();
		}

		protected override void LoadForm()
		{
			IProgramFKClass pfk = Common.FK.Core.LoginFkCore.Login(Context, true, "", true, false);
			// A failed login returns null, and the dialog closes before the base form loads.
			if (pfk == null)
			{
				Close();
				return;
			}

			typEdit.Text = "wyślij na panel";

			// System interest-note schemas get the built-in note prints; any other schema type
			// gets the custom prints of that group.
			List<WydrukDaneClass> lwk = (typSchematu == TypSchematuWindyk.NotyOdsetkoweSystemowe ?
				pfk.GetWydruki("25004", WydrukTyp.nota_odsetkowa) :
				pfk.GetCustomWydruki("Noty odsetkowe"));

			wydrukEdit.Properties.DataSource = lwk;
			wydrukEdit.Properties.ForceInitialize();

			// With no prints available, the checkbox is forced off and locked.
			if (lwk.Count == 0)
			{
				wydrukCheck.Checked = false;
				wydrukCheck.Properties.ReadOnly = true;
			}

			base.LoadForm();
		}

		protected override void LoadItem()
		{
			base.LoadItem();
			wydrukCheck.Checked = Etap.GenerujWydruk;
			if (Etap.GenerujWydruk)
				wydrukEdit.EditValue = Convert.ToInt32(Etap.WydrukFkID);
		}

		protected override void IsFormValid2()
		{
			if (wydrukCheck.Checked && !(wydrukEdit.GetSelectedDataRow() is DaneClass))
				m_ErrorProvider.SetError(wydrukEdit, "Wybierz wydruku");
		}

		private void WydrukCheck_CheckedChanged(object sender, EventArgs e)
		{
			// The lookup starts read-only and is editable only while the checkbox is ticked.
			wydrukEdit.Properties.ReadOnly = !wydrukCheck.Checked;
		}

		protected override void SaveItem()
		{
			Etap.Typ = TypDzialania.wyslijWWW;
			Etap.GenerujWydruk = wydrukCheck.Checked;
			if (wydrukCheck.Checked)
			{
				DaneClass dc = wydrukEdit.GetSelectedDataRow() as DaneClass;
				// Stored as text, the reverse of the conversion in LoadItem.
				Etap.WydrukFkID = dc.Wartosc.ToString();
			}
			else
				Etap.WydrukFkID = string.Empty;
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EtapWyslijWWWDialog));
			this.layoutControl3 = new LayoutControl();
			this.wydrukCheck = new CheckEdit();
			this.wydrukEdit = new LookUpEdit();
			this.Root = new LayoutControlGroup();
			this.layoutControlItem1 = new LayoutControlItem();
			this.emptySpaceItem1 = new EmptySpaceItem();
			this.layoutControlItem3 = new LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.szablonEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dniPoEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nazwaEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.typEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kodEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mainPanel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_ErrorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
			this.layoutControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.wydrukCheck.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.wydrukEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			this.SuspendLayout();
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.layoutControl3);
			this.panelControl1.Size = new Size(857, 59);
			// 
			// szablonEdit
			// 
			this.szablonEdit.Location = new Point(622, 96);
			this.szablonEdit.Properties.Appearance.Font = new Font("Nunito", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.szablonEdit.Properties.Appearance.Options.UseFont = true;
			this.szablonEdit.Properties.AppearanceDropDown.Font = new Font("Nunito", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.szablonEdit.Properties.AppearanceDropDown.Options.UseFont = true;
			// 
			// dniPoEdit
			// 
			this.dniPoEdit.Properties.Appearance.Font = new Font("Nunito", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.dniPoEdit.Properties.Appearance.Options.UseFont = true;
			this.dniPoEdit.Properties.Mask.EditMask = "f0";
			this.dniPoEdit.Size = new Size(72, 34);
			// 
			// nazwaEdit
			// 
			this.nazwaEdit.Properties.Appearance.Font = new Font("Nunito", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.nazwaEdit.Properties.Appearance.Options.UseFont = true;
			this.nazwaEdit.Size = new Size(802, 34);
			// 
			// typEdit
			// 
			this.typEdit.Location = new Point(725, 16);
			this.typEdit.Properties.Appearance.Font = new Font("Nunito", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.typEdit.Properties.Appearance.Options.UseFont = true;
			this.typEdit.Properties.Appearance.Options.UseTextOptions = true;
			this.typEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
			// 
			// kodEdit
			// 
			this.kodEdit.Properties.Appearance.Font = new Font("Nunito", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.kodEdit.Properties.Appearance.Options.UseFont = true;
			this.kodEdit.Size = new Size(376, 34);
			// 
			// mainPanel
			// 
			this.mainPanel.Size = new Size(889, 211);
			// 
			// ribbonControl1
			// 
			this.ribbonControl1.EmptyAreaImageOptions.ImagePadding = new Padding(34, 35, 34, 35);
			this.ribbonControl1.ExpandCollapseItem.Id = 0;
			this.ribbonControl1.Margin = new Padding(4, 6, 4, 6);
			this.ribbonControl1.OptionsMenuMinWidth = 417;
			this.ribbonControl1.OptionsPageCategories.ShowCaptions = false;
			this.ribbonControl1.Size = new Size(911, 83);
			this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
			// 
			// layoutControl3
			// 
			this.layoutControl3.Controls.Add(this.wydrukCheck);
			this.layoutControl3.Controls.Add(this.wydrukEdit);
			this.layoutControl3.Dock = DockStyle.Fill;
			this.layoutControl3.Location = new Point(0, 0);
			this.layoutControl3.Name = "layoutControl3";
			this.layoutControl3.Root = this.Root;
			this.layoutControl3.Size = new Size(857, 59);
			this.layoutControl3.TabIndex = 0;
			this.layoutControl3.Text = "layoutControl3";
			// 
			// wydrukCheck
			// 
			this.wydrukCheck.Location = new Point(4, 4);
			this.wydrukCheck.MenuManager = this.ribbonControl1;
			this.wydrukCheck.Name = "wydrukCheck";
			this.wydrukCheck.Properties.Appearance.Font = new Font("Nunito", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.wydrukCheck.Properties.Appearance.Options.UseFont = true;
			this.wydrukCheck.Properties.Caption = "Dodaj wydruk faktury PDF";
			this.wydrukCheck.Size = new Size(274, 24);
			this.wydrukCheck.StyleController = this.layoutControl3;
			this.wydrukCheck.TabIndex = 6;
			this.wydrukCheck.CheckedChanged += new EventHandler(this.WydrukCheck_CheckedChanged);
			// 
			// wydrukEdit
			// 
			this.wydrukEdit.Location = new Point(417, 4);
			this.wydrukEdit.Name = "wydrukEdit";
			this.wydrukEdit.Properties.Appearance.Font = new Font("Nunito", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.wydrukEdit.Properties.Appearance.Options.UseFont = true;
			this.wydrukEdit.Properties.AppearanceDropDown.Font = new Font("Nunito", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.wydrukEdit.Properties.AppearanceDropDown.Options.UseFont = true;
			this.wydrukEdit.Properties.Buttons.AddRange(new EditorButton[] {
				new EditorButton(ButtonPredefines.Combo)});
			this.wydrukEdit.Properties.Columns.AddRange(new LookUpColumnInfo[] {
				new LookUpColumnInfo("Nazwa", "Nazwa")});
			this.wydrukEdit.Properties.DisplayMember = "Nazwa";
			this.wydrukEdit.Properties.NullText = "";
			this.wydrukEdit.Properties.PopupWidth = 400;
			this.wydrukEdit.Properties.ReadOnly = true;
			this.wydrukEdit.Properties.ShowFooter = false;
			this.wydrukEdit.Properties.ShowHeader = false;
			this.wydrukEdit.Properties.ValueMember = "Wartosc";
			this.wydrukEdit.Size = new Size(436, 34);
			this.wydrukEdit.StyleController = this.layoutControl3;
			this.wydrukEdit.TabIndex = 6;
			// 
			// Root
			// 
			this.Root.AppearanceItemCaption.Font = new Font("Nunito SemiBold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			this.Root.AppearanceItemCaption.Options.UseFont = true;
			this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new BaseLayoutItem[] {
				this.layoutControlItem1,
				this.emptySpaceItem1,
				this.layoutControlItem3});
			this.Root.Name = "Root";
			this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
			this.Root.Size = new Size(857, 59);
			this.Root.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.wydrukCheck;
			this.layoutControlItem1.Location = new Point(0, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new Size(280, 40);
			this.layoutControlItem1.TextSize = new Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.Location = new Point(0, 40);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new Size(855, 17);
			this.emptySpaceItem1.TextSize = new Size(0, 0);
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.Control = this.wydrukEdit;
			this.layoutControlItem3.ControlAlignment = ContentAlignment.TopLeft;
			this.layoutControlItem3.CustomizationFormText = "Nazwa wydruku:";
			this.layoutControlItem3.Location = new Point(280, 0);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new Size(575, 40);
			this.layoutControlItem3.Text = "Nazwa wydruku:";
			this.layoutControlItem3.TextSize = new Size(117, 20);
			// 
			// EtapWyslijWWWDialog
			// 
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new SizeF(9F, 20F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(911, 372);
			this.IconOptions.Icon = ((Icon)(resources.GetObject("EtapWyslijWWWDialog.IconOptions.Icon")));
			this.IconOptions.Image = ((Image)(resources.GetObject("EtapWyslijWWWDialog.IconOptions.Image")));
			this.Margin = new Padding(4, 6, 4, 6);
			this.Name = "EtapWyslijWWWDialog";
			this.Text = "Etap schematu windykacji";
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.szablonEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dniPoEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nazwaEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.typEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kodEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mainPanel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_ErrorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
			this.layoutControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.wydrukCheck.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.wydrukEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
