/*
 * Reads barcodes on a PDF's first page to classify that page by marker text. IsSkanStartStop
 * renders the page to an image and decodes every QR, Code 39 or Code 128 symbol on it.
 * FindTypStrony then maps the first recognised marker to a TypStrony value.
 */
using DalreFen.Core;
using sd = System.Drawing;
using System.Collections.Generic;
using ZXing;

namespace DalreFen
{
    /// <summary>
    /// Klasa z metodami pomocniczymi z zakresu barcode
    /// </summary>
    public static class Tools
    {
        /// <summary>  
        /// Sprawdzanie kodu kreskowego na pierwszej stronie pliku pdf
        /// </summary>  
        /// <returns>Typ strony odczytany z kodu, Unknown gdy nie wykryto</returns>  
        public static TypStrony IsSkanStartStop(string pdfFile, string tmpDir)
        {
            var pdfConv = new PdfConverter(pdfFile, 300);
            // Image.FromFile keeps the file open until the bitmap is disposed, which is why
            // disposal comes before DeleteImages.
            var img = (sd.Bitmap)sd.Image.FromFile(pdfConv.GetFirstPage(tmpDir));
            var reader = new BarcodeReader
            {
                Options = {
                    PossibleFormats = new List<BarcodeFormat>()
                    {
                        BarcodeFormat.QR_CODE,
                        BarcodeFormat.CODE_39,
                        BarcodeFormat.CODE_128
                    },
                    UseCode39ExtendedMode = true,
                    AssumeGS1 = true
                }
            };
            // Stays NULL when decoding throws or finds no marker; decoder exceptions are
            // swallowed.
            TypStrony ts = TypStrony.NULL;
            try
            {
                ts = FindTypStrony(reader.DecodeMultiple(img));
            }
            catch
            {

            }

            img.Dispose();
            pdfConv.DeleteImages();
            return ts;
        }

        /// <summary>
        /// Upper-cases each decoded text and returns at the first exact marker, skipping other
        /// texts. For example, "ABC", "skanstop", "SKANSTART" give SKANSTOP. Null input or no
        /// marker gives NULL.
        /// </summary>
        private static TypStrony FindTypStrony(Result[] result)
        {
            if (result == null)
            {
                return TypStrony.NULL;
            }
            TypStrony ts;
            foreach (var r in result)
            {
                switch (r.Text.ToUpper())
                {
                    case "SKANSTART":
                        ts = TypStrony.SKANSTART;
                        break;
                    case "SKANSTOP":
                        ts = TypStrony.SKANSTOP;
                        break;
                    case "SKANSTART-2":
                        ts = TypStrony.SKANSTART_2;
                        break;
                    default:
                        continue;
                }
                return ts;
            }
            return TypStrony.NULL;
        }

    }
}
