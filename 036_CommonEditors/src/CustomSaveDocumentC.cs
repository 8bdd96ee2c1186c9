/*
 * Extends the standard Save command. The built-in save runs first, and then, only when the content
 * is not editable, the user picks a file that receives an RTF copy.
 */
namespace Common.Editors
{
    using DevExpress.Office.Internal;
    using DevExpress.XtraRichEdit;
    using DevExpress.XtraRichEdit.Commands;
    using System.Windows.Forms;

    public class CustomSaveDocumentC : SaveDocumentCommand
    {
        private readonly string save_path = string.Empty;
        public CustomSaveDocumentC(IRichEditControl control, string save_path)
            : base(control)
        {
            this.save_path = save_path ;
        }
        protected override void ExecuteCore()
        {
        	// Runs the built-in save before the editability check, so one execution can perform
        	// both saves.
        	base.ExecuteCore();
        	if (!IsContentEditable)
        	{
				SaveFileDialog sf = new SaveFileDialog()
				{
					Filter = "Plik tekstowy (*.rtf)|*.rtf|All Files (*.*)|*.*",
	                CheckPathExists = true,
	                CheckFileExists = false,
	                OverwritePrompt = true
	            };
	            sf.InitialDirectory = save_path;
	            if (sf.ShowDialog() == DialogResult.OK)
	            {
	                (Control as RichEditControl).SaveDocument(sf.FileName, DocumentFormat.Rtf);
	            }
	        }
        }
    }
}
