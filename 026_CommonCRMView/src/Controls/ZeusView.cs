/*
 * Edits a contractor's ZEUS settings: the enable switch, e-mail and SMS notification flags, a KEDU
 * folder path, and a grid of linked payer records. LoadControl copies these values from Kontrahent
 * into the controls and binds the grid to Kontrahent.KlienciPlatnik. SaveControl copies them back
 * and passes the entity to Update on the shared DbSession. Add and Edit pass the PlatnikClass
 * built in LoadControl to PlatnikKlientsDialog, so LoadControl must run before the buttons are
 * used. Delete removes a row in a transaction, then drops it from the grid's sources.
 */
using Common.Core.View;
using Common.CRM.View.Dialogs;
using Common.Enums;
using Common.Functions;
using Common.Types;
using Common.Types.Events;
using Common.UI;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using Meltalix.DB.Model;
using NHibernate;
using System;
using System.Windows.Forms;
using Zeus.Utils;

namespace Common.CRM.View.Controls
{
	public class ZeusView : BaseView
	{
		/// <summary>
		/// Built in LoadControl from the session; stays unset if construction throws, and the
		/// buttons that would use it are then disabled.
		/// </summary>
		private PlatnikClass platnik;

		private System.ComponentModel.IContainer components;

		private DevExpress.XtraLayout.LayoutControl layoutControl1;

		private DevExpress.XtraLayout.LayoutControlGroup Root;

		private DevExpress.XtraEditors.CheckEdit zeusCheck;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

		private AddEditDeleteButtonsControl addEditDeleteButtonsControl1;

		private CustomGridControl klienciPlatnikGrid;

		private CustomGridView klienciPlatnikView;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;

		private BindingSource klientPlatnikBindingSource;

		private DevExpress.XtraGrid.Columns.GridColumn colPlatnikSkrot;

		private DevExpress.XtraGrid.Columns.GridColumn colPlatnikId;

		private DevExpress.XtraGrid.Columns.GridColumn colNIP;

		private DevExpress.XtraGrid.Columns.GridColumn colPESEL;

		private DevExpress.XtraGrid.Columns.GridColumn colID;

		private DevExpress.XtraEditors.CheckEdit zeusSMSCheck;

		private DevExpress.XtraEditors.CheckEdit zeusEmailCheck;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;

		private DevExpress.XtraEditors.ButtonEdit folderKeduEdit;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;

		private DevExpress.XtraEditors.XtraFolderBrowserDialog xtraFolderBrowserDialog1;

		private DevExpress.XtraGrid.Columns.GridColumn colRachunek;

		private DevExpress.XtraGrid.Columns.GridColumn colSzablomEmail;

		private DevExpress.XtraGrid.Columns.GridColumn colSzablonSms;

		public override string ViewName => "ZEUS";

		public ZeusView()
		{
			InitializeComponent();
		}

		public override bool ValidateForm()
		{
			// Clearing first drops errors from an earlier run, so a corrected field no longer
			// blocks the result.
			errorProvider.ClearErrors();
			if (zeusEmailCheck.Checked && string.IsNullOrEmpty(base.Kontrahent.Email))
			{
				errorProvider.SetError(zeusEmailCheck, "Uzupełnij adres e-mail");
			}
			if (zeusSMSCheck.Checked && string.IsNullOrEmpty(base.Kontrahent.Telefon))
			{
				errorProvider.SetError(zeusSMSCheck, "Uzupełnij numer telefonu");
			}
			return !errorProvider.HasErrors;
		}

