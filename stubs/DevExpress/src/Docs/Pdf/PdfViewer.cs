// Stand-in for DevExpress.XtraPdfViewer (DevExpress): a Windows Forms control that shows the pages of a PDF one
// below the other and prints them. Pages are read with PdfPig and drawn by DevExpress.Pdf.Drawing.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Pdf;
using DevExpress.Pdf.Drawing;
using DevExpress.XtraPdfViewer.Widgets;
using PigDocument = UglyToad.PdfPig.PdfDocument;

namespace DevExpress.XtraPdfViewer
{
    public class PdfViewer : UserControl
    {
        private readonly FlowLayoutPanel pagesPanel;
        private PigDocument document;
        private string documentName = string.Empty;

        public PdfViewer()
        {
            pagesPanel = new FlowLayoutPanel
            {
                Dock = DockStyle.Fill,
                AutoScroll = true,
                FlowDirection = FlowDirection.TopDown,
                WrapContents = false,
                BackColor = SystemColors.AppWorkspace
            };
            Controls.Add(pagesPanel);
        }

        [DefaultValue(true)]
        public bool ShowPrintStatusDialog { get; set; } = true;

        /// <summary>The zoom as a fraction of the page's size at 96 dpi.</summary>
        [DefaultValue(1f)]
        public float ZoomFactor { get; set; } = 1f;

        public int PageCount => document?.NumberOfPages ?? 0;

        public event PdfPrintPageEventHandler PrintPage;

        public void LoadDocument(string path)
        {
            documentName = Path.GetFileName(path);
            LoadDocument(File.ReadAllBytes(path));
        }

        public void LoadDocument(Stream stream)
        {
            var memory = new MemoryStream();
            stream.CopyTo(memory);
            LoadDocument(memory.ToArray());
        }

        private void LoadDocument(byte[] bytes)
        {
            CloseDocument();
            document = PigDocument.Open(bytes);
            for (int i = 1; i <= document.NumberOfPages; i++)
            {
                pagesPanel.Controls.Add(new PdfPageView(document.GetPage(i), ZoomFactor * 96f / 72f));
            }
        }

        public void CloseDocument()
        {
            foreach (Control page in pagesPanel.Controls)
            {
                page.Dispose();
            }
            pagesPanel.Controls.Clear();
            document?.Dispose();
            document = null;
        }

        public void Print()
        {
            if (document == null)
            {
                return;
            }
            int next = 1;
            using (var print = new PrintDocument { DocumentName = documentName })
            {
                print.PrintController = ShowPrintStatusDialog
                    ? new PrintControllerWithStatusDialog(new StandardPrintController())
                    : (PrintController)new StandardPrintController();
                print.PrintPage += (sender, e) =>
                {
                    var page = document.GetPage(next);
                    var bounds = e.MarginBounds;
                    // Printer units are hundredths of an inch; the page is in points.
                    var scale = Math.Min(bounds.Width / (page.Width * 100 / 72), bounds.Height / (page.Height * 100 / 72)) * 100 / 72;
                    var state = e.Graphics.Save();
                    e.Graphics.TranslateTransform(bounds.Left, bounds.Top);
                    e.Graphics.ScaleTransform((float)scale, (float)scale);
                    PdfPageRenderer.Draw(page, e.Graphics);
                    e.Graphics.Restore(state);

                    var args = new PdfPrintPageEventArgs(e, next, document.NumberOfPages);
                    PrintPage?.Invoke(this, args);
                    e.Cancel = args.Cancel;
                    next++;
                    e.HasMorePages = !args.Cancel && next <= document.NumberOfPages;
                };
                print.Print();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                CloseDocument();
            }
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraPdfViewer.Widgets
{
    /// <summary>One page of the viewer, drawn when it is first shown.</summary>
    internal class PdfPageView : Control
    {
        private readonly UglyToad.PdfPig.Content.Page page;
        private readonly double scale;
        private Bitmap picture;

        public PdfPageView(UglyToad.PdfPig.Content.Page page, double scale)
        {
            this.page = page;
            this.scale = scale;
            var turned = page.Rotation.Value == 90 || page.Rotation.Value == 270;
            Size = new Size((int)((turned ? page.Height : page.Width) * scale), (int)((turned ? page.Width : page.Height) * scale));
            Margin = new Padding(10);
            BackColor = Color.White;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (picture == null)
            {
                picture = PdfPageRenderer.Render(page, scale);
            }
            e.Graphics.DrawImage(picture, 0, 0, Width, Height);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                picture?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
