// Stand-in for the scanner's TWAIN/WIA source: Acquire "scans" one sheet into an image file.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace Scanner
{
    public static class ScannerDevice
    {
        private static readonly string[] Obrazy = { ".png", ".jpg", ".jpeg", ".tif", ".tiff", ".bmp" };

        /// <summary>
        /// The folder whose images are the sheets in the feeder (SCANNER_SOURCE).
        /// </summary>
        public static string Zrodlo { get; set; } = Environment.GetEnvironmentVariable("SCANNER_SOURCE");

        /// <summary>
        /// Scans the next sheet into file (PNG) and returns it; a sheet is taken from the feeder
        /// folder and removed from it, or is a blank A4 page at 200 dpi when there is no feeder.
        /// With color false the page is grey.
        /// </summary>
        public static string Acquire(string file, bool color)
        {
            string arkusz = string.IsNullOrEmpty(Zrodlo) || !Directory.Exists(Zrodlo)
                ? null
                : Directory.GetFiles(Zrodlo).Where(f => Obrazy.Contains(Path.GetExtension(f).ToLower())).OrderBy(f => f, StringComparer.Ordinal).FirstOrDefault();
            using (var page = arkusz != null ? (Image)new Bitmap(arkusz) : PustaStrona())
            using (var output = color ? new Bitmap(page) : Szary(page))
            {
                output.Save(file, ImageFormat.Png);
            }
            if (arkusz != null)
            {
                File.Delete(arkusz);
            }
            return file;
        }

        private static Bitmap PustaStrona()
        {
            var page = new Bitmap(1654, 2339);
            page.SetResolution(200, 200);
            using (var g = Graphics.FromImage(page))
            {
                g.Clear(Color.White);
            }
            return page;
        }

        private static Bitmap Szary(Image page)
        {
            var bmp = new Bitmap(page.Width, page.Height);
            using (var g = Graphics.FromImage(bmp))
            using (var attr = new ImageAttributes())
            {
                attr.SetColorMatrix(new ColorMatrix(new[]
                {
                    new[] { .3f, .3f, .3f, 0, 0 },
                    new[] { .59f, .59f, .59f, 0, 0 },
                    new[] { .11f, .11f, .11f, 0, 0 },
                    new[] { 0f, 0, 0, 1, 0 },
                    new[] { 0f, 0, 0, 0, 1 }
                }));
                g.DrawImage(page, new Rectangle(0, 0, page.Width, page.Height), 0, 0, page.Width, page.Height, GraphicsUnit.Pixel, attr);
            }
            return bmp;
        }
    }
}
