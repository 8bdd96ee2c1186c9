/*
 * Renders a .docx template with DevExpress RichEditDocumentServer. It loads the stream, replaces
 * each "<key>" placeholder with the formatted value from vars, optionally draws a rotated text
 * watermark in the first section's header, and then saves as OpenXml or exports to PDF. Replace
 * formats decimals and dates through the shared converters and leaves the placeholder of a null
 * value in place. SetTextWatermark sizes a text box to the measured text and centres it on the
 * page.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Office.Utils;
using Lordaza.Schema.Core;
using Lordaza.Schema.Utils;

namespace Lordaza.Logic
{
    public class KrsFileMaker
    {
        public void Generate(Stream sourceFile, ExportType exportType,
            bool watermark, string destFile, Dictionary<string, object> vars)
        {
            using (DevExpress.XtraRichEdit.RichEditDocumentServer server = new DevExpress.XtraRichEdit.RichEditDocumentServer()) {
                DevExpress.XtraRichEdit.API.Native.Document doc = server.Document;
               

                doc.LoadDocument(sourceFile);

                // Wrapping the replacements in BeginUpdate and EndUpdate defers layout until every
                // key has been replaced.
                doc.BeginUpdate();
                foreach (var kp in vars)
                {
                    // Keys are wrapped in angle brackets, so the key "krs" replaces every "<krs>"
                    // in the text.
                    Replace(doc, $"<{kp.Key}>", kp.Value);
                }
                doc.EndUpdate();

                if (watermark)
                {
                    SetTextWatermark(doc.Sections[0], "Dokument w wersji demonstracyjmej", server.DpiX, server.DpiY);
                }


                // An export type other than Docx or Pdf writes no file.
                if (exportType == ExportType.Docx)
                {
                    doc.SaveDocument(destFile, DevExpress.XtraRichEdit.DocumentFormat.OpenXml);
                    return;

                }
                else if (exportType == ExportType.Pdf)
                {
                    var options = new DevExpress.XtraPrinting.PdfExportOptions();
                    options.DocumentOptions.Author = "Lordaza";
                    options.Compressed = false;
                    server.ExportToPdf(destFile, options);
                }
            }
        }

        private void Replace(DevExpress.XtraRichEdit.API.Native.Document doc, string name, object value)
        {
            // A null value returns early, so its placeholder stays in the document as written.
            if (value == null) return;
            string v;
            // The checks compare exact types: a boxed decimal or DateTime gets the shared
            // formatting, while anything else, such as an int year, uses ToString.
            if (value.GetType() == typeof(decimal))
            {
                v = Common.Functions.Converters.DecimalToString((decimal)value);
            }
            else if (value.GetType() == typeof(DateTime)) {
                v = Common.Functions.Converters.DateToString((DateTime)value);
            } else
            {
                v = value.ToString();
            }

            // All matching ranges are collected before any replacement is made.
            DevExpress.XtraRichEdit.API.Native.DocumentRange[] Ranges = doc.FindAll(name, DevExpress.XtraRichEdit.API.Native.SearchOptions.None);

            for (int i = 0; i < Ranges.Length; ++i)
            {
                doc.Replace(Ranges[i], v);
            }
        }

        public static void SetTextWatermark(DevExpress.XtraRichEdit.API.Native.Section section, string text, float dpix, float dpiy)
        {

            DevExpress.XtraRichEdit.API.Native.SubDocument headerDoc = section.BeginUpdateHeader();
            // Deleting the header's contents first means the watermark replaces anything already
            // in the header.
            headerDoc.Delete(headerDoc.Range);
            DevExpress.XtraRichEdit.API.Native.Shape textbox = headerDoc.Shapes.InsertTextBox(headerDoc.Range.Start);
            textbox.ShapeFormat.TextBox.Document.AppendText(text);
            DevExpress.XtraRichEdit.API.Native.CharacterProperties props = textbox.ShapeFormat.TextBox.Document.BeginUpdateCharacters(textbox.ShapeFormat.TextBox.Document.Range);
            props.FontName = "Comic Sans MS";
            props.FontSize = 35;
            props.ForeColor = Color.Red;
            // A System.Drawing Font matching these properties is needed because TextRenderer
            // measures text in pixels.
            Font font = new Font(props.FontName, props.FontSize.Value);
            textbox.ShapeFormat.TextBox.Document.EndUpdateCharacters(props);
            textbox.RotationAngle = -45f;
            Size size = TextRenderer.MeasureText(text, font);
            // Pixels are converted to document units with the server's DPI, so the box fits the
            // measured text.
            textbox.Size = new SizeF(Units.PixelsToDocumentsF(size.Width, dpix),
                Units.PixelsToDocumentsF(size.Height, dpiy));
            textbox.ShapeFormat.TextBox.HeightRule = DevExpress.XtraRichEdit.API.Native.TextBoxSizeRule.Exactly;
            // Places the box's centre at the page centre. For example, a page 6000 wide and a box
            // 2000 wide give x = 3000 - 1000 = 2000.
            textbox.Offset = new PointF(section.Page.Width / 2 - textbox.Size.Width / 2,
                                        section.Page.Height / 2 - textbox.Size.Height / 2);
            section.EndUpdateHeader(headerDoc);
        }
    }
}
