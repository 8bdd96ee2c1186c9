using DevExpress.XtraEditors;
using DevExpress.XtraPdfViewer;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Common.Konektor.View.Dialogs
{
    /// <summary>
    /// Shows one PDF file; the file is read whole, so the caller may delete it afterwards.
    /// </summary>
    public class PdfViewDialog : XtraForm
    {
        private readonly PdfViewer pdfViewer = new PdfViewer { Name = "pdfViewer", Dock = DockStyle.Fill };

        public PdfViewDialog(string file)
        {
            Text = Path.GetFileName(file);
            ClientSize = new Size(900, 1000);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(pdfViewer);
            pdfViewer.LoadDocument(file);
        }
    }
}
