// Stands in for TextCleanerScript of Fred's ImageMagick scripts (textcleaner), which no registry serves:
// greys the page, lifts the text out of the background with a local adaptive threshold mask, lays the
// result on the background colour and softens it with an adaptive blur.
using System;
using ImageMagick.Factories;

namespace ImageMagick.FredsScripts
{
    public sealed class TextCleanerScript<TQuantumType>
        where TQuantumType : struct, IConvertible
    {
        private readonly IMagickFactory<TQuantumType> factory;

        public TextCleanerScript(IMagickFactory<TQuantumType> factory)
        {
            this.factory = factory;
        }

        public double AdaptiveBlur { get; set; }

        public IMagickColor<TQuantumType> BackgroundColor { get; set; }

        public TextCleanerEnhance Enhance { get; set; } = TextCleanerEnhance.Stretch;

        public Percentage FilterOffset { get; set; } = new Percentage(5);

        public int FilterSize { get; set; } = 15;

        public Percentage SmoothingThreshold { get; set; }

        /// <summary>
        /// Returns a new image; the input is left as it was.
        /// </summary>
        public IMagickImage<TQuantumType> Execute(IMagickImage<TQuantumType> input)
        {
            var output = input.Clone();
            var tlo = BackgroundColor ?? factory.Colors.White;
            // A page rendered from a PDF comes with a transparent background; it is laid on the background colour first.
            output.BackgroundColor = tlo;
            output.Alpha(AlphaOption.Remove);
            output.ColorSpace = ColorSpace.Gray;
            switch (Enhance)
            {
                case TextCleanerEnhance.Normalize:
                    output.Normalize();
                    break;
                case TextCleanerEnhance.Stretch:
                    output.ContrastStretch(new Percentage(0));
                    break;
            }

            using (var mask = output.Clone())
            {
                mask.Negate();
                mask.AdaptiveThreshold((uint)FilterSize, (uint)FilterSize, FilterOffset);
                mask.ContrastStretch(new Percentage(0));
                if (SmoothingThreshold.ToDouble() > 0)
                {
                    mask.Blur(1, 65535);
                    mask.Level(SmoothingThreshold, new Percentage(100));
                }
                output.Composite(mask, CompositeOperator.CopyAlpha);
            }
            output.ColorAlpha(tlo);
            output.Alpha(AlphaOption.Off);

            if (AdaptiveBlur > 0)
            {
                output.AdaptiveBlur(AdaptiveBlur);
            }
            return output;
        }
    }
}