		public override void LoadControl()
		{
			base.LoadControl();
			// Only the master switch depends on the context access setting; the catch below may
			// still disable it.
			zeusCheck.Enabled = base.Context.Vars.ZeusAccess;
			zeusCheck.Checked = base.Kontrahent.ZeusEnable;
			zeusEmailCheck.Checked = base.Kontrahent.ZeusWysylajEmail;
			zeusSMSCheck.Checked = base.Kontrahent.ZeusWysylajSMS;
			klientPlatnikBindingSource.DataSource = base.Kontrahent.KlienciPlatnik;
			folderKeduEdit.Text = base.Kontrahent.KeduFolder;
			// A failure to build PlatnikClass is swallowed; the panel still loads but payer
			// buttons and all three checkboxes are locked.
			try
			{
				platnik = new PlatnikClass(base.Context.DbSession);
			}
			catch
			{
				addEditDeleteButtonsControl1.SetEnableButtons(enabled: false);
				zeusCheck.Enabled = false;
				zeusEmailCheck.Enabled = false;
				zeusSMSCheck.Enabled = false;
			}
		}

		public override void SaveControl()
		{
			// Only Update is called here, with no transaction or flush, so persisting is left to
			// the caller's session handling.
			base.SaveControl();
			base.Kontrahent.ZeusEnable = zeusCheck.Checked;
			base.Kontrahent.ZeusWysylajEmail = zeusEmailCheck.Checked;
			base.Kontrahent.ZeusWysylajSMS = zeusSMSCheck.Checked;
			base.Kontrahent.KeduFolder = folderKeduEdit.Text;
			base.Context.DbSession.Update(base.Kontrahent);
		}

		private void Add()
		{
			// A null third argument opens the dialog for a new link; on OK only the grid view is
			// refreshed.
			PlatnikKlientsDialog platnikKlientsDialog = new PlatnikKlientsDialog(platnik, base.Kontrahent, null);
			platnikKlientsDialog.Context = base.Context;
			if (platnikKlientsDialog.ShowDialog() == DialogResult.OK)
			{
				klienciPlatnikView.RefreshData();
			}
		}

		private void Edit()
		{
			KlientPlatnik klientPlatnik = klienciPlatnikView.GetFocusedRow() as KlientPlatnik;
			// With no focused row the dialog is not opened.
			if (klientPlatnik == null)
			{
				return;
			}
			PlatnikKlientsDialog platnikKlientsDialog = new PlatnikKlientsDialog(platnik, base.Kontrahent, klientPlatnik);
			platnikKlientsDialog.Context = base.Context;
			if (platnikKlientsDialog.ShowDialog() == DialogResult.OK)
			{
				klienciPlatnikView.RefreshData();
			}
		}

		private void Delete()
		{
			KlientPlatnik klientPlatnik = klienciPlatnikView.GetFocusedRow() as KlientPlatnik;
			// Any answer other than No, including a closed box, proceeds with deletion.
			if (klientPlatnik != null && CommonDialogs.MessageBoxYesNo("Czy na pewno chcesz usunąć płatnika?") != DialogResult.No)
			{
				try
				{
					// The database delete and commit happen before the in-memory removals, so if
					// either throws, the row stays in the grid and the error is shown instead.
					using (ITransaction transaction = base.Context.DbSession.BeginTransaction())
					{
						base.Context.DbSession.Delete(klientPlatnik);
						transaction.Commit();
						klientPlatnikBindingSource.Remove(klientPlatnik);
						base.Kontrahent.KlienciPlatnik.Remove(klientPlatnik);
					}
					klienciPlatnikView.RefreshData();
					CommonDialogs.MessageBoxInfo("Płatnik został usunięty");
				}
				catch (Exception ex)
				{
					CommonDialogs.MessageBoxError(ex);
				}
			}
		}

		private void AddEditDeleteButtonsControl1_ButtonClickHandler(ButtonClickEvent e)
		{
			switch (e.ClickType)
			{
			case ButtonClickType.Add:
				Add();
				break;
			case ButtonClickType.Edit:
				Edit();
				break;
			case ButtonClickType.Delete:
				Delete();
				break;
			}
		}

