/*
 * Describes one page waiting for OCR. It holds either an in-memory image or a path to a clean
 * image file, the source PDF name, the languages to recognize, and page details. PsmType is passed
 * to tesseract as --psm, and it defaults to 3.
 */
using DalreFen.Core.Interfaces;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace DalreFen.Core.Items
{
    public class InvoiceItem
    {
        public bool OcrBaseImage { get; set; }
        public int PsmType { get; set; } = 3;
        public int OemType { get; set; } = 3;
        public string ImagePath { get; set; } = string.Empty;
        public Image Image { get; }
        /// <summary>
        /// OcrBaseImage picks the file that OCR reads: ClearImagePath when it is true, otherwise
        /// ImagePath.
        /// </summary>
        public string ImageToOcr { get { return OcrBaseImage ? ClearImagePath : ImagePath; } }
        public string ClearImagePath { get; set; } = string.Empty;

        public int Height { get; set; }
        public int Width { get; set; }
        public int Rotate { get; set; }
        public string PdfFileName { get; } = string.Empty;
        public string ClearImageStr { get; set; }
        public List<Languages> Langs { get; }
        public int PageNumber { get; set; }
        public InvoiceItem(Image _image, string file_name, params Languages[] langs)
        {
            Image = _image;
            PdfFileName = file_name;
            Langs = langs.ToList();
        }
        public InvoiceItem(string clearImagePath, string pdf_file_name, params Languages[] langs)
        {
            PdfFileName = pdf_file_name;
            ClearImagePath = clearImagePath;
            // A null language array falls back to a single Languages.POLSKI entry.
            Langs = langs == null ? new List<Languages>() { Languages.POLSKI } : langs.ToList();
        }
    }

}
