// Stand-in for DevExpress.Office (DevExpress): reads and writes RTF as paragraphs of formatted runs, for rich text
// in reports and for .rtf files in the rich text editor.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace DevExpress.Office.Internal
{
    internal class TextRun
    {
        public string Text = string.Empty;
        public bool Bold;
        public bool Italic;
        public bool Underline;
        /// <summary>Size in half-points, 0 when not given.</summary>
        public int HalfPoints;
        public string FontName;

        public TextRun CopyFormat()
        {
            return new TextRun { Bold = Bold, Italic = Italic, Underline = Underline, HalfPoints = HalfPoints, FontName = FontName };
        }
    }

    internal class TextParagraph
    {
        public List<TextRun> Runs { get; } = new List<TextRun>();
        public string Text => string.Concat(Runs.Select(r => r.Text));
    }

    internal static class RtfReader
    {
        private static readonly HashSet<string> skipped = new HashSet<string>
        {
            "colortbl", "stylesheet", "info", "pict", "object", "header", "footer", "headerl", "headerr", "headerf",
            "footerl", "footerr", "footerf", "listtable", "listoverridetable", "rsidtbl", "generator", "xmlnstbl",
            "themedata", "colorschememapping", "latentstyles", "datastore", "fldinst", "bkmkstart", "bkmkend", "revtbl",
            "footnote", "annotation", "nonshppict", "shppict", "mmathPr", "filetbl", "pgdsctbl"
        };

        private class State
        {
            public bool Skip;
            public bool FontTable;
            public int UnicodeSkip = 1;
            public TextRun Format = new TextRun();

            public State Copy()
            {
                return new State { Skip = Skip, FontTable = FontTable, UnicodeSkip = UnicodeSkip, Format = Format.CopyFormat() };
            }
        }

        public static string ToPlainText(string rtf)
        {
            return string.Join("\n", Read(rtf).Select(p => p.Text)).TrimEnd('\n');
        }

        public static List<TextParagraph> Read(string rtf)
        {
            var paragraphs = new List<TextParagraph> { new TextParagraph() };
            if (string.IsNullOrEmpty(rtf))
            {
                return paragraphs;
            }
            var fonts = new Dictionary<int, string>();
            var encoding = Encoding.GetEncoding(1252);
            var stack = new Stack<State>();
            var state = new State();
            var fontName = new StringBuilder();
            int fontNumber = 0;
            int pendingSkip = 0;
            int i = 0;

            Action<string> append = text =>
            {
                if (state.Skip || text.Length == 0)
                {
                    return;
                }
                if (state.FontTable)
                {
                    fontName.Append(text);
                    if (fontName.ToString().Contains(";"))
                    {
                        fonts[fontNumber] = fontName.ToString().Split(';')[0].Trim();
                        fontName.Clear();
                    }
                    return;
                }
                var runs = paragraphs[paragraphs.Count - 1].Runs;
                var last = runs.LastOrDefault();
                var f = state.Format;
                if (last != null && last.Bold == f.Bold && last.Italic == f.Italic && last.Underline == f.Underline && last.HalfPoints == f.HalfPoints && last.FontName == f.FontName)
                {
                    last.Text += text;
                }
                else
                {
                    var run = f.CopyFormat();
                    run.Text = text;
                    runs.Add(run);
                }
            };

            while (i < rtf.Length)
            {
                var c = rtf[i];
                if (c == '{')
                {
                    stack.Push(state);
                    state = state.Copy();
                    i++;
                }
                else if (c == '}')
                {
                    state = stack.Count > 0 ? stack.Pop() : state;
                    i++;
                }
                else if (c == '\\' && i + 1 < rtf.Length)
                {
                    var next = rtf[i + 1];
                    if (char.IsLetter(next))
                    {
                        int start = i + 1;
                        i = start;
                        while (i < rtf.Length && char.IsLetter(rtf[i])) i++;
                        var word = rtf.Substring(start, i - start);
                        int numberStart = i;
                        if (i < rtf.Length && (rtf[i] == '-' || char.IsDigit(rtf[i]))) i++;
                        while (i < rtf.Length && char.IsDigit(rtf[i])) i++;
                        int? number = i > numberStart ? int.Parse(rtf.Substring(numberStart, i - numberStart), CultureInfo.InvariantCulture) : (int?)null;
                        if (i < rtf.Length && rtf[i] == ' ') i++;

                        if (pendingSkip > 0 && word != "u")
                        {
                            pendingSkip--;
                            continue;
                        }
                        switch (word)
                        {
                            case "par":
                            case "line":
                            case "sect":
                            case "page":
                                if (!state.Skip && !state.FontTable) paragraphs.Add(new TextParagraph());
                                break;
                            case "tab": append("\t"); break;
                            case "cell": append("\t"); break;
                            case "row": if (!state.Skip) paragraphs.Add(new TextParagraph()); break;
                            case "b": state.Format.Bold = number != 0; break;
                            case "i": state.Format.Italic = number != 0; break;
                            case "ul": state.Format.Underline = number != 0; break;
                            case "ulnone": state.Format.Underline = false; break;
                            case "fs": state.Format.HalfPoints = number ?? 24; break;
                            case "f":
                                if (state.FontTable) fontNumber = number ?? 0;
                                else state.Format.FontName = fonts.TryGetValue(number ?? 0, out var name) ? name : null;
                                break;
                            case "plain": state.Format = new TextRun(); break;
                            case "fonttbl": state.FontTable = true; break;
                            case "ansicpg":
                                try { encoding = Encoding.GetEncoding(number ?? 1252); } catch (Exception) { }
                                break;
                            case "uc": state.UnicodeSkip = number ?? 1; break;
                            case "u":
                                append(((char)((number ?? 0) < 0 ? number.Value + 65536 : number.Value)).ToString());
                                pendingSkip = state.UnicodeSkip;
                                break;
                            case "emdash": append("\u2014"); break;
                            case "endash": append("\u2013"); break;
                            case "bullet": append("\u2022"); break;
                            case "lquote": append("\u2018"); break;
                            case "rquote": append("\u2019"); break;
                            case "ldblquote": append("\u201C"); break;
                            case "rdblquote": append("\u201D"); break;
                            default:
                                if (skipped.Contains(word)) state.Skip = true;
                                break;
                        }
                    }
                    else if (next == '\'' && i + 3 < rtf.Length)
                    {
                        var value = Convert.ToByte(rtf.Substring(i + 2, 2), 16);
                        i += 4;
                        if (pendingSkip > 0)
                        {
                            pendingSkip--;
                            continue;
                        }
                        append(encoding.GetString(new[] { value }));
                    }
                    else
                    {
                        i += 2;
                        switch (next)
                        {
                            case '*': state.Skip = true; break;
                            case '~': append("\u00A0"); break;
                            case '_': append("-"); break;
                            case '\n':
                            case '\r': if (!state.Skip) paragraphs.Add(new TextParagraph()); break;
                            case '\\':
                            case '{':
                            case '}': append(next.ToString()); break;
                        }
                    }
                }
                else
                {
                    i++;
                    if (c == '\r' || c == '\n')
                    {
                        continue;
                    }
                    if (pendingSkip > 0)
                    {
                        pendingSkip--;
                        continue;
                    }
                    append(c.ToString());
                }
            }
            // The closing \par of the last paragraph leaves an empty one behind.
            if (paragraphs.Count > 1 && paragraphs[paragraphs.Count - 1].Runs.Count == 0)
            {
                paragraphs.RemoveAt(paragraphs.Count - 1);
            }
            return paragraphs;
        }
    }

    internal static class RtfWriter
    {
        public static string FromPlainText(string text)
        {
            var paragraphs = (text ?? string.Empty).Replace("\r\n", "\n").Split('\n').Select(line =>
            {
                var paragraph = new TextParagraph();
                paragraph.Runs.Add(new TextRun { Text = line });
                return paragraph;
            });
            return Write(paragraphs.ToList());
        }

        public static string Write(List<TextParagraph> paragraphs)
        {
            var fonts = paragraphs.SelectMany(p => p.Runs).Select(r => r.FontName).Where(n => !string.IsNullOrEmpty(n)).Distinct().ToList();
            if (fonts.Count == 0)
            {
                fonts.Add("Arial");
            }
            var rtf = new StringBuilder(@"{\rtf1\ansi\ansicpg1252\deff0{\fonttbl");
            for (int f = 0; f < fonts.Count; f++)
            {
                rtf.Append(@"{\f").Append(f).Append(' ').Append(fonts[f]).Append(";}");
            }
            rtf.Append("}\r\n");
            foreach (var paragraph in paragraphs)
            {
                rtf.Append(@"\pard ");
                foreach (var run in paragraph.Runs)
                {
                    rtf.Append(@"{\f").Append(Math.Max(0, fonts.IndexOf(run.FontName)));
                    if (run.HalfPoints > 0) rtf.Append(@"\fs").Append(run.HalfPoints);
                    if (run.Bold) rtf.Append(@"\b");
                    if (run.Italic) rtf.Append(@"\i");
                    if (run.Underline) rtf.Append(@"\ul");
                    rtf.Append(' ');
                    foreach (var c in run.Text)
                    {
                        if (c == '\\' || c == '{' || c == '}') rtf.Append('\\').Append(c);
                        else if (c == '\t') rtf.Append(@"\tab ");
                        else if (c > 127) rtf.Append(@"\u").Append((int)(short)c).Append('?');
                        else rtf.Append(c);
                    }
                    rtf.Append('}');
                }
                rtf.Append("\\par\r\n");
            }
            rtf.Append('}');
            return rtf.ToString();
        }
    }
}