		/// <summary>
		/// Turning ZEUS off disables and clears both channels, so a save then stores false for
		/// e-mail and SMS. LoadControl sets zeusCheck before the channel flags, so this handler
		/// cannot wipe values loaded after it.
		/// </summary>
		private void ZeusCheck_CheckedChanged(object sender, EventArgs e)
		{
			zeusEmailCheck.Enabled = zeusCheck.Checked;
			zeusSMSCheck.Enabled = zeusCheck.Checked;
			if (!zeusCheck.Checked)
			{
				zeusEmailCheck.Checked = false;
				zeusSMSCheck.Checked = false;
			}
		}

		private void FolderKeduEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			// Only the button tagged "open", set up in InitializeComponent, opens the folder
			// picker.
			if (e.Button.Tag != null && e.Button.Tag.ToString() == "open")
			{
				SelectKeduFolder();
			}
		}

		private void SelectKeduFolder()
		{
			// Cancelling the dialog leaves the current path unchanged.
			if (xtraFolderBrowserDialog1.ShowDialog() == DialogResult.OK)
			{
				folderKeduEdit.Text = xtraFolderBrowserDialog1.SelectedPath;
			}
		}

		protected override void Dispose(bool disposing)
		{
			// components owns the binding source and folder dialog created in InitializeComponent.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			EditorButtonImageOptions editorButtonImageOptions1 = new EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
			layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			folderKeduEdit = new DevExpress.XtraEditors.ButtonEdit();
			zeusSMSCheck = new DevExpress.XtraEditors.CheckEdit();
			zeusEmailCheck = new DevExpress.XtraEditors.CheckEdit();
			addEditDeleteButtonsControl1 = new AddEditDeleteButtonsControl();
			klienciPlatnikGrid = new CustomGridControl();
			klientPlatnikBindingSource = new BindingSource(components);
			klienciPlatnikView = new CustomGridView();
			colPlatnikSkrot = new DevExpress.XtraGrid.Columns.GridColumn();
			colPlatnikId = new DevExpress.XtraGrid.Columns.GridColumn();
			colNIP = new DevExpress.XtraGrid.Columns.GridColumn();
			colPESEL = new DevExpress.XtraGrid.Columns.GridColumn();
			colID = new DevExpress.XtraGrid.Columns.GridColumn();
			colRachunek = new DevExpress.XtraGrid.Columns.GridColumn();
			colSzablomEmail = new DevExpress.XtraGrid.Columns.GridColumn();
			colSzablonSms = new DevExpress.XtraGrid.Columns.GridColumn();
			zeusCheck = new DevExpress.XtraEditors.CheckEdit();
			Root = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			xtraFolderBrowserDialog1 = new DevExpress.XtraEditors.XtraFolderBrowserDialog(components);
			((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
			layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)folderKeduEdit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)zeusSMSCheck.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)zeusEmailCheck.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)klienciPlatnikGrid).BeginInit();
			((System.ComponentModel.ISupportInitialize)klientPlatnikBindingSource).BeginInit();
			((System.ComponentModel.ISupportInitialize)klienciPlatnikView).BeginInit();
			((System.ComponentModel.ISupportInitialize)zeusCheck.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)Root).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
			SuspendLayout();
			// 
			// layoutControl1
			// 
			layoutControl1.Controls.Add(folderKeduEdit);
			layoutControl1.Controls.Add(zeusSMSCheck);
			layoutControl1.Controls.Add(zeusEmailCheck);
			layoutControl1.Controls.Add(addEditDeleteButtonsControl1);
			layoutControl1.Controls.Add(klienciPlatnikGrid);
			layoutControl1.Controls.Add(zeusCheck);
			layoutControl1.Dock = DockStyle.Fill;
			layoutControl1.Location = new System.Drawing.Point(0, 0);
			layoutControl1.Name = "layoutControl1";
			layoutControl1.Root = Root;
			layoutControl1.Size = new System.Drawing.Size(670, 408);
			layoutControl1.TabIndex = 0;
			layoutControl1.Text = "layoutControl1";
			// 
			// folderKeduEdit
			// 
			folderKeduEdit.Location = new System.Drawing.Point(104, 92);
			folderKeduEdit.Name = "folderKeduEdit";
			folderKeduEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			folderKeduEdit.Properties.Appearance.Options.UseFont = true;
			editorButtonImageOptions1.Image = Properties.Resources.aktualizuj_folder;
			folderKeduEdit.Properties.Buttons.AddRange(new EditorButton[] {
				new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "open", null, DevExpress.Utils.ToolTipAnchor.Default)
			});
			folderKeduEdit.Size = new System.Drawing.Size(558, 32);
			folderKeduEdit.StyleController = layoutControl1;
			folderKeduEdit.TabIndex = 18;
			folderKeduEdit.ButtonClick += new ButtonPressedEventHandler(FolderKeduEdit_ButtonClick);
			// 
			// zeusSMSCheck
			// 
			zeusSMSCheck.Location = new System.Drawing.Point(8, 64);
			zeusSMSCheck.Name = "zeusSMSCheck";
			zeusSMSCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			zeusSMSCheck.Properties.Appearance.Options.UseFont = true;
			zeusSMSCheck.Properties.Caption = "Wysyłaj powiadomienia SMS";
			zeusSMSCheck.Size = new System.Drawing.Size(654, 22);
			zeusSMSCheck.StyleController = layoutControl1;
			zeusSMSCheck.TabIndex = 17;
			// 
			// zeusEmailCheck
			// 
			zeusEmailCheck.Location = new System.Drawing.Point(8, 36);
			zeusEmailCheck.Name = "zeusEmailCheck";
			zeusEmailCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			zeusEmailCheck.Properties.Appearance.Options.UseFont = true;
			zeusEmailCheck.Properties.Caption = "Wysyłaj powiadomienia E-mail";
			zeusEmailCheck.Size = new System.Drawing.Size(654, 22);
			zeusEmailCheck.StyleController = layoutControl1;
			zeusEmailCheck.TabIndex = 16;
			// 
			// addEditDeleteButtonsControl1
			// 
			addEditDeleteButtonsControl1.Location = new System.Drawing.Point(8, 315);
			addEditDeleteButtonsControl1.MaximumSize = new System.Drawing.Size(20000, 43);
			addEditDeleteButtonsControl1.Name = "addEditDeleteButtonsControl1";
			addEditDeleteButtonsControl1.ShowDeleteButton = true;
			addEditDeleteButtonsControl1.ShowEditButton = true;
			addEditDeleteButtonsControl1.Size = new System.Drawing.Size(654, 42);
			addEditDeleteButtonsControl1.TabIndex = 15;
			addEditDeleteButtonsControl1.ButtonClickHandler += new ButtonClickDelegate(AddEditDeleteButtonsControl1_ButtonClickHandler);
			// 
			// klienciPlatnikGrid
			// 
			klienciPlatnikGrid.DataSource = klientPlatnikBindingSource;
			klienciPlatnikGrid.Location = new System.Drawing.Point(8, 130);
			klienciPlatnikGrid.MainView = klienciPlatnikView;
			klienciPlatnikGrid.Name = "klienciPlatnikGrid";
			klienciPlatnikGrid.Size = new System.Drawing.Size(654, 179);
			klienciPlatnikGrid.TabIndex = 14;
			klienciPlatnikGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				klienciPlatnikView
			});
			// 
			// klientPlatnikBindingSource
			// 
			klientPlatnikBindingSource.DataSource = typeof(KlientPlatnik);
			// 
			// klienciPlatnikView
			// 
			klienciPlatnikView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			klienciPlatnikView.Appearance.HeaderPanel.Options.UseFont = true;
			klienciPlatnikView.Appearance.Row.Font = new System.Drawing.Font("Nunito", 9.749998F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			klienciPlatnikView.Appearance.Row.Options.UseFont = true;
			klienciPlatnikView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				colPlatnikSkrot,
				colPlatnikId,
				colNIP,
				colPESEL,
				colID,
				colRachunek,
				colSzablomEmail,
				colSzablonSms
			});
			klienciPlatnikView.FocusRectStyle = DrawFocusRectStyle.CellFocus;
			klienciPlatnikView.GridControl = klienciPlatnikGrid;
			klienciPlatnikView.IndicatorWidth = 45;
			klienciPlatnikView.Name = "klienciPlatnikView";
			klienciPlatnikView.OptionsView.ShowAutoFilterRow = true;
			klienciPlatnikView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			klienciPlatnikView.OptionsView.ShowGroupPanel = false;
			klienciPlatnikView.ShowFindRow = true;
			// 
			// colPlatnikSkrot
			// 
			colPlatnikSkrot.Caption = "Nazwa";
			colPlatnikSkrot.FieldName = "PlatnikSkrot";
			colPlatnikSkrot.Name = "colPlatnikSkrot";
			colPlatnikSkrot.OptionsColumn.AllowEdit = false;
			colPlatnikSkrot.OptionsColumn.ReadOnly = true;
			colPlatnikSkrot.Visible = true;
			colPlatnikSkrot.VisibleIndex = 0;
			colPlatnikSkrot.Width = 198;
			// 
			// colPlatnikId
			// 
			colPlatnikId.Caption = "ID płatnika";
			colPlatnikId.FieldName = "PlatnikId";
			colPlatnikId.Name = "colPlatnikId";
			colPlatnikId.OptionsColumn.AllowEdit = false;
			colPlatnikId.OptionsColumn.ReadOnly = true;
			// 
			// colNIP
			// 
			colNIP.FieldName = "NIP";
			colNIP.Name = "colNIP";
			colNIP.OptionsColumn.AllowEdit = false;
			colNIP.OptionsColumn.ReadOnly = true;
			colNIP.Visible = true;
			colNIP.VisibleIndex = 1;
			colNIP.Width = 154;
			// 
			// colPESEL
			// 
			colPESEL.FieldName = "PESEL";
			colPESEL.Name = "colPESEL";
			colPESEL.OptionsColumn.AllowEdit = false;
			colPESEL.OptionsColumn.ReadOnly = true;
			colPESEL.Visible = true;
			colPESEL.VisibleIndex = 2;
			colPESEL.Width = 119;
			// 
			// colID
			// 
			colID.FieldName = "ID";
			colID.Name = "colID";
			colID.OptionsColumn.AllowEdit = false;
			colID.OptionsColumn.ReadOnly = true;
			// 
			// colRachunek
			// 
			colRachunek.Caption = "Mikrorachunek ZUS";
			colRachunek.FieldName = "MikrorachunekZUS";
			colRachunek.Name = "colRachunek";
			colRachunek.OptionsColumn.AllowEdit = false;
			colRachunek.OptionsColumn.ReadOnly = true;
			colRachunek.Visible = true;
			colRachunek.VisibleIndex = 3;
			colRachunek.Width = 128;
			// 
			// colSzablomEmail
			// 
			colSzablomEmail.Caption = "Szablon e-mail";
			colSzablomEmail.FieldName = "SzablonEmail.Nazwa";
			colSzablomEmail.Name = "colSzablomEmail";
			// 
			// colSzablonSms
			// 
			colSzablonSms.Caption = "Szablon SMS";
			colSzablonSms.FieldName = "SzablonSMS.Nazwa";
			colSzablonSms.Name = "colSzablonSms";
			// 
			// zeusCheck
			// 
			zeusCheck.Location = new System.Drawing.Point(8, 8);
			zeusCheck.Name = "zeusCheck";
			zeusCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			zeusCheck.Properties.Appearance.Options.UseFont = true;
			zeusCheck.Properties.Caption = "Moduł ZEUS";
			zeusCheck.Size = new System.Drawing.Size(654, 22);
			zeusCheck.StyleController = layoutControl1;
			zeusCheck.TabIndex = 13;
			zeusCheck.CheckedChanged += new EventHandler(ZeusCheck_CheckedChanged);
			// 
			// Root
			// 
			Root.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			Root.AppearanceItemCaption.Options.UseFont = true;
			Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			Root.GroupBordersVisible = false;
			Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				layoutControlItem1,
				emptySpaceItem1,
				layoutControlItem2,
				layoutControlItem3,
				layoutControlItem4,
				layoutControlItem5,
				layoutControlItem6
			});
			Root.Name = "Root";
			Root.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			Root.Size = new System.Drawing.Size(670, 408);
			Root.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			layoutControlItem1.Control = zeusCheck;
			layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			layoutControlItem1.Name = "layoutControlItem1";
			layoutControlItem1.Size = new System.Drawing.Size(660, 28);
			layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem1.TextVisible = false;
			// 
			// emptySpaceItem1
			// 
			emptySpaceItem1.AllowHotTrack = false;
			emptySpaceItem1.Location = new System.Drawing.Point(0, 355);
			emptySpaceItem1.Name = "emptySpaceItem1";
			emptySpaceItem1.Size = new System.Drawing.Size(660, 43);
			emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItem2
			// 
			layoutControlItem2.Control = klienciPlatnikGrid;
			layoutControlItem2.Location = new System.Drawing.Point(0, 122);
			layoutControlItem2.Name = "layoutControlItem2";
			layoutControlItem2.Size = new System.Drawing.Size(660, 185);
			layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem2.TextVisible = false;
			// 
			// layoutControlItem3
			// 
			layoutControlItem3.Control = addEditDeleteButtonsControl1;
			layoutControlItem3.Location = new System.Drawing.Point(0, 307);
			layoutControlItem3.Name = "layoutControlItem3";
			layoutControlItem3.Size = new System.Drawing.Size(660, 48);
			layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem3.TextVisible = false;
			// 
			// layoutControlItem4
			// 
			layoutControlItem4.Control = zeusEmailCheck;
			layoutControlItem4.Location = new System.Drawing.Point(0, 28);
			layoutControlItem4.Name = "layoutControlItem4";
			layoutControlItem4.Size = new System.Drawing.Size(660, 28);
			layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem4.TextVisible = false;
			// 
			// layoutControlItem5
			// 
			layoutControlItem5.Control = zeusSMSCheck;
			layoutControlItem5.Location = new System.Drawing.Point(0, 56);
			layoutControlItem5.Name = "layoutControlItem5";
			layoutControlItem5.Size = new System.Drawing.Size(660, 28);
			layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem5.TextVisible = false;
			// 
			// layoutControlItem6
			// 
			layoutControlItem6.Control = folderKeduEdit;
			layoutControlItem6.Location = new System.Drawing.Point(0, 84);
			layoutControlItem6.Name = "layoutControlItem6";
			layoutControlItem6.Size = new System.Drawing.Size(660, 38);
			layoutControlItem6.Text = "Folder KEDU:";
			layoutControlItem6.TextSize = new System.Drawing.Size(80, 18);
			// 
			// ZeusView
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(layoutControl1);
			Name = "ZeusView";
			Size = new System.Drawing.Size(670, 408);
			((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
			layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)folderKeduEdit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)zeusSMSCheck.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)zeusEmailCheck.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)klienciPlatnikGrid).EndInit();
			((System.ComponentModel.ISupportInitialize)klientPlatnikBindingSource).EndInit();
			((System.ComponentModel.ISupportInitialize)klienciPlatnikView).EndInit();
			((System.ComponentModel.ISupportInitialize)zeusCheck.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)Root).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
			ResumeLayout(false);
		}
	}
}
