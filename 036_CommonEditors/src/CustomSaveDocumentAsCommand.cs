/*
 * Replaces Save As with a file dialog that opens in the folder given at construction. It saves the
 * control's document in the format that matches the extension of the chosen file.
 */
namespace Common.Editors
{
    using DevExpress.Office.Internal;
    using DevExpress.XtraRichEdit;
    using DevExpress.XtraRichEdit.Commands;
    using System.Windows.Forms;
    using System.IO;
    public class CustomSaveDocumentAsCommand : SaveDocumentAsCommand
    {
        private readonly string save_path = string.Empty;
        public CustomSaveDocumentAsCommand(IRichEditControl control, string save_path)
            : base(control)
        {
            this.save_path = save_path;
        }
        protected override void ExecuteCore()
        {
            SaveFileDialog sf = new SaveFileDialog()
            {
                Filter = "Plik tekstowy (*.rtf)|*.rtf|Word (*.docx)|*.docx ",
                CheckPathExists = true,
                CheckFileExists = false,
                OverwritePrompt = true
            };
            // Set on every run, so each Save As starts in the folder captured when the command was
            // built.
            sf.InitialDirectory = save_path;
            if (sf.ShowDialog() == DialogResult.OK)
            {
                var fileinfo = new FileInfo(sf.FileName);
                // Lowercased so that, for example, "Report.DOCX" still matches the ".docx" case
                // below.
                var extension = fileinfo.Extension.ToLowerInvariant();
                switch (extension)
                {
                    case ".docx":
                        (Control as RichEditControl).SaveDocument(sf.FileName, DocumentFormat.OpenXml);
                        return;
                    case ".rtf":
                        (Control as RichEditControl).SaveDocument(sf.FileName, DocumentFormat.Rtf);
                        return;
                    // Any other extension, or closing the dialog without OK, writes nothing and
                    // leaves the document unsaved.
                    default:
                        return;
                }
            }
        }
    }
}
