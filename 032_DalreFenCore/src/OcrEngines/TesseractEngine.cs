/*
 * Runs the external tesseract program on one page image and turns its TSV output into lines and
 * words. The path from InvoiceItem.ImageToOcr goes through JpgToTiff, and tesseract is started
 * with the page segmentation mode and the joined language codes. It is asked for tsv and txt
 * outputs under a random name in a temp folder. The TSV rows are filtered, grouped into lines by
 * vertical position, and joined into ResultTXT. Failures come back as OK false with the image, the
 * error and the arguments, and the finally block deletes the outputs and the file returned by
 * JpgToTiff.
 */
using CsvHelper;
using CsvHelper.Configuration;
using CsvHelper.Configuration.Attributes;
using Common.Functions;
using LanguageDetection;
using ImageMagick;
using DalreFen.Core.Interfaces;
using DalreFen.Core.Items;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.PdfFonts;
using UglyToad.PdfPig.Util;
using System.Xml.Serialization;
using DalreFen.Core.DocItems;

namespace DalreFen.Core.OcrEngines
{
    public class TesseractEngine : BaseOcrClass, IOcr
    {
        public override OcrEngine VersionOCR => OcrEngine.Tesseract;

        /// <summary>
        /// Working directory for tesseract. For the bare name tesseract, Path.GetDirectoryName
        /// gives an empty string, which leaves the process in the current directory.
        /// </summary>
        private readonly string tesseractPath = string.Empty;
        private readonly string tmpDir = string.Empty;

