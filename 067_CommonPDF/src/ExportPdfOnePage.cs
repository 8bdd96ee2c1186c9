/*
 * Writes one in-memory image as a single-page PDF in a fixed directory. The author is stored as an
 * EXIF OwnerName entry on the image and then, through PdfTools.AddPdfInfo, in the PDF's own
 * metadata. FileInfo holds the written file once Export finishes.
 */
using ImageMagick;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Common.PDF
{
    public class ExportPdfOnePage
    {
        public FileInfo FileInfo { get; private set; }

        private readonly string dest_dir = string.Empty;

        public ExportPdfOnePage(string dest_dir)
        {
            this.dest_dir = dest_dir;

            // Limit usage to 80% RAM to process images
            ImageMagick.ResourceLimits.LimitMemory(new Percentage(80));
        }

        public void Export(Image image, string lang, int author, string file = "", string surfix = "")
        {

            // surfix is only used for the generated name; a file name the caller supplies is taken
            // as given.
            if (string.IsNullOrEmpty(file))
            {
                file = $"scan_{DateTime.Now:ddMMyyyy_HHmmssffff}{surfix}.pdf";
            }

            if (!Directory.Exists(dest_dir))
            {
                throw new Exception("Brak katalogu " + dest_dir + ". Skanowanie jest nie możliwe");
            }
            // Path.Combine returns file unchanged when it is already rooted, as it is when
            // PdfConverter.SplitPdfExt passes a path built from an absolute dir.
            file = Path.Combine(dest_dir, file);

            MagickReadSettings readSettings = new MagickReadSettings(new ImageMagick.Formats.JpegReadDefines());

            using (MemoryStream ms = new MemoryStream())
            {
                ExifProfile profile = new ExifProfile();
                profile.SetValue(ExifTag.OwnerName, author.ToString());

                image.Save(ms, ImageFormat.Jpeg);

                using (var img = new MagickImage(ms.ToArray(), readSettings))
                {
                    img.SetProfile(profile);
                    img.Write(file);
                }
            }

            PdfTools.AddPdfInfo(file, lang, author.ToString());
            FileInfo = new FileInfo(file);
        }
    }
}
