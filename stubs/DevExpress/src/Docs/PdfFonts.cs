// Stand-in for DevExpress' document engines: the fonts and text layout that reports, Word documents and charts
// hand to PDFsharp. PDFsharp's portable build finds no fonts by itself; this resolver takes them from the
// machine's font folders (Windows fonts, or Debian's fonts-dejavu-core / fonts-liberation under Mono).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DevExpress.Drawing;
using PdfSharp.Drawing;
using PdfSharp.Fonts;

namespace DevExpress.Docs
{
    internal class PdfFonts : IFontResolver
    {
        private static readonly object sync = new object();
        private static bool installed;
        private readonly Dictionary<string, string> files = new Dictionary<string, string>();
        private readonly Dictionary<string, byte[]> loaded = new Dictionary<string, byte[]>();

        private static readonly Dictionary<string, string> substitutes = new Dictionary<string, string>
        {
            { "arial", "liberationsans" },
            { "helvetica", "liberationsans" },
            { "microsoftsanserif", "liberationsans" },
            { "tahoma", "dejavusans" },
            { "verdana", "dejavusans" },
            { "timesnewroman", "liberationserif" },
            { "times", "liberationserif" },
            { "couriernew", "liberationmono" },
            { "courier", "liberationmono" },
            { "calibri", "carlito" },
            { "cambria", "caladea" }
        };

        private PdfFonts()
        {
            var dirs = new List<string>
            {
                Environment.GetFolderPath(Environment.SpecialFolder.Fonts),
                "/usr/share/fonts",
                "/usr/local/share/fonts",
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".fonts"),
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".local/share/fonts")
            };
            foreach (var dir in dirs.Where(d => !string.IsNullOrEmpty(d) && Directory.Exists(d)))
            {
                foreach (var file in Directory.EnumerateFiles(dir, "*.ttf", SearchOption.AllDirectories))
                {
                    var key = Key(Path.GetFileNameWithoutExtension(file));
                    if (!files.ContainsKey(key))
                    {
                        files.Add(key, file);
                    }
                }
            }
        }

        public static void Install()
        {
            lock (sync)
            {
                if (!installed)
                {
                    if (GlobalFontSettings.FontResolver == null)
                    {
                        GlobalFontSettings.FontResolver = new PdfFonts();
                    }
                    installed = true;
                }
            }
        }

        public static XFont Create(DXFont font)
        {
            Install();
            if (font == null)
            {
                return new XFont("Arial", 9.75);
            }
            var style = XFontStyleEx.Regular;
            if (font.Bold) style |= XFontStyleEx.Bold;
            if (font.Italic) style |= XFontStyleEx.Italic;
            if ((font.Style & DXFontStyle.Underline) != 0) style |= XFontStyleEx.Underline;
            if ((font.Style & DXFontStyle.Strikeout) != 0) style |= XFontStyleEx.Strikeout;
            return new XFont(font.Name, font.SizeInPoints, style);
        }

        private static string Key(string name)
        {
            return new string(name.Where(char.IsLetterOrDigit).ToArray()).ToLowerInvariant();
        }

        public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
        {
            var family = Key(familyName);
            var candidates = new List<string> { family };
            string substitute;
            if (substitutes.TryGetValue(family, out substitute))
            {
                candidates.Add(substitute);
            }
            candidates.Add("dejavusans");
            candidates.Add("liberationsans");

            foreach (var f in candidates)
            {
                string[] styled = bold && italic ? new[] { f + "bolditalic", f + "boldoblique", f + "bi", f + "z" }
                    : bold ? new[] { f + "bold", f + "bd", f + "b" }
                    : italic ? new[] { f + "italic", f + "oblique", f + "i" }
                    : new string[0];
                var face = styled.FirstOrDefault(files.ContainsKey);
                if (face != null)
                {
                    return new FontResolverInfo(face);
                }
                face = new[] { f, f + "regular", f + "book" }.FirstOrDefault(files.ContainsKey);
                if (face != null)
                {
                    return new FontResolverInfo(face, bold, italic);
                }
            }
            return null;
        }

        public byte[] GetFont(string faceName)
        {
            lock (loaded)
            {
                byte[] data;
                if (!loaded.TryGetValue(faceName, out data))
                {
                    data = File.ReadAllBytes(files[faceName]);
                    loaded.Add(faceName, data);
                }
                return data;
            }
        }
    }

    /// <summary>Wraps and places text in a box, for the PDF writers of reports and Word documents.</summary>
    internal static class PdfText
    {
        public static List<string> Wrap(XGraphics g, string text, XFont font, double width, bool wordWrap)
        {
            var lines = new List<string>();
            foreach (var paragraph in (text ?? string.Empty).Replace("\r\n", "\n").Replace('\r', '\n').Split('\n'))
            {
                if (!wordWrap || g.MeasureString(paragraph, font).Width <= width)
                {
                    lines.Add(paragraph);
                    continue;
                }
                var line = string.Empty;
                foreach (var word in paragraph.Split(' '))
                {
                    var candidate = line.Length == 0 ? word : line + " " + word;
                    if (line.Length > 0 && g.MeasureString(candidate, font).Width > width)
                    {
                        lines.Add(line);
                        line = word;
                    }
                    else
                    {
                        line = candidate;
                    }
                    while (g.MeasureString(line, font).Width > width && line.Length > 1)
                    {
                        var cut = line.Length - 1;
                        while (cut > 1 && g.MeasureString(line.Substring(0, cut), font).Width > width)
                        {
                            cut--;
                        }
                        lines.Add(line.Substring(0, cut));
                        line = line.Substring(cut);
                    }
                }
                lines.Add(line);
            }
            return lines;
        }

        public static double LineHeight(XFont font)
        {
            return font.GetHeight();
        }

        public static double MeasureHeight(XGraphics g, string text, XFont font, double width, bool wordWrap)
        {
            return Wrap(g, text, font, width, wordWrap).Count * LineHeight(font);
        }

        /// <summary>Draws text in rect; horizontal and vertical give the alignment as 0 (left/top), 0.5 or 1.</summary>
        public static void Draw(XGraphics g, string text, XFont font, XBrush brush, XRect rect, double horizontal, double vertical, bool wordWrap)
        {
            var lines = Wrap(g, text, font, rect.Width, wordWrap);
            var lineHeight = LineHeight(font);
            var y = rect.Y + (rect.Height - lines.Count * lineHeight) * vertical;
            foreach (var line in lines)
            {
                var x = rect.X + (rect.Width - g.MeasureString(line, font).Width) * horizontal;
                g.DrawString(line, font, brush, new XPoint(x, y), XStringFormats.TopLeft);
                y += lineHeight;
            }
        }

        public static XGraphics MeasureContext()
        {
            PdfFonts.Install();
            return XGraphics.CreateMeasureContext(new XSize(2000, 2000), XGraphicsUnit.Point, XPageDirection.Downwards);
        }
    }
}
