/*
 * Writes a list of in-memory images as the pages of one new PDF in a fixed directory. It then
 * stamps the author and language into the PDF through PdfTools.AddPdfInfo. FileInfo is set only
 * after Export completes.
 */
using ImageMagick;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Common.PDF
{
    public class ExportImages2Pdf
    {
        public FileInfo FileInfo { get; private set; }

        private readonly string dest_dir = string.Empty;

        public ExportImages2Pdf(string dest_dir)
        {
            this.dest_dir = dest_dir;

            // Limit usage to 80% RAM to process images
            ImageMagick.ResourceLimits.LimitMemory(new Percentage(80));
        }

        public void Export(List<Image> images, string lang, int author, string surfix = "")
        {

            // The name is the timestamp down to ten-thousandths of a second plus the optional
            // suffix, e.g. scan_<ddMMyyyy>_<HHmmssffff>_a.pdf for surfix "_a".
            string file = $"scan_{DateTime.Now.ToString("ddMMyyyy_HHmmssffff")}{surfix}.pdf";

            if (!Directory.Exists(dest_dir))
            {
                throw new Exception("Brak katalogu " + dest_dir + ". Skanowanie nie możliwe");
            }

            file = Path.Combine(dest_dir, file);

            using (var _imgs = new MagickImageCollection())
            {
                foreach (Image img in images)
                {
                    if (img == null)
                    {
                        throw new Exception("Export - img ma wartość null");
                    }

                    using (MemoryStream stream = new MemoryStream())
                    {
                        // Each image is re-encoded as JPEG in memory and loaded into the
                        // collection; a null entry throws before anything is written to disk.
                        img.Save(stream, ImageFormat.Jpeg);
                        _imgs.Add(new MagickImage(stream.ToArray()));
                    }
                }

                _imgs.Write(file);
            }

            PdfTools.AddPdfInfo(file, lang, author.ToString());

            FileInfo = new FileInfo(file);
        }

    }
}
