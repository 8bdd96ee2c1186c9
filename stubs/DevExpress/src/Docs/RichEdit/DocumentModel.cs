// Stand-in for DevExpress.Office (DevExpress): the rich text document kept as a Word package in memory
// (DocumentFormat.OpenXml), with its text seen as the editor sees it: paragraphs one after another, each closed by
// one character. Search, replace and typing change the runs' text in place, so the rest of the formatting stays.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;

namespace DevExpress.Office.Internal
{
    internal class DocumentModel : IDisposable
    {
        private MemoryStream stream;

        public DocumentModel()
        {
            LoadParagraphs(new List<TextParagraph> { new TextParagraph() });
        }

        public WordprocessingDocument Package { get; private set; }
        public Body Body => Package.MainDocumentPart.Document.Body;

        public void LoadOpenXml(byte[] bytes)
        {
            var memory = new MemoryStream();
            memory.Write(bytes, 0, bytes.Length);
            memory.Position = 0;
            var package = WordprocessingDocument.Open(memory, true);
            Release();
            stream = memory;
            Package = package;
        }

        public void LoadParagraphs(List<TextParagraph> paragraphs)
        {
            var memory = new MemoryStream();
            var package = WordprocessingDocument.Create(memory, WordprocessingDocumentType.Document);
            var body = new Body(paragraphs.Select(ToParagraph));
            body.AppendChild(new SectionProperties(new PageSize { Width = 11906, Height = 16838 },
                new PageMargin { Left = 1417, Right = 1417, Top = 1417, Bottom = 1417 }));
            package.AddMainDocumentPart().Document = new Document(body);
            Release();
            stream = memory;
            Package = package;
        }

        public byte[] SaveOpenXml()
        {
            Package.Save();
            var copy = new MemoryStream();
            using (Package.Clone(copy))
            {
            }
            return copy.ToArray();
        }

        public List<TextParagraph> ToParagraphs()
        {
            return new OpenXmlText(Body).Paragraphs().Select(p =>
            {
                var paragraph = new TextParagraph();
                foreach (var run in p.Descendants<Run>().Where(r => r.Ancestors<Paragraph>().First() == p))
                {
                    var properties = run.RunProperties;
                    var text = string.Concat(run.Elements<Text>().Select(t => t.Text));
                    if (text.Length == 0)
                    {
                        continue;
                    }
                    paragraph.Runs.Add(new TextRun
                    {
                        Text = text,
                        Bold = IsOn(properties?.Bold),
                        Italic = IsOn(properties?.Italic),
                        Underline = properties?.Underline != null && properties.Underline.Val?.Value != UnderlineValues.None,
                        HalfPoints = int.TryParse(properties?.FontSize?.Val?.Value, out var size) ? size : 0,
                        FontName = properties?.RunFonts?.Ascii?.Value
                    });
                }
                return paragraph;
            }).ToList();
        }

        private static bool IsOn(OnOffType value)
        {
            return value != null && (value.Val == null || value.Val.Value);
        }

        public static Paragraph ToParagraph(TextParagraph paragraph)
        {
            var result = new Paragraph();
            foreach (var run in paragraph.Runs)
            {
                var properties = new RunProperties();
                if (run.FontName != null) properties.AppendChild(new RunFonts { Ascii = run.FontName, HighAnsi = run.FontName });
                if (run.Bold) properties.AppendChild(new Bold());
                if (run.Italic) properties.AppendChild(new Italic());
                if (run.Underline) properties.AppendChild(new Underline { Val = UnderlineValues.Single });
                if (run.HalfPoints > 0) properties.AppendChild(new FontSize { Val = run.HalfPoints.ToString() });
                result.AppendChild(new Run(properties, new Text(run.Text) { Space = SpaceProcessingModeValues.Preserve }));
            }
            return result;
        }

        private void Release()
        {
            Package?.Dispose();
            stream?.Dispose();
            Package = null;
            stream = null;
        }

        public void Dispose()
        {
            Release();
        }
    }

    /// <summary>The document of a rich text server or control; Changed tells the control to show it again.</summary>
    internal class DocumentModelHolder
    {
        public DocumentModel Model { get; } = new DocumentModel();

        public event EventHandler Changed;

        public void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>The text of one story (body, header or text box) and edits at positions in it.</summary>
    internal class OpenXmlText
    {
        private readonly OpenXmlElement container;

        public OpenXmlText(OpenXmlElement container)
        {
            this.container = container;
        }

        private static bool IsStory(OpenXmlElement e)
        {
            return e is Body || e is Header || e is Footer || e is TextBoxContent;
        }

        public List<Paragraph> Paragraphs()
        {
            return container.Descendants<Paragraph>().Where(p => p.Ancestors().First(IsStory) == container).ToList();
        }

        private static List<Text> Texts(Paragraph paragraph)
        {
            return paragraph.Descendants<Text>().Where(t => t.Ancestors<Paragraph>().First() == paragraph).ToList();
        }

        private static string TextOf(Paragraph paragraph)
        {
            return string.Concat(Texts(paragraph).Select(t => t.Text));
        }

        public string GetText()
        {
            return string.Join("\n", Paragraphs().Select(TextOf));
        }

        private void Locate(List<Paragraph> paragraphs, int position, out int index, out int offset)
        {
            offset = position;
            for (index = 0; index < paragraphs.Count; index++)
            {
                var length = TextOf(paragraphs[index]).Length;
                if (offset <= length)
                {
                    return;
                }
                offset -= length + 1;
            }
            index = paragraphs.Count - 1;
            offset = TextOf(paragraphs[index]).Length;
        }

