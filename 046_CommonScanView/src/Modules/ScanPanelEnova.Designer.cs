namespace Common.Scan.View.Modules
{
	partial class ScanPanelEnova
	{
		/// <summary>
		///  Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit currencyItem;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit notatkaItem;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit qualityPdfItem;
		private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit nipItemEdit;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dateEditItem;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
		public ScanPanelEnova()
		{
			InitializeComponent();
		}

		/// <summary>
		///  Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		///  Required method for Designer support - do not modify
		///  the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScanPanelEnova));
			DevExpress.XtraEditors.Repository.RepositoryItemTextEdit currencyEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit notatkaEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
			DevExpress.XtraEditors.Repository.RepositoryItemTextEdit qualityPdfEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit timeEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
			DevExpress.XtraEditors.Repository.RepositoryItemTextEdit nipEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dateEdit = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit memoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			currencyItem = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			notatkaItem = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
			qualityPdfItem = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			repositoryItemTimeEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
			nipItemEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			dateEditItem = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			((System.ComponentModel.ISupportInitialize)typDocEdit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)notatkaSerwEdit).BeginInit();
			((System.ComponentModel.ISupportInitialize)menuIcons).BeginInit();
			((System.ComponentModel.ISupportInitialize)mainGrid).BeginInit();
			((System.ComponentModel.ISupportInitialize)currencyEdit).BeginInit();
			((System.ComponentModel.ISupportInitialize)notatkaEdit).BeginInit();
			((System.ComponentModel.ISupportInitialize)qualityPdfEdit).BeginInit();
			((System.ComponentModel.ISupportInitialize)timeEdit).BeginInit();
			((System.ComponentModel.ISupportInitialize)nipEdit).BeginInit();
			((System.ComponentModel.ISupportInitialize)dateEdit).BeginInit();
			((System.ComponentModel.ISupportInitialize)dateEdit.CalendarTimeProperties).BeginInit();
			((System.ComponentModel.ISupportInitialize)memoEdit).BeginInit();
			((System.ComponentModel.ISupportInitialize)mainView).BeginInit();
			((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
			((System.ComponentModel.ISupportInitialize)ribbon).BeginInit();
			((System.ComponentModel.ISupportInitialize)ribbonBarManager).BeginInit();
			((System.ComponentModel.ISupportInitialize)currencyItem).BeginInit();
			((System.ComponentModel.ISupportInitialize)notatkaItem).BeginInit();
			((System.ComponentModel.ISupportInitialize)qualityPdfItem).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemTimeEdit1).BeginInit();
			((System.ComponentModel.ISupportInitialize)nipItemEdit).BeginInit();
			((System.ComponentModel.ISupportInitialize)dateEditItem).BeginInit();
			((System.ComponentModel.ISupportInitialize)dateEditItem.CalendarTimeProperties).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit1).BeginInit();
			SuspendLayout();
			// 
			// typDocEdit.Properties
			// 
			typDocEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F);
			typDocEdit.Properties.Appearance.Options.UseFont = true;
			typDocEdit.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Nunito", 11.25F);
			typDocEdit.Properties.AppearanceDisabled.Options.UseFont = true;
			typDocEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 11.25F);
			typDocEdit.Properties.AppearanceDropDown.Options.UseFont = true;
			typDocEdit.Properties.AppearanceFocused.Font = new System.Drawing.Font("Nunito", 11.25F);
			typDocEdit.Properties.AppearanceFocused.Options.UseFont = true;
			typDocEdit.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Nunito", 11.25F);
			typDocEdit.Properties.AppearanceReadOnly.Options.UseFont = true;
			typDocEdit.Size = new System.Drawing.Size(194, 34);
			// 
			// menuIcons
			// 
			menuIcons.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("menuIcons.ImageStream");
			menuIcons.Images.SetKeyName(0, "dokument nieczytelny_.png");
			menuIcons.Images.SetKeyName(1, "otwórz plik dokumentu_.png");
			menuIcons.Images.SetKeyName(2, "kopiuj sciezke dok_.png");
			menuIcons.Images.SetKeyName(3, "przejdz do katalogu skanowania_.png");
			menuIcons.Images.SetKeyName(4, "usuń zaznaczone_.png");
			menuIcons.Images.SetKeyName(5, "PoprawDokument.png");
			menuIcons.Images.SetKeyName(6, "dok nie do księgowania_1.png");
			menuIcons.Images.SetKeyName(7, "wyslij dokument poczta_.png");
			menuIcons.Images.SetKeyName(8, "CofnijZatwierdzenie.png");
			menuIcons.Images.SetKeyName(9, "przenies_do_innego_klienta_16x16 .png");
			menuIcons.Images.SetKeyName(10, "Sprawdz status podatnika_.png");
			menuIcons.Images.SetKeyName(11, "ikona zapisz w wybranej lokalizacji.png");
			menuIcons.Images.SetKeyName(12, "drukuj zaznaczone__.png");
			menuIcons.Images.SetKeyName(13, "usun permanentnie.png");
			menuIcons.Images.SetKeyName(14, "otwórz w oknie OPTIMY_.png");
			menuIcons.Images.SetKeyName(15, "przypisz kategorie_.png");
			menuIcons.Images.SetKeyName(16, "człowiek_1.png");
			menuIcons.Images.SetKeyName(17, "ikona notatka.png");
			menuIcons.Images.SetKeyName(18, "ikona zdarzenie crm.png");
			menuIcons.Images.SetKeyName(19, "pobierz_plik_ponownie 16x16.png");
			// 
			// mainGrid
			// 
			mainGrid.Location = new System.Drawing.Point(16, 42);
			// 
			// currencyEdit
			// 
			currencyEdit.AutoHeight = false;
			currencyEdit.Mask.EditMask = "c2";
			currencyEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			currencyEdit.Mask.UseMaskAsDisplayFormat = true;
			currencyEdit.Name = "currencyItem";
			// 
			// notatkaEdit
			// 
			notatkaEdit.AutoHeight = false;
			notatkaEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			notatkaEdit.Name = "notatkaItem";
			// 
			// qualityPdfEdit
			// 
			qualityPdfEdit.AutoHeight = false;
			qualityPdfEdit.Mask.EditMask = "P2";
			qualityPdfEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			qualityPdfEdit.Mask.UseMaskAsDisplayFormat = true;
			qualityPdfEdit.Name = "qualityPdfItem";
			// 
			// timeEdit
			// 
			timeEdit.AutoHeight = false;
			timeEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			timeEdit.Mask.EditMask = "mm:ss";
			timeEdit.Mask.UseMaskAsDisplayFormat = true;
			timeEdit.Name = "repositoryItemTimeEdit1";
			// 
			// nipEdit
			// 
			nipEdit.AutoHeight = false;
			nipEdit.Name = "nipItemEdit";
			// 
			// dateEdit
			// 
			dateEdit.AutoHeight = false;
			dateEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			dateEdit.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			dateEdit.Mask.EditMask = "dd-MM-yyyy";
			dateEdit.Name = "dateEditItem";
			// 
			// memoEdit
			// 
			memoEdit.Appearance.Options.UseTextOptions = true;
			memoEdit.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			memoEdit.Name = "repositoryItemMemoEdit1";
			// 
			// mainGrid.RepositoryItems
			// 
			mainGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { currencyEdit, notatkaEdit, qualityPdfEdit, timeEdit, nipEdit, dateEdit, notatkaSerwEdit, memoEdit, currencyItem, notatkaItem, qualityPdfItem, repositoryItemTimeEdit1, nipItemEdit, dateEditItem, repositoryItemMemoEdit1 });
			mainGrid.Size = new System.Drawing.Size(1110, 323);
			// 
			// mainView
			// 
			mainView.Appearance.FocusedRow.BackColor = System.Drawing.Color.LightGray;
			mainView.Appearance.FooterPanel.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
			mainView.Appearance.FooterPanel.Options.UseFont = true;
			mainView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold);
			mainView.Appearance.HeaderPanel.Options.UseFont = true;
			mainView.Appearance.Row.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			mainView.Appearance.Row.Options.UseFont = true;
			mainView.OptionsFind.AlwaysVisible = true;
			mainView.OptionsSelection.CheckBoxSelectorColumnWidth = 35;
			mainView.OptionsSelection.MultiSelect = true;
			mainView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
			mainView.OptionsView.RowAutoHeight = true;
			mainView.OptionsView.ShowAutoFilterRow = true;
			mainView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			mainView.OptionsView.ShowFooter = true;
			mainView.OptionsView.ShowGroupPanel = false;
			// 
			// groupControl1
			// 
			groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
			groupControl1.AppearanceCaption.Options.UseFont = true;
			groupControl1.CaptionImageOptions.Image = (System.Drawing.Image)resources.GetObject("groupControl1.CaptionImageOptions.Image");
			groupControl1.Location = new System.Drawing.Point(16, 386);
			groupControl1.Size = new System.Drawing.Size(1110, 109);
			// 
			// ribbonStatusBar
			// 
			ribbonStatusBar.Location = new System.Drawing.Point(0, 712);
			ribbonStatusBar.Size = new System.Drawing.Size(1142, 37);
			// 
			// ribbon.ExpandCollapseItem
			// 
			ribbon.ExpandCollapseItem.Id = 0;
			ribbon.Size = new System.Drawing.Size(1142, 201);
			ribbon.Toolbar.ShowCustomizeItem = false;
			// 
			// currencyItem
			// 
			currencyItem.AutoHeight = false;
			currencyItem.Mask.EditMask = "c2";
			currencyItem.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			currencyItem.Mask.UseMaskAsDisplayFormat = true;
			currencyItem.Name = "currencyItem";
			// 
			// notatkaItem
			// 
			notatkaItem.AutoHeight = false;
			notatkaItem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			notatkaItem.Name = "notatkaItem";
			// 
			// qualityPdfItem
			// 
			qualityPdfItem.AutoHeight = false;
			qualityPdfItem.Mask.EditMask = "P2";
			qualityPdfItem.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			qualityPdfItem.Mask.UseMaskAsDisplayFormat = true;
			qualityPdfItem.Name = "qualityPdfItem";
			// 
			// repositoryItemTimeEdit1
			// 
			repositoryItemTimeEdit1.AutoHeight = false;
			repositoryItemTimeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			repositoryItemTimeEdit1.Mask.EditMask = "mm:ss";
			repositoryItemTimeEdit1.Mask.UseMaskAsDisplayFormat = true;
			repositoryItemTimeEdit1.Name = "repositoryItemTimeEdit1";
			// 
			// nipItemEdit
			// 
			nipItemEdit.AutoHeight = false;
			nipItemEdit.Name = "nipItemEdit";
			// 
			// dateEditItem
			// 
			dateEditItem.AutoHeight = false;
			dateEditItem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			dateEditItem.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			dateEditItem.Mask.EditMask = "dd-MM-yyyy";
			dateEditItem.Name = "dateEditItem";
			// 
			// repositoryItemMemoEdit1
			// 
			repositoryItemMemoEdit1.Appearance.Options.UseTextOptions = true;
			repositoryItemMemoEdit1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
			// 
			// ScanPanelEnova
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(1142, 749);
			IconOptions.ShowIcon = false;
			Name = "ScanPanelEnova";
			Text = "ScanPanelEnova";
			((System.ComponentModel.ISupportInitialize)typDocEdit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)notatkaSerwEdit).EndInit();
			((System.ComponentModel.ISupportInitialize)menuIcons).EndInit();
			((System.ComponentModel.ISupportInitialize)currencyEdit).EndInit();
			((System.ComponentModel.ISupportInitialize)notatkaEdit).EndInit();
			((System.ComponentModel.ISupportInitialize)qualityPdfEdit).EndInit();
			((System.ComponentModel.ISupportInitialize)timeEdit).EndInit();
			((System.ComponentModel.ISupportInitialize)nipEdit).EndInit();
			((System.ComponentModel.ISupportInitialize)dateEdit.CalendarTimeProperties).EndInit();
			((System.ComponentModel.ISupportInitialize)dateEdit).EndInit();
			((System.ComponentModel.ISupportInitialize)memoEdit).EndInit();
			((System.ComponentModel.ISupportInitialize)mainGrid).EndInit();
			((System.ComponentModel.ISupportInitialize)mainView).EndInit();
			((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
			((System.ComponentModel.ISupportInitialize)ribbon).EndInit();
			((System.ComponentModel.ISupportInitialize)ribbonBarManager).EndInit();
			((System.ComponentModel.ISupportInitialize)currencyItem).EndInit();
			((System.ComponentModel.ISupportInitialize)notatkaItem).EndInit();
			((System.ComponentModel.ISupportInitialize)qualityPdfItem).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemTimeEdit1).EndInit();
			((System.ComponentModel.ISupportInitialize)nipItemEdit).EndInit();
			((System.ComponentModel.ISupportInitialize)dateEditItem.CalendarTimeProperties).EndInit();
			((System.ComponentModel.ISupportInitialize)dateEditItem).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit1).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		#endregion
	}
}
