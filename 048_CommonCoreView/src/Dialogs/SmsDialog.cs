/*
 * Shows a dialog where the user picks a phone number and a message template, edits the text and
 * sends it as an SMS. The constructor first reads the SMS login, the decrypted password and the
 * sender number from configuration. It then builds the controls and fills the phone combo and the
 * template lookup. Choosing a template copies its message into the text editor. On OK, the text is
 * sent through SMSSender, and DialogResult becomes OK only when sending succeeds.
 */
#region using

using Common.UI;
using Common.UI.Dialogs;
using DevExpress.XtraEditors.Controls;
using Meltalix.Business.Sms;
using Meltalix.DB;
using Common.Functions;
using SMSApi;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace Common.Core.View.Dialogs
{
	public class SmsDialog: BaseOkCancelDialog
	{
		private IContainer components;
		private DevExpress.XtraLayout.LayoutControl layoutControl2;
		private DevExpress.XtraEditors.GroupControl groupControl2;
		private DevExpress.XtraLayout.LayoutControl layoutControl3;
		private DevExpress.XtraEditors.MemoEdit trescEdit;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraLayout.LayoutControl layoutControl4;
		private DevExpress.XtraEditors.LookUpEdit szablonEdit;
		private DevExpress.XtraEditors.ComboBoxEdit nrTelEdit;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;

		/// <summary>
		/// Returns the combo's current text, so it holds whatever number is shown, not necessarily
		/// one from the list passed in.
		/// </summary>
		public string Telefon 
		{
			get
			{
				return nrTelEdit.Text;
			}
		}

		/// <summary>
		/// These credentials are read once in the constructor and handed to SMSSender on each send.
		/// </summary>
		private readonly string username = string.Empty;
		private readonly string password = string.Empty;
		private readonly string from = string.Empty;

		public SmsDialog(List<string> tels, List<SmsDaneClass> szablony) : base("Wyślij")
		{
			username = KonfiguracjaTableHelper.GetConfigValue(Common.Enums.KonfiguracjaField.LoginSms);
			password = Converters.Decrypt(KonfiguracjaTableHelper.GetConfigValue(Common.Enums.KonfiguracjaField.HasloSms));
			from = KonfiguracjaTableHelper.GetConfigValue(Common.Enums.KonfiguracjaField.PhoneFromSms);
			InitializeComponent();
			nrTelEdit.Properties.Items.AddRange(tels);
			// Selects the first number so an untouched dialog passes the phone check; with an
			// empty list the combo stays blank.
			if (nrTelEdit.Properties.Items.Count > 0)
			{
				nrTelEdit.SelectedIndex = 0;
			}
			szablonEdit.Properties.DataSource = szablony;
            szablonEdit.Properties.ForceInitialize();
        }

        /// <summary>
        /// Replaces any edited text with the chosen template's message; when no row is selected,
        /// the text is kept.
        /// </summary>
        private void SzablonEdit_EditValueChanged(object sender, EventArgs e)
        {
            var data = szablonEdit.GetSelectedDataRow() as SmsDaneClass;
			if (data == null)
				return;
			trescEdit.Text = data.Wiadomosc;
        }

		/// <summary>
		/// Validate data on form.
		/// </summary>
		protected override bool IsFormValid()
		{
			// Every check runs even after a failure, so each empty field gets its own error marker
			// in one pass.
			bool ok = true;
			if (string.IsNullOrEmpty(nrTelEdit.Text))
			{
				ok = false;
				m_ErrorProvider.SetError(nrTelEdit, "Wybierz numer telefonu");
			}
			// EditValue holds the template's Nazwa, because ValueMember is set to Nazwa, so null
			// means no template was chosen.
			if (szablonEdit.EditValue == null)
			{
				ok = false;
				m_ErrorProvider.SetError(szablonEdit, "Wybierz szablon");
			}
			if (string.IsNullOrEmpty(trescEdit.Text))
			{
				ok = false;
				m_ErrorProvider.SetError(trescEdit, "Wpisz treść wiadomości");
			}
			return ok;
		}


		protected override void OnOkClick()
		{
			base.OnOkClick();
			// When Send returns false or throws, this method sets no result and shows the error
			// instead.
			SMSSender sender = new SMSSender(username, password, from);
            try
            {
				if(sender.Send(trescEdit.Text, new string[] { nrTelEdit.Text }))
				{
					this.DialogResult = DialogResult.OK;
				}
				else
				{
					CommonDialogs.MessageBoxError(sender.ErrorMsg);
				}
			}
            catch(Exception ex)
            {
				CommonDialogs.MessageBoxError(ex);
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

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(SmsDialog));
			this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
			this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
			this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
			this.trescEdit = new DevExpress.XtraEditors.MemoEdit();
			this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
			this.szablonEdit = new DevExpress.XtraEditors.LookUpEdit();
			this.nrTelEdit = new DevExpress.XtraEditors.ComboBoxEdit();
			this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			((ISupportInitialize)(this.mainPanel)).BeginInit();
			this.mainPanel.SuspendLayout();
			((ISupportInitialize)(this.m_ErrorProvider)).BeginInit();
			((ISupportInitialize)(this.ribbonControl1)).BeginInit();
			((ISupportInitialize)(this.layoutControl2)).BeginInit();
			this.layoutControl2.SuspendLayout();
			((ISupportInitialize)(this.groupControl2)).BeginInit();
			this.groupControl2.SuspendLayout();
			((ISupportInitialize)(this.layoutControl3)).BeginInit();
			this.layoutControl3.SuspendLayout();
			((ISupportInitialize)(this.trescEdit.Properties)).BeginInit();
			((ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
			((ISupportInitialize)(this.layoutControlItem5)).BeginInit();
			((ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((ISupportInitialize)(this.layoutControl4)).BeginInit();
			this.layoutControl4.SuspendLayout();
			((ISupportInitialize)(this.szablonEdit.Properties)).BeginInit();
			((ISupportInitialize)(this.nrTelEdit.Properties)).BeginInit();
			((ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
			((ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			((ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
			((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((ISupportInitialize)(this.layoutControlItem4)).BeginInit();
			this.SuspendLayout();
			// 
			// mainPanel
			// 
			this.mainPanel.Controls.Add(this.layoutControl2);
			this.mainPanel.Size = new Size(786, 409);
			// 
			// ribbonControl1
			// 
			this.ribbonControl1.EmptyAreaImageOptions.ImagePadding = new Padding(45, 46, 45, 46);
			this.ribbonControl1.ExpandCollapseItem.Id = 0;
			this.ribbonControl1.Margin = new Padding(4, 5, 4, 5);
			this.ribbonControl1.OptionsMenuMinWidth = 495;
			this.ribbonControl1.OptionsPageCategories.ShowCaptions = false;
			this.ribbonControl1.Size = new Size(808, 76);
			this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
			// 
			// layoutControl2
			// 
			this.layoutControl2.Controls.Add(this.groupControl2);
			this.layoutControl2.Controls.Add(this.groupControl1);
			this.layoutControl2.Dock = DockStyle.Fill;
			this.layoutControl2.Location = new Point(0, 0);
			this.layoutControl2.Name = "layoutControl2";
			this.layoutControl2.Root = this.layoutControlGroup4;
			this.layoutControl2.Size = new Size(786, 409);
			this.layoutControl2.TabIndex = 2;
			this.layoutControl2.Text = "layoutControl2";
			// 
			// groupControl2
			// 
			this.groupControl2.AppearanceCaption.Font = new Font("Nunito SemiBold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			this.groupControl2.AppearanceCaption.Options.UseFont = true;
			this.groupControl2.Controls.Add(this.layoutControl3);
			this.groupControl2.Location = new Point(10, 153);
			this.groupControl2.Name = "groupControl2";
			this.groupControl2.Size = new Size(766, 246);
			this.groupControl2.TabIndex = 5;
			this.groupControl2.Text = "Treść wiadomości";
			// 
			// layoutControl3
			// 
			this.layoutControl3.Controls.Add(this.trescEdit);
			this.layoutControl3.Dock = DockStyle.Fill;
			this.layoutControl3.Location = new Point(2, 29);
			this.layoutControl3.Name = "layoutControl3";
			this.layoutControl3.Root = this.layoutControlGroup3;
			this.layoutControl3.Size = new Size(762, 215);
			this.layoutControl3.TabIndex = 0;
			this.layoutControl3.Text = "layoutControl3";
			// 
			// trescEdit
			// 
			this.trescEdit.Location = new Point(13, 13);
			this.trescEdit.Name = "trescEdit";
			this.trescEdit.Properties.Appearance.Font = new Font("Nunito", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.trescEdit.Properties.Appearance.Options.UseFont = true;
			this.trescEdit.Size = new Size(736, 189);
			this.trescEdit.StyleController = this.layoutControl3;
			this.trescEdit.TabIndex = 4;
			// 
			// layoutControlGroup3
			// 
			this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup3.GroupBordersVisible = false;
			this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem5});
			this.layoutControlGroup3.Name = "layoutControlGroup3";
			this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
			this.layoutControlGroup3.Size = new Size(762, 215);
			this.layoutControlGroup3.TextVisible = false;
			// 
			// layoutControlItem5
			// 
			this.layoutControlItem5.Control = this.trescEdit;
			this.layoutControlItem5.Location = new Point(0, 0);
			this.layoutControlItem5.Name = "layoutControlItem5";
			this.layoutControlItem5.Size = new Size(742, 195);
			this.layoutControlItem5.Text = "Treść:";
			this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Right;
			this.layoutControlItem5.TextSize = new Size(0, 0);
			this.layoutControlItem5.TextVisible = false;
			// 
			// groupControl1
			// 
			this.groupControl1.AppearanceCaption.Font = new Font("Nunito SemiBold", 11.25F, FontStyle.Bold);
			this.groupControl1.AppearanceCaption.Options.UseFont = true;
			this.groupControl1.Controls.Add(this.layoutControl4);
			this.groupControl1.Location = new Point(10, 10);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new Size(766, 137);
			this.groupControl1.TabIndex = 4;
			this.groupControl1.Text = "Dane podstawowe";
			// 
			// layoutControl4
			// 
			this.layoutControl4.Controls.Add(this.szablonEdit);
			this.layoutControl4.Controls.Add(this.nrTelEdit);
			this.layoutControl4.Dock = DockStyle.Fill;
			this.layoutControl4.Location = new Point(2, 29);
			this.layoutControl4.Name = "layoutControl4";
			this.layoutControl4.Root = this.layoutControlGroup2;
			this.layoutControl4.Size = new Size(762, 106);
			this.layoutControl4.TabIndex = 0;
			this.layoutControl4.Text = "layoutControl2";
			// 
			// szablonEdit
			// 
			this.szablonEdit.Location = new Point(138, 50);
			this.szablonEdit.Name = "szablonEdit";
			this.szablonEdit.Properties.Appearance.Font = new Font("Nunito", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.szablonEdit.Properties.Appearance.Options.UseFont = true;
			this.szablonEdit.Properties.AppearanceDropDown.Font = new Font("Nunito", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.szablonEdit.Properties.AppearanceDropDown.Options.UseFont = true;
			this.szablonEdit.Properties.Buttons.AddRange(new EditorButton[] {
			new EditorButton(ButtonPredefines.Combo)});
			this.szablonEdit.Properties.Columns.AddRange(new LookUpColumnInfo[] {
			new LookUpColumnInfo("Nazwa", "Nazwa")});
			this.szablonEdit.Properties.DisplayMember = "Nazwa";
			this.szablonEdit.Properties.NullText = "[Wybierz szablon]";
			this.szablonEdit.Properties.ShowFooter = false;
			this.szablonEdit.Properties.ShowHeader = false;
			this.szablonEdit.Properties.ValueMember = "Nazwa";
			this.szablonEdit.Size = new Size(614, 34);
			this.szablonEdit.StyleController = this.layoutControl4;
			this.szablonEdit.TabIndex = 5;
			this.szablonEdit.EditValueChanged += new EventHandler(this.SzablonEdit_EditValueChanged);
			// 
			// nrTelEdit
			// 
			this.nrTelEdit.Location = new Point(138, 10);
			this.nrTelEdit.Name = "nrTelEdit";
			this.nrTelEdit.Properties.Appearance.Font = new Font("Nunito", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.nrTelEdit.Properties.Appearance.Options.UseFont = true;
			this.nrTelEdit.Properties.Buttons.AddRange(new EditorButton[] {
			new EditorButton(ButtonPredefines.Combo)});
			this.nrTelEdit.Size = new Size(614, 34);
			this.nrTelEdit.StyleController = this.layoutControl4;
			this.nrTelEdit.TabIndex = 4;
			// 
			// layoutControlGroup2
			// 
			this.layoutControlGroup2.AppearanceItemCaption.Font = new Font("Nunito SemiBold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			this.layoutControlGroup2.AppearanceItemCaption.Options.UseFont = true;
			this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup2.GroupBordersVisible = false;
			this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem2,
			this.layoutControlItem3});
			this.layoutControlGroup2.Name = "layoutControlGroup2";
			this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
			this.layoutControlGroup2.Size = new Size(762, 106);
			this.layoutControlGroup2.TextVisible = false;
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.nrTelEdit;
			this.layoutControlItem2.Location = new Point(0, 0);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new Size(748, 40);
			this.layoutControlItem2.Text = "Numer telefonu:";
			this.layoutControlItem2.TextSize = new Size(112, 20);
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.Control = this.szablonEdit;
			this.layoutControlItem3.Location = new Point(0, 40);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new Size(748, 52);
			this.layoutControlItem3.Text = "Szablon:";
			this.layoutControlItem3.TextSize = new Size(112, 20);
			// 
			// layoutControlGroup4
			// 
			this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup4.GroupBordersVisible = false;
			this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem1,
			this.layoutControlItem4});
			this.layoutControlGroup4.Name = "layoutControlGroup1";
			this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
			this.layoutControlGroup4.Size = new Size(786, 409);
			this.layoutControlGroup4.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.groupControl1;
			this.layoutControlItem1.Location = new Point(0, 0);
			this.layoutControlItem1.MaxSize = new Size(0, 143);
			this.layoutControlItem1.MinSize = new Size(242, 143);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new Size(772, 143);
			this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem1.TextSize = new Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			// 
			// layoutControlItem4
			// 
			this.layoutControlItem4.Control = this.groupControl2;
			this.layoutControlItem4.Location = new Point(0, 143);
			this.layoutControlItem4.Name = "layoutControlItem4";
			this.layoutControlItem4.Size = new Size(772, 252);
			this.layoutControlItem4.TextSize = new Size(0, 0);
			this.layoutControlItem4.TextVisible = false;
			// 
			// SmsDialog
			// 
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new SizeF(9F, 20F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(808, 563);
			this.IconOptions.Icon = ((Icon)(resources.GetObject("SmsDialog.IconOptions.Icon")));
			this.IconOptions.Image = ((Image)(resources.GetObject("SmsDialog.IconOptions.Image")));
			this.Margin = new Padding(4, 5, 4, 5);
			this.Name = "SmsDialog";
			this.Text = "Wiadomość SMS";
			((ISupportInitialize)(this.mainPanel)).EndInit();
			this.mainPanel.ResumeLayout(false);
			((ISupportInitialize)(this.m_ErrorProvider)).EndInit();
			((ISupportInitialize)(this.ribbonControl1)).EndInit();
			((ISupportInitialize)(this.layoutControl2)).EndInit();
			this.layoutControl2.ResumeLayout(false);
			((ISupportInitialize)(this.groupControl2)).EndInit();
			this.groupControl2.ResumeLayout(false);
			((ISupportInitialize)(this.layoutControl3)).EndInit();
			this.layoutControl3.ResumeLayout(false);
			((ISupportInitialize)(this.trescEdit.Properties)).EndInit();
			((ISupportInitialize)(this.layoutControlGroup3)).EndInit();
			((ISupportInitialize)(this.layoutControlItem5)).EndInit();
			((ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			((ISupportInitialize)(this.layoutControl4)).EndInit();
			this.layoutControl4.ResumeLayout(false);
			((ISupportInitialize)(this.szablonEdit.Properties)).EndInit();
			((ISupportInitialize)(this.nrTelEdit.Properties)).EndInit();
			((ISupportInitialize)(this.layoutControlGroup2)).EndInit();
			((ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((ISupportInitialize)(this.layoutControlItem3)).EndInit();
			((ISupportInitialize)(this.layoutControlGroup4)).EndInit();
			((ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((ISupportInitialize)(this.layoutControlItem4)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

	}
}