        public List<int> FindAll(string search, bool caseSensitive, bool wholeWord)
        {
            var found = new List<int>();
            if (string.IsNullOrEmpty(search))
            {
                return found;
            }
            var text = GetText();
            var comparison = caseSensitive ? StringComparison.Ordinal : StringComparison.CurrentCultureIgnoreCase;
            for (int at = text.IndexOf(search, comparison); at >= 0; at = text.IndexOf(search, at + search.Length, comparison))
            {
                if (wholeWord && ((at > 0 && char.IsLetterOrDigit(text[at - 1])) || (at + search.Length < text.Length && char.IsLetterOrDigit(text[at + search.Length]))))
                {
                    continue;
                }
                found.Add(at);
            }
            return found;
        }

        /// <summary>Removes length characters at position and puts text there; a '\n' in text starts a new paragraph.</summary>
        public void Replace(int position, int length, string text)
        {
            // Replaced text takes the formatting of the run where the replaced text began.
            Text target = null;
            int inner = 0;
            if (length > 0)
            {
                var paragraphs = Paragraphs();
                int index, offset;
                Locate(paragraphs, position, out index, out offset);
                target = TextAt(paragraphs[index], offset, out inner);
                Delete(position, length);
            }
            var parts = (text ?? string.Empty).Replace("\r\n", "\n").Split('\n');
            for (int i = 0; i < parts.Length; i++)
            {
                if (i > 0)
                {
                    SplitParagraph(position);
                    position++;
                }
                if (i == 0 && target != null)
                {
                    target.Text = target.Text.Insert(inner, parts[0]);
                    target.Space = SpaceProcessingModeValues.Preserve;
                }
                else
                {
                    Insert(position, parts[i]);
                }
                position += parts[i].Length;
            }
        }

        private void Delete(int position, int length)
        {
            var paragraphs = Paragraphs();
            int first, from, last, to;
            Locate(paragraphs, position, out first, out from);
            Locate(paragraphs, position + length, out last, out to);
            if (first == last)
            {
                DeleteIn(paragraphs[first], from, to);
                return;
            }
            DeleteIn(paragraphs[first], from, int.MaxValue);
            DeleteIn(paragraphs[last], 0, to);
            for (int i = first + 1; i < last; i++)
            {
                paragraphs[i].Remove();
            }
            if (paragraphs[first].Parent == paragraphs[last].Parent)
            {
                foreach (var child in paragraphs[last].ChildElements.Where(c => !(c is ParagraphProperties)).ToList())
                {
                    child.Remove();
                    paragraphs[first].AppendChild(child);
                }
                paragraphs[last].Remove();
            }
        }

        private static void DeleteIn(Paragraph paragraph, int from, int to)
        {
            int offset = 0;
            foreach (var text in Texts(paragraph))
            {
                var value = text.Text;
                int start = Math.Max(from - offset, 0), end = Math.Min(to - offset, value.Length);
                if (start < end)
                {
                    text.Text = value.Substring(0, start) + value.Substring(end);
                    text.Space = SpaceProcessingModeValues.Preserve;
                }
                offset += value.Length;
            }
        }

        /// <summary>The text element that holds position offset, preferring the one it falls inside.</summary>
        private static Text TextAt(Paragraph paragraph, int offset, out int inner)
        {
            int start = 0;
            Text candidate = null;
            inner = 0;
            foreach (var text in Texts(paragraph))
            {
                var length = text.Text.Length;
                if (offset >= start && offset <= start + length)
                {
                    candidate = text;
                    inner = offset - start;
                    if (offset < start + length)
                    {
                        break;
                    }
                }
                start += length;
            }
            return candidate;
        }

        private void Insert(int position, string value)
        {
            if (value.Length == 0)
            {
                return;
            }
            var paragraphs = Paragraphs();
            int index, offset, inner;
            Locate(paragraphs, position, out index, out offset);
            var text = TextAt(paragraphs[index], offset, out inner);
            if (text == null)
            {
                paragraphs[index].AppendChild(new Run(new Text(value) { Space = SpaceProcessingModeValues.Preserve }));
                return;
            }
            text.Text = text.Text.Insert(inner, value);
            text.Space = SpaceProcessingModeValues.Preserve;
        }

        private void SplitParagraph(int position)
        {
            var paragraphs = Paragraphs();
            int index, offset, inner;
            Locate(paragraphs, position, out index, out offset);
            var paragraph = paragraphs[index];
            var next = new Paragraph();
            if (paragraph.ParagraphProperties != null)
            {
                next.AppendChild(paragraph.ParagraphProperties.CloneNode(true));
            }
            var text = TextAt(paragraph, offset, out inner);
            OpenXmlElement firstMoved = null;
            if (text != null && text.Parent is Run run && run.Parent == paragraph)
            {
                var tail = (Run)run.CloneNode(true);
                var at = run.ChildElements.ToList().IndexOf(text);
                var tailText = (Text)tail.ChildElements[at];
                foreach (var after in run.ChildElements.Skip(at + 1).ToList()) after.Remove();
                foreach (var before in tail.ChildElements.Take(at).Where(e => !(e is RunProperties)).ToList()) before.Remove();
                tailText.Text = text.Text.Substring(inner);
                tailText.Space = SpaceProcessingModeValues.Preserve;
                text.Text = text.Text.Substring(0, inner);
                text.Space = SpaceProcessingModeValues.Preserve;
                run.InsertAfterSelf(tail);
                firstMoved = tail;
            }
            else if (text != null)
            {
                // Text inside a hyperlink or field: the split falls after that element.
                firstMoved = text.Ancestors().First(a => a.Parent == paragraph).NextSibling();
            }
            while (firstMoved != null)
            {
                var following = firstMoved.NextSibling();
                firstMoved.Remove();
                next.AppendChild(firstMoved);
                firstMoved = following;
            }
            paragraph.InsertAfterSelf(next);
        }
    }
}
