using Common.UI;
using Common.UI.Dialogs;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Lordaza.Logic;
using Lordaza.Logic.Krs;
using Lordaza.Schema.Core;
using Lordaza.View.Views;
using Meltalix.Robotyzacja.View.Controls;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Lordaza.View.Dialogs
{
    /// <summary>
    /// KRS documents of a company from its financial statement: the statement file is read (its schema
    /// version found), the company shown, and the documents chosen in SpolkaView are made from it and from
    /// the company's GUS and CRBR data.
    /// </summary>
    public class SprawozdanieKrsDialog : BaseOkCancelDialog
    {
        private SprawozdaniaKrsController controller;

        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private ButtonEdit plikEdit;
        private DaneFirmyView daneFirmyView;
        private DateEdit dataUchwalEdit;
        private ButtonEdit folderEdit;
        private CheckEdit pdfCheck;
        private SpolkaView spolkaView;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;

        public List<string> KrsFiles { get; private set; } = new List<string>();

        public SprawozdanieKrsDialog() : base("Generuj")
        {
            InitializeComponent();
            dataUchwalEdit.DateTime = DateTime.Today;
        }

        public void WczytajPlik(string file)
        {
            try
            {
                var c = new SprawozdaniaKrsController(Context);
                c.LoadFile(file);
                controller = c;
                plikEdit.Text = file;
                daneFirmyView.SetDaneFirmy(c.DaneJednostki);
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        private void PlikEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (var dialog = new XtraOpenFileDialog() { Filter = "Sprawozdanie finansowe (*.xml)|*.xml" })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    WczytajPlik(dialog.FileName);
                }
            }
        }

        private void FolderEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (var dialog = new XtraFolderBrowserDialog() { SelectedPath = folderEdit.Text })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    folderEdit.Text = dialog.SelectedPath;
                }
            }
        }

        protected override bool IsFormValid()
        {
            if (controller == null)
            {
                CommonDialogs.MessageBoxInfo("Wybierz plik sprawozdania");
                return false;
            }
            if (!Directory.Exists(folderEdit.Text))
            {
                CommonDialogs.MessageBoxInfo("Wybierz katalog docelowy");
                return false;
            }
            return spolkaView.Valid();
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            try
            {
                var manager = new KrsDokumentManager();
                manager.Init(dataUchwalEdit.DateTime, controller.DaneJednostki.NIP, Context);
                manager.GenerateDocumentsSpolki(folderEdit.Text, controller.SchemaHelper,
                    pdfCheck.Checked ? ExportType.Pdf : ExportType.Docx, controller.TypJednostkiKrs, spolkaView.SpolkaParams);
                KrsFiles = manager.KrsFiles;
                CommonDialogs.MessageBoxInfo($"Utworzono dokumenty:\n{string.Join("\n", KrsFiles)}");
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        private void InitializeComponent()
        {
            layoutControl1 = new LayoutControl();
            Root = new LayoutControlGroup();
            plikEdit = new ButtonEdit();
            daneFirmyView = new DaneFirmyView();
            dataUchwalEdit = new DateEdit();
            folderEdit = new ButtonEdit();
            pdfCheck = new CheckEdit();
            spolkaView = new SpolkaView();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem3 = new LayoutControlItem();
            layoutControlItem4 = new LayoutControlItem();
            layoutControlItem5 = new LayoutControlItem();
            mainPanel.SuspendLayout();
            layoutControl1.BeginInit();
            layoutControl1.SuspendLayout();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(plikEdit);
            layoutControl1.Controls.Add(daneFirmyView);
            layoutControl1.Controls.Add(dataUchwalEdit);
            layoutControl1.Controls.Add(folderEdit);
            layoutControl1.Controls.Add(pdfCheck);
            layoutControl1.Dock = DockStyle.Top;
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(605, 250);
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, layoutControlItem3, layoutControlItem4, layoutControlItem5 });
            Root.Name = "Root";
            Root.TextVisible = false;
            plikEdit.Name = "plikEdit";
            plikEdit.Properties.ReadOnly = true;
            plikEdit.ButtonClick += PlikEdit_ButtonClick;
            daneFirmyView.Name = "daneFirmyView";
            dataUchwalEdit.Name = "dataUchwalEdit";
            folderEdit.Name = "folderEdit";
            folderEdit.ButtonClick += FolderEdit_ButtonClick;
            pdfCheck.Name = "pdfCheck";
            pdfCheck.Properties.Caption = "Dokumenty w PDF (zamiast DOCX)";
            layoutControlItem1.Control = plikEdit;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(595, 40);
            layoutControlItem1.Text = "Plik sprawozdania:";
            layoutControlItem2.Control = daneFirmyView;
            layoutControlItem2.Location = new System.Drawing.Point(0, 40);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(595, 86);
            layoutControlItem2.TextVisible = false;
            layoutControlItem3.Control = dataUchwalEdit;
            layoutControlItem3.Location = new System.Drawing.Point(0, 126);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(595, 40);
            layoutControlItem3.Text = "Data uchwał:";
            layoutControlItem4.Control = folderEdit;
            layoutControlItem4.Location = new System.Drawing.Point(0, 166);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(595, 40);
            layoutControlItem4.Text = "Katalog docelowy:";
            layoutControlItem5.Control = pdfCheck;
            layoutControlItem5.Location = new System.Drawing.Point(0, 206);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(595, 34);
            layoutControlItem5.TextVisible = false;
            // 
            // spolkaView
            // 
            spolkaView.Dock = DockStyle.Fill;
            spolkaView.Name = "spolkaView";
            // 
            // SprawozdanieKrsDialog
            // 
            mainPanel.Controls.Add(spolkaView);
            mainPanel.Controls.Add(layoutControl1);
            ClientSize = new System.Drawing.Size(620, 720);
            Name = "SprawozdanieKrsDialog";
            Text = "Dokumenty KRS ze sprawozdania finansowego";
            layoutControl1.EndInit();
            layoutControl1.ResumeLayout(false);
            mainPanel.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
