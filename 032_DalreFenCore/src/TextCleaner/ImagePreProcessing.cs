/*
 * Magick.NET filtering path: it loads an item's cleared page image, runs the text-cleaner script
 * with a white background, 15-pixel filter, 5 percent offset and adaptive blur of 3, then reduces
 * noise on the result.
 */
using ImageMagick;
using DalreFen.Core.Items;
using ImageMagick.Factories;
using ImageMagick.FredsScripts;
namespace DalreFen.Core.TextCleaner
{
    public static class ImagePreProcessing
    {
        /// <summary>
        /// RodzajFiltrowaniaImg.MagickNET
        /// </summary>
        public static IMagickImage EnhanceImageQuality(this InvoiceItem item)
        {
            // The loaded source is disposed when the using block ends. The caller must dispose the
            // returned image, as DoConvert does.
            using (var image = new MagickImage(item.ClearImagePath))
            {
                var s = new TextCleanerScript<byte>(new MagickFactory())
                {
                    BackgroundColor = MagickColor.FromRgb(255, 255, 255),
                    SmoothingThreshold = new Percentage(50),
                    Enhance = TextCleanerEnhance.None,
                    FilterOffset = new Percentage(5),
                    FilterSize = 15,
                    AdaptiveBlur = 3
                };
                var image2 = s.Execute(image);
                image2.ReduceNoise();
                return image2;
            }

        }

    }
}