        /// <summary>
        /// The tesseract program: the TesseractPath application setting, else the copy beside the program on
        /// Windows, else tesseract on PATH (Debian's tesseract-ocr).
        /// </summary>
        public static string TesseractExe { get; set; } = System.Configuration.ConfigurationManager.AppSettings["TesseractPath"]
            ?? (Path.DirectorySeparatorChar == '\\' ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Tesseract", "tesseract.exe") : "tesseract");

        public TesseractEngine()
        {
            tesseractPath = Path.GetDirectoryName(TesseractExe);
            // A TMP folder under the system temp path is created at construction; tesseract writes
            // its output files there.
            tmpDir = Path.Combine(Path.GetTempPath(), "TMP");
            Directory.CreateDirectory(tmpDir);
        }

        /// <summary>
        /// This engine does no rotation detection; every image reports 0.
        /// </summary>
        public override int GetImageRotate(string image_path)
        {
            return 0;
        }
        public string GetTextResult(Image img)
        {

            // The image is saved as a PNG under a random name so tesseract can read it from disk,
            // and it is deleted once the run returns.
            string guid = Guid.NewGuid().ToString() + ".png";
            string SourcefilePath = Path.Combine(Path.GetTempPath(), guid);
            img.Save(SourcefilePath, ImageFormat.Png);

            // OcrBaseImage true makes ImageToOcr return the saved path, which this constructor
            // stores as ClearImagePath.
            var invoiceItem = new InvoiceItem(SourcefilePath, SourcefilePath, default(Languages))
            {
                OcrBaseImage = true
            };

            // One default(Languages) value is passed, so a -l option is built from its description
            // attribute.
            OcrOutputItem result = ReadPdfFile(invoiceItem, OcrParamFlag.Blok, default(Languages));

            File.Delete(SourcefilePath);

            // Unlike ReadPdfFile, this entry point turns a failed result into an exception that
            // carries the error message.
            if (!result.OK)
            {
                throw new Exception(result.ErrorMsg);
            }
            return result.ResultTXT;
        }
        public string GetTextResult(string img_file)
        {

            var invoiceItem = new InvoiceItem(img_file, img_file, default(Languages))
            {
                OcrBaseImage = true
            };
            OcrOutputItem result = ReadPdfFile(invoiceItem, OcrParamFlag.Blok, default(Languages));


            if (!result.OK)
            {
                throw new Exception(result.ErrorMsg);
            }

            return result.ResultTXT;
        }

        protected override OcrOutputItem ReadPdfFile(InvoiceItem ocrItem, OcrParamFlag p, params Languages[] lang)
        {
            Directory.CreateDirectory(TmpDir);
            return RunOcrProcess(ocrItem, lang);
        }

        private OcrOutputItem RunOcrProcess(InvoiceItem ocrItem, params Languages[] lang)
        {
            OcrOutputItem result = new OcrOutputItem();

            string tempOutputFile = Path.Combine(tmpDir, Guid.NewGuid().ToString());
            List<string> outputExt = new List<string>() { "tsv", "txt" };
            // Whatever JpgToTiff returns is the file handed to tesseract, and it is deleted in the
            // finally block.
            string jpgImage = ocrItem.ImageToOcr.JpgToTiff();

            string psmPar = string.Format(" --psm {0} ", ocrItem.PsmType);

            // Languages are joined with + as tesseract expects, using each value's description
            // attribute; descriptions a and b give -l a+b. With no languages, no -l option is
            // passed.
            string langStr = lang != null && lang.Length > 0 ? "-l " + string.Join("+", lang.Select(c => c.DescriptionAttr())) : string.Empty;

            // The order is input image, output base name, options, then the config names tsv and
            // txt, which make tesseract write base.tsv and base.txt.
            var args = QuoteArg(jpgImage) + " " + QuoteArg(tempOutputFile) + " " + psmPar + " " + langStr + " " + string.Join(" ", outputExt);
            try
            {
                Process RunPreviewProcess = Process.Start(new ProcessStartInfo()
                {
                    WorkingDirectory = tesseractPath,
                    WindowStyle = ProcessWindowStyle.Hidden,
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    CreateNoWindow = true,
                    FileName = TesseractExe,
                    Arguments = args

                });

                // Blocks until tesseract exits; a nonzero exit code becomes an exception that is
                // caught below.
                RunPreviewProcess.WaitForExit();

                if (RunPreviewProcess.ExitCode != 0)
                {
                    throw new Exception(string.Format("Error. Tesseract stopped with an error code = {0}", RunPreviewProcess.ExitCode));
                }

                List<TessTsvItem> items = GetCsvRecords(tempOutputFile);
                // The page number, size and rotation come from the InvoiceItem and are copied onto
                // each word.
                GetAllText(result, items, ocrItem.PageNumber, ocrItem.Width, ocrItem.Height, ocrItem.Rotate);
                result.OK = true;
                result.Lang = result.DetectLang();
            }
            catch (Exception e)
            {
                result.OK = false;
                // The message names the image and includes the full argument string, so the
                // failing call can be repeated by hand.
                result.ErrorMsg = jpgImage + " - " + e.ToErrorMsg() + " ARG[" + args + "]";
            }
            finally
            {
                // Both output files and the converted image are listed for deletion whether the
                // run succeeded or failed.
                List<string> tmp = outputExt.Select(a => tempOutputFile + "." + a).ToList();
                tmp.Add(jpgImage);
                tmp.ToArray().DeleteFiles();
            }
            return result;
        }

        /// <summary>
        /// Quotes one argument so that spaces, quotes and trailing backslashes survive command-line
        /// splitting. Backslashes are doubled only before a quote or the closing quote, and each
        /// quote gets one escaping backslash. For example, C:\a\ becomes "C:\a\\", and a"b becomes
        /// "a\"b".
        /// </summary>
        private static string QuoteArg(string value)
        {
            var sb = new StringBuilder("\"");
            int backslashes = 0;
            foreach (char c in value)
            {
                if (c == '\\')
                {
                    backslashes++;
                    continue;
                }
                sb.Append('\\', c == '"' ? backslashes * 2 + 1 : backslashes);
                sb.Append(c);
                backslashes = 0;
            }
            sb.Append('\\', backslashes * 2);
            sb.Append('"');
            return sb.ToString();
        }

        /// <summary>
        /// Reads the TSV with CsvHelper as tab-separated text whose header row maps to TessTsvItem.
        /// In NoEscape mode quote characters in recognized text stay literal, and with BadDataFound
        /// null malformed fields do not stop the read. Rows with negative confidence, or whose text
        /// is empty after trimming spaces and quotes, are dropped.
        /// </summary>
        private List<TessTsvItem> GetCsvRecords(string file)
        {
            file += ".tsv";
            // A missing file means tesseract wrote no TSV; the exception becomes the failed
            // result's message.
            if (!File.Exists(file))
            {

                throw new Exception("Nie można znaleźć pliku tsv " + file);
            }
            var cfg = new CsvConfiguration(CultureInfo.InvariantCulture)
            {
                Delimiter = "\t",
                HasHeaderRecord = true,
                Encoding = Encoding.UTF8,
                BadDataFound = null,
                Mode = CsvMode.NoEscape
            };
            using (var reader = new StreamReader(file))
            {
                using (var csv = new CsvReader(reader, cfg))
                {
                    var records = csv.GetRecords<TessTsvItem>().ToList().Where(w => w.Conf >= 0 && !string.IsNullOrEmpty(w.Text.Trim(' ', '"'))).ToList();

                    return records;
                }
            }
        }

        private void GetAllText(OcrOutputItem ocrResult, List<TessTsvItem> list, int pageNr, int page_width, int page_height, int page_rotate)
        {
            list = list.OrderBy(x => x.Top).ToList();

            // With no rows, AllLines and ResultTXT keep their empty defaults.
            if (list.Count == 0)
            {
                return;
            }

            TessTsvItem tess = list[0];

            int currentLine = tess.Top + tess.Height;
            int currentNr = 0;
            List<LineItem> colections = new List<LineItem>();
            LineItem lineItem = new LineItem() { PageNumber = pageNr, LineNumer = currentNr };
            foreach (var item in list)
            {
                // Em dashes are replaced with hyphens, and the word's line number argument is 0
                // here.
                WordItem word = new WordItem(item.Text.Replace("—", "-"), item.Left, item.Top,
                            item.Height, item.Width, item.Conf,
                            12, 8, 0, page_width, page_height,
                            pageNr, page_rotate);

                if (item.Top > currentLine)
                {
                    colections.Add(lineItem);
                    currentNr++;
                    lineItem = new LineItem() { PageNumber = pageNr, LineNumer = currentNr };
                    tess = item;
                    currentLine = item.Top + item.Height;
                }
                lineItem.AddWord(word);
            }

            colections.Add(lineItem);

            ocrResult.AllLines = colections;
            // Lines are joined with newlines, so unlike the PDF-layer engine the text has no
            // trailing newline.
            ocrResult.ResultTXT = string.Join("\n", colections.Select(z => z.Text));
        }
    }

}
