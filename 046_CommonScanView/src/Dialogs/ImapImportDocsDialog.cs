/*
 * Lets the user pick e-mails from an IMAP mailbox and copies their PDF, JPG and PNG attachments
 * into one of the client's purchase or sales folders, turning images into PDFs first. LoadForm
 * builds the importer, starts its IMAP service, hands that service to the mail list and loads the
 * messages. OnOkClick downloads the attachments of the selected mails, copies them and records the
 * copied paths in Files. It sets DialogResult to OK only after every attachment has been handled.
 */
using Common.CRM.View.Controls;
using Common.Functions;
using Common.PDF;
using Common.Scan.Helpers;
using Common.UI;
using Common.UI.Dialogs;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Meltalix.Business;
using Meltalix.DB.Model;
using Meltalix.Logic;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Common.Scan.View.Dialogs
{
	public class ImapImportDocsDialog : BaseOkCancelDialog
	{
		private ImapDocsImporter imapDocsImporter;

		/// <summary>
		/// Maps each mail Id to the destination paths of its copied files; after a failed OK it may
		/// still hold entries made before the error.
		/// </summary>
		public Dictionary<uint, List<string>> Files = new Dictionary<uint, List<string>>();

		private readonly Kontrahenci klient;

		private readonly bool isEva;

		private IContainer components;

		private ImapMailsListControl imapMailsListControl1;

		private LayoutControl layoutControl2;

		private CheckEdit sprzedazCheck;

		private CheckEdit zakupCheck;

		private LayoutControlGroup Root;

		private LayoutControlItem layoutControlItem1;

		private LayoutControlItem layoutControlItem2;

		private LayoutControlItem layoutControlItem3;

		public ImapImportDocsDialog(Kontrahenci klient, bool isEva)
		{
			this.klient = klient;
			this.isEva = isEva;
			InitializeComponent();
		}

		protected override void LoadForm()
		{
			base.LoadForm();
			imapDocsImporter = new ImapDocsImporter(base.Context);
			// The service must exist before its ImapService is passed to the list control on the
			// next line.
			imapDocsImporter.InitImapService();
			imapMailsListControl1.Init(imapDocsImporter.ImapService);
			try
			{
				imapMailsListControl1.LoadMailSource(imapDocsImporter.GetMails());
			}
			catch (Exception exception)
			{
				CommonDialogs.MessageBoxError(exception, "Błąd pobierania wiadomości e-mail");
			}
		}

		protected override bool IsFormValid()
		{
			m_ErrorProvider.ClearErrors();
			if (imapMailsListControl1.SelectedRows == 0)
			{
				// Returns false with no error message when nothing is selected.
				return false;
			}
			if (!zakupCheck.Checked && !sprzedazCheck.Checked)
			{
				// Both check edits share RadioGroupIndex 0 and zakupCheck starts checked, so this
				// normally fires only if the user clears the choice.
				m_ErrorProvider.SetError(zakupCheck, "Nalezy określić czy to są faktury zakupu, czy sprzedaży");
			}
			return !m_ErrorProvider.HasErrors;
		}

		protected override void OnOkClick()
		{
			base.OnOkClick();
			try
			{
				List<Mailer.MailMessage> mails = imapMailsListControl1.GetSelectedMails();
				List<uint> mailIds = mails.Select((Mailer.MailMessage x) => x.Id).ToList();
				Dictionary<uint, List<string>> attachments = imapDocsImporter.ImapService.GetMailAttachments(mailIds, new string[3] { ".pdf", ".jpg", ".png" });
				ClientMainPathGenerator clientMainPathGenerator = new ClientMainPathGenerator(klient);
				string destinationDir = string.Empty;
				// isEva chooses DoneDirFull over TmpDirFull, and zakupCheck chooses ZakupPath over
				// SprzedazPath; for example, isEva false with sales checked gives
				// SprzedazPath.TmpDirFull.
				destinationDir = ((!isEva) ? (zakupCheck.Checked ? clientMainPathGenerator.ZakupPath.TmpDirFull : clientMainPathGenerator.SprzedazPath.TmpDirFull) : (zakupCheck.Checked ? clientMainPathGenerator.ZakupPath.DoneDirFull : clientMainPathGenerator.SprzedazPath.DoneDirFull));
				foreach (KeyValuePair<uint, List<string>> d in attachments)
				{
					// Replaces any earlier list for the same mail Id.
					Files[d.Key] = new List<string>();
					foreach (string item in d.Value)
					{
						FileInfo fileInfo = new FileInfo(item);
						string extension = fileInfo.Extension.ToLower();
						if (extension == ".jpg" || extension == ".png")
						{
							// For example, scan.jpg becomes scan.pdf beside it; the image is
							// disposed before the PDF is copied.
							string pdfPath = Path.ChangeExtension(item, "pdf");
							string messageOut = null;
							using (Image image = Image.FromFile(item))
							{
								if (!PdfConverter.DoConvert(image, pdfPath, out messageOut))
								{
									// Stops the whole import; the catch below shows the message
									// and leaves the dialog open.
									throw new Exception(messageOut);
								}
							}
							fileInfo = new FileInfo(pdfPath);
						}
						string destinationPath = Path.Combine(destinationDir, fileInfo.Name);
						fileInfo.CopyToDir(destinationPath);
						// Records the copied path, not the downloaded source.
						Files[d.Key].Add(destinationPath);
					}
				}
				base.DialogResult = DialogResult.OK;
			}
			catch (Exception exception)
			{
				CommonDialogs.MessageBoxError(exception);
			}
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
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ImapImportDocsDialog));
			imapMailsListControl1 = new ImapMailsListControl();
			layoutControl2 = new LayoutControl();
			sprzedazCheck = new CheckEdit();
			zakupCheck = new CheckEdit();
			Root = new LayoutControlGroup();
			layoutControlItem1 = new LayoutControlItem();
			layoutControlItem2 = new LayoutControlItem();
			layoutControlItem3 = new LayoutControlItem();
			((ISupportInitialize)mainPanel).BeginInit();
			mainPanel.SuspendLayout();
			((ISupportInitialize)m_ErrorProvider).BeginInit();
			((ISupportInitialize)ribbonControl1).BeginInit();
			((ISupportInitialize)layoutControl2).BeginInit();
			layoutControl2.SuspendLayout();
			((ISupportInitialize)sprzedazCheck.Properties).BeginInit();
			((ISupportInitialize)zakupCheck.Properties).BeginInit();
			((ISupportInitialize)Root).BeginInit();
			((ISupportInitialize)layoutControlItem1).BeginInit();
			((ISupportInitialize)layoutControlItem2).BeginInit();
			((ISupportInitialize)layoutControlItem3).BeginInit();
			SuspendLayout();
			// 
			// mainPanel
			// 
			mainPanel.Controls.Add(layoutControl2);
			mainPanel.Size = new Size(1136, 524);
			// 
			// ribbonControl1
			// 
			ribbonControl1.ExpandCollapseItem.Id = 0;
			ribbonControl1.Margin = new Padding(3, 4, 3, 4);
			ribbonControl1.OptionsExpandCollapseMenu.EnableExpandCollapseMenu = DefaultBoolean.False;
			ribbonControl1.OptionsExpandCollapseMenu.ShowQuickAccessToolbarItem = DefaultBoolean.False;
			ribbonControl1.OptionsExpandCollapseMenu.ShowRibbonGroup = DefaultBoolean.False;
			ribbonControl1.OptionsExpandCollapseMenu.ShowRibbonLayoutGroup = DefaultBoolean.False;
			ribbonControl1.OptionsMenuMinWidth = 371;
			ribbonControl1.OptionsPageCategories.ShowCaptions = false;
			ribbonControl1.Size = new Size(1158, 48);
			ribbonControl1.Toolbar.ShowCustomizeItem = false;
			// 
			// imapMailsListControl1
			// 
			imapMailsListControl1.Location = new Point(10, 10);
			imapMailsListControl1.Name = "imapMailsListControl1";
			imapMailsListControl1.Size = new Size(1116, 475);
			imapMailsListControl1.TabIndex = 0;
			// 
			// layoutControl2
			// 
			layoutControl2.Controls.Add(sprzedazCheck);
			layoutControl2.Controls.Add(zakupCheck);
			layoutControl2.Controls.Add(imapMailsListControl1);
			layoutControl2.Dock = DockStyle.Fill;
			layoutControl2.Location = new Point(0, 0);
			layoutControl2.Name = "layoutControl2";
			layoutControl2.Root = Root;
			layoutControl2.Size = new Size(1136, 524);
			layoutControl2.TabIndex = 1;
			layoutControl2.Text = "layoutControl2";
			// 
			// sprzedazCheck
			// 
			sprzedazCheck.Location = new Point(571, 491);
			sprzedazCheck.MenuManager = ribbonControl1;
			sprzedazCheck.Name = "sprzedazCheck";
			sprzedazCheck.Properties.Appearance.Font = new Font("Ubuntu", 11.25f);
			sprzedazCheck.Properties.Appearance.Options.UseFont = true;
			sprzedazCheck.Properties.Caption = "Faktury sprzedaży";
			sprzedazCheck.Properties.RadioGroupIndex = 0;
			sprzedazCheck.Size = new Size(555, 23);
			sprzedazCheck.StyleController = layoutControl2;
			sprzedazCheck.TabIndex = 5;
			sprzedazCheck.TabStop = false;
			// 
			// zakupCheck
			// 
			zakupCheck.EditValue = true;
			zakupCheck.Location = new Point(10, 491);
			zakupCheck.MenuManager = ribbonControl1;
			zakupCheck.Name = "zakupCheck";
			zakupCheck.Properties.Appearance.Font = new Font("Ubuntu", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			zakupCheck.Properties.Appearance.Options.UseFont = true;
			zakupCheck.Properties.Caption = "Faktury zakupu";
			zakupCheck.Properties.RadioGroupIndex = 0;
			zakupCheck.Size = new Size(555, 23);
			zakupCheck.StyleController = layoutControl2;
			zakupCheck.TabIndex = 4;
			// 
			// Root
			// 
			Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
			Root.GroupBordersVisible = false;
			Root.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, layoutControlItem3 });
			Root.Name = "Root";
			Root.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
			Root.Size = new Size(1136, 524);
			Root.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			layoutControlItem1.Control = imapMailsListControl1;
			layoutControlItem1.Location = new Point(0, 0);
			layoutControlItem1.Name = "layoutControlItem1";
			layoutControlItem1.Size = new Size(1122, 481);
			layoutControlItem1.TextSize = new Size(0, 0);
			layoutControlItem1.TextVisible = false;
			// 
			// layoutControlItem2
			// 
			layoutControlItem2.Control = zakupCheck;
			layoutControlItem2.Location = new Point(0, 481);
			layoutControlItem2.Name = "layoutControlItem2";
			layoutControlItem2.Size = new Size(561, 29);
			layoutControlItem2.TextSize = new Size(0, 0);
			layoutControlItem2.TextVisible = false;
			// 
			// layoutControlItem3
			// 
			layoutControlItem3.Control = sprzedazCheck;
			layoutControlItem3.Location = new Point(561, 481);
			layoutControlItem3.Name = "layoutControlItem3";
			layoutControlItem3.Size = new Size(561, 29);
			layoutControlItem3.TextSize = new Size(0, 0);
			layoutControlItem3.TextVisible = false;
			// 
			// ImapImportDocsDialog
			// 
			Appearance.Options.UseFont = true;
			AutoScaleDimensions = new SizeF(9f, 20f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(1158, 650);
			IconOptions.Icon = (Icon)resources.GetObject("ImapImportDocsDialog.IconOptions.Icon");
			IconOptions.Image = (Image)resources.GetObject("ImapImportDocsDialog.IconOptions.Image");
			Margin = new Padding(3, 4, 3, 4);
			Name = "ImapImportDocsDialog";
			Text = "Import dokumentów z e-mail";
			((ISupportInitialize)mainPanel).EndInit();
			mainPanel.ResumeLayout(false);
			((ISupportInitialize)m_ErrorProvider).EndInit();
			((ISupportInitialize)ribbonControl1).EndInit();
			((ISupportInitialize)layoutControl2).EndInit();
			layoutControl2.ResumeLayout(false);
			((ISupportInitialize)sprzedazCheck.Properties).EndInit();
			((ISupportInitialize)zakupCheck.Properties).EndInit();
			((ISupportInitialize)Root).EndInit();
			((ISupportInitialize)layoutControlItem1).EndInit();
			((ISupportInitialize)layoutControlItem2).EndInit();
			((ISupportInitialize)layoutControlItem3).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
