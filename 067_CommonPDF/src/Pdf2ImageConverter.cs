/*
 * Renders every page of a document read by ImageMagick into a list of System.Drawing images, one
 * per page, in page order.
 */
using ImageMagick;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Common.PDF
{
    public class Pdf2ImageConverter
    {
        public static List<Image> DoConvert(int dpi, string file)
        {
            List<Image> images = new List<Image>();

            // Density sets the rendering resolution to dpi on both axes, and UseMonochrome reads
            // the pages as monochrome.
            MagickReadSettings readSettings = new MagickReadSettings
            {
                Density = new Density(dpi, dpi),
                UseMonochrome = true,
                Compression = CompressionMethod.JPEG
            };

            using (MagickImageCollection pages = new MagickImageCollection())
            {
                pages.Read(file, readSettings);

                foreach (MagickImage page in pages.Cast<MagickImage>())
                {
                    Image image = Common.Functions.Tools.Base64ToImage(page.ToBase64(MagickFormat.Jpeg));
                    images.Add(image);
                }
            }

            return images;
        }
    }
}
