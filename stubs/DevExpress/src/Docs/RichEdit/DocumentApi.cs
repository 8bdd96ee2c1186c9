// Stand-in for DevExpress.XtraRichEdit.API.Native (DevExpress): the document, its ranges, sections, headers and
// text boxes, over the Word package that DevExpress.Office.Internal.DocumentModel keeps (DocumentFormat.OpenXml).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using DevExpress.Office.Internal;
using DevExpress.XtraDialogs;
using DevExpress.XtraRichEdit;
using Vml = DocumentFormat.OpenXml.Vml;
using W = DocumentFormat.OpenXml.Wordprocessing;
using Xml = DocumentFormat.OpenXml;

namespace DevExpress.XtraRichEdit.API.Native
{
    [Flags]
    public enum SearchOptions
    {
        None = 0,
        CaseSensitive = 1,
        WholeWord = 2
    }

    public enum TextBoxSizeRule
    {
        Auto,
        Exactly,
        AtLeast
    }

    public class DocumentPosition
    {
        internal DocumentPosition(SubDocument document, int position)
        {
            Document = document;
            Position = position;
        }

        internal SubDocument Document { get; }
        internal int Position { get; set; }

        public int ToInt()
        {
            return Position;
        }

        public SubDocument BeginUpdateDocument()
        {
            Document.BeginUpdate();
            return Document;
        }

        public void EndUpdateDocument(SubDocument document)
        {
            document.EndUpdate();
        }
    }

    /// <summary>A stretch of a document; it moves along as text before it is replaced.</summary>
    public class DocumentRange
    {
        internal DocumentRange(SubDocument document, int start, int length)
        {
            Start = new DocumentPosition(document, start);
            Length = length;
        }

        public DocumentPosition Start { get; }
        public int Length { get; internal set; }
        public DocumentPosition End => new DocumentPosition(Start.Document, Start.Position + Length);
    }

    public class CharacterProperties
    {
        internal CharacterProperties(DocumentRange range)
        {
            Range = range;
        }

        internal DocumentRange Range { get; }
        public string FontName { get; set; }
        public float? FontSize { get; set; }
        public Color? ForeColor { get; set; }
        public bool? Bold { get; set; }
        public bool? Italic { get; set; }
    }

    public class SubDocument
    {
        private readonly Func<Xml.OpenXmlElement> story;
        private readonly List<DocumentRange> ranges = new List<DocumentRange>();
        private int updates;

        internal SubDocument(DocumentModelHolder holder, Func<Xml.OpenXmlElement> story)
        {
            Holder = holder;
            this.story = story;
            Shapes = new ShapeCollection(this);
        }

        internal DocumentModelHolder Holder { get; }
        internal Xml.OpenXmlElement Story => story();
        internal OpenXmlText Content => new OpenXmlText(story());

        public ShapeCollection Shapes { get; }

        public DocumentRange Range => new DocumentRange(this, 0, Content.GetText().Length);

        public void BeginUpdate()
        {
            updates++;
        }

        public void EndUpdate()
        {
            if (updates > 0 && --updates == 0)
            {
                Holder.OnChanged();
            }
        }

        internal DocumentRange RangeAt(int start, int length)
        {
            var range = new DocumentRange(this, start, length);
            ranges.Add(range);
            return range;
        }

        public DocumentRange[] FindAll(string text, SearchOptions options)
        {
            var found = Content.FindAll(text, (options & SearchOptions.CaseSensitive) != 0, (options & SearchOptions.WholeWord) != 0)
                .Select(at => new DocumentRange(this, at, text.Length)).ToArray();
            ranges.AddRange(found);
            return found;
        }

        public void Replace(DocumentRange range, string text)
        {
            Edit(range.Start.Position, range.Length, text);
            range.Length = (text ?? string.Empty).Length;
        }

        public void Delete(DocumentRange range)
        {
            Edit(range.Start.Position, range.Length, string.Empty);
            range.Length = 0;
        }

        public DocumentRange InsertText(DocumentPosition position, string text)
        {
            var start = position.Position;
            Edit(start, 0, text);
            return new DocumentRange(this, start, text.Length);
        }

        public DocumentRange AppendText(string text)
        {
            return InsertText(Range.End, text);
        }

        public CharacterProperties BeginUpdateCharacters(DocumentRange range)
        {
            return new CharacterProperties(range);
        }

        /// <summary>Gives every run that the range touches the properties that were set.</summary>
        public void EndUpdateCharacters(CharacterProperties properties)
        {
            int from = properties.Range.Start.Position, to = from + properties.Range.Length, offset = 0;
            foreach (var paragraph in Content.Paragraphs())
            {
                foreach (var run in paragraph.Descendants<W.Run>().Where(r => r.Ancestors<W.Paragraph>().First() == paragraph))
                {
                    var length = string.Concat(run.Elements<W.Text>().Select(t => t.Text)).Length;
                    if (offset < to && offset + length > from)
                    {
                        var rPr = run.RunProperties ?? run.PrependChild(new W.RunProperties());
                        if (properties.FontName != null) rPr.RunFonts = new W.RunFonts { Ascii = properties.FontName, HighAnsi = properties.FontName };
                        if (properties.Bold.HasValue) rPr.Bold = properties.Bold.Value ? new W.Bold() : null;
                        if (properties.Italic.HasValue) rPr.Italic = properties.Italic.Value ? new W.Italic() : null;
                        if (properties.ForeColor.HasValue) rPr.Color = new W.Color { Val = (properties.ForeColor.Value.ToArgb() & 0xFFFFFF).ToString("X6") };
                        if (properties.FontSize.HasValue) rPr.FontSize = new W.FontSize { Val = ((int)Math.Round(properties.FontSize.Value * 2)).ToString(CultureInfo.InvariantCulture) };
                    }
                    offset += length;
                }
                offset++;
            }
            Changed();
        }

        internal void Edit(int position, int length, string text)
        {
            text = text ?? string.Empty;
            Content.Replace(position, length, text);
            var shift = text.Length - length;
            foreach (var range in ranges)
            {
                if (range.Start.Position >= position + length)
                {
                    range.Start.Position += shift;
                }
            }
            Changed();
        }

        private void Changed()
        {
            if (updates == 0)
            {
                Holder.OnChanged();
            }
        }
    }

    public class Document : SubDocument
    {
        internal Document(DocumentModelHolder holder)
            : base(holder, () => holder.Model.Body)
        {
            Sections = new SectionCollection(this);
        }

        internal Func<int> Caret { get; set; } = () => 0;

        public SectionCollection Sections { get; }

        public DocumentPosition CaretPosition => new DocumentPosition(this, Caret());

        public string Text => Content.GetText().Replace("\n", "\r\n");

        public string RtfText
        {
            get { return RtfWriter.Write(Holder.Model.ToParagraphs()); }
            set
            {
                Holder.Model.LoadParagraphs(RtfReader.Read(value));
                Holder.OnChanged();
            }
        }

        public void LoadDocument(string fileName)
        {
            LoadDocument(fileName, RichEditFileDialogs.FormatOf(fileName));
        }

        public void LoadDocument(string fileName, DocumentFormat format)
        {
            Load(File.ReadAllBytes(fileName), format);
        }

        public void LoadDocument(Stream stream)
        {
            LoadDocument(stream, DocumentFormat.Undefined);
        }

        public void LoadDocument(Stream stream, DocumentFormat format)
        {
            var memory = new MemoryStream();
            stream.CopyTo(memory);
            Load(memory.ToArray(), format);
        }

        private void Load(byte[] bytes, DocumentFormat format)
        {
            if (format == DocumentFormat.Undefined || format == DocumentFormat.Doc)
            {
                // A .doc name may hold a Word 2007 package or RTF; old binary Word files cannot be read.
                var head = Encoding.ASCII.GetString(bytes, 0, Math.Min(5, bytes.Length));
                format = head.StartsWith("PK") ? DocumentFormat.OpenXml : head.StartsWith(@"{\rtf") ? DocumentFormat.Rtf
                    : format == DocumentFormat.Doc ? throw new NotSupportedException("Binary Word (.doc) files cannot be read; save the file as .docx.")
                    : DocumentFormat.PlainText;
            }
            switch (format)
            {
                case DocumentFormat.OpenXml:
                    Holder.Model.LoadOpenXml(bytes);
                    break;
                case DocumentFormat.Rtf:
                    Holder.Model.LoadParagraphs(RtfReader.Read(Encoding.GetEncoding(28591).GetString(bytes)));
                    break;
                case DocumentFormat.PlainText:
                    var text = new StreamReader(new MemoryStream(bytes), Encoding.Default, true).ReadToEnd();
                    Holder.Model.LoadParagraphs(text.Replace("\r\n", "\n").Split('\n').Select(line =>
                    {
                        var paragraph = new TextParagraph();
                        paragraph.Runs.Add(new TextRun { Text = line });
                        return paragraph;
                    }).ToList());
                    break;
                default:
                    throw new NotSupportedException("Unsupported document format: " + format);
            }
            Holder.OnChanged();
        }

        public void SaveDocument(string fileName, DocumentFormat format)
        {
            using (var file = File.Create(fileName))
            {
                SaveDocument(file, format);
            }
        }

        public void SaveDocument(Stream stream, DocumentFormat format)
        {
            byte[] bytes;
            switch (format)
            {
                case DocumentFormat.OpenXml:
                    bytes = Holder.Model.SaveOpenXml();
                    break;
                case DocumentFormat.Rtf:
                    bytes = Encoding.ASCII.GetBytes(RtfText);
                    break;
                case DocumentFormat.PlainText:
                    bytes = Encoding.UTF8.GetBytes(Text);
                    break;
                default:
                    throw new NotSupportedException("Unsupported document format: " + format);
            }
            stream.Write(bytes, 0, bytes.Length);
        }
    }

    public class SectionCollection
    {
        private readonly Document document;

        internal SectionCollection(Document document)
        {
            this.document = document;
        }

        public int Count => Properties().Count;

        public Section this[int index] => new Section(document, Properties()[index]);

        private List<W.SectionProperties> Properties()
        {
            var body = document.Holder.Model.Body;
            var list = body.Descendants<W.SectionProperties>().ToList();
            if (list.Count == 0)
            {
                list.Add(body.AppendChild(new W.SectionProperties()));
            }
            return list;
        }
    }

    public class SectionPage
    {
        private readonly W.SectionProperties properties;

        internal SectionPage(W.SectionProperties properties)
        {
            this.properties = properties;
        }

        /// <summary>Width in documents (1/300 of an inch).</summary>
        public float Width => (properties.GetFirstChild<W.PageSize>()?.Width?.Value ?? 11906) / 4.8f;

        public float Height => (properties.GetFirstChild<W.PageSize>()?.Height?.Value ?? 16838) / 4.8f;
    }

    public class Section
    {
        private readonly Document document;
        private readonly W.SectionProperties properties;

        internal Section(Document document, W.SectionProperties properties)
        {
            this.document = document;
            this.properties = properties;
        }

        public SectionPage Page => new SectionPage(properties);

        public SubDocument BeginUpdateHeader()
        {
            var main = document.Holder.Model.Package.MainDocumentPart;
            var reference = properties.Elements<W.HeaderReference>().FirstOrDefault(r => r.Type == null || r.Type.Value == W.HeaderFooterValues.Default);
            Xml.Packaging.HeaderPart part;
            if (reference == null)
            {
                part = main.AddNewPart<Xml.Packaging.HeaderPart>();
                part.Header = new W.Header(new W.Paragraph());
                properties.PrependChild(new W.HeaderReference { Type = W.HeaderFooterValues.Default, Id = main.GetIdOfPart(part) });
            }
            else
            {
                part = (Xml.Packaging.HeaderPart)main.GetPartById(reference.Id);
            }
            var header = new SubDocument(document.Holder, () => part.Header);
            header.BeginUpdate();
            return header;
        }

        public void EndUpdateHeader(SubDocument header)
        {
            header.EndUpdate();
        }
    }

    public class ShapeCollection
    {
        private readonly SubDocument document;

        internal ShapeCollection(SubDocument document)
        {
            this.document = document;
        }

        /// <summary>Puts a floating text box (VML) at the position, placed relative to the page.</summary>
        public Shape InsertTextBox(DocumentPosition position)
        {
            var paragraphs = document.Content.Paragraphs();
            var paragraph = paragraphs.FirstOrDefault() ?? document.Story.AppendChild(new W.Paragraph());
            var content = new W.TextBoxContent(new W.Paragraph());
            var shape = new Vml.Shape(new Vml.TextBox(content))
            {
                Id = "TextBox" + Guid.NewGuid().ToString("N").Substring(0, 8),
                Filled = false,
                Stroked = false
            };
            paragraph.AppendChild(new W.Run(new W.Picture(shape)));
            var result = new Shape(shape, new SubDocument(document.Holder, () => content));
            result.Update();
            return result;
        }
    }

    public class ShapeFormat
    {
        internal ShapeFormat(TextBox textBox)
        {
            TextBox = textBox;
        }

        public TextBox TextBox { get; }
    }

    public class TextBox
    {
        private readonly Shape shape;
        private TextBoxSizeRule heightRule = TextBoxSizeRule.Auto;

        internal TextBox(Shape shape, SubDocument document)
        {
            this.shape = shape;
            Document = document;
        }

        public SubDocument Document { get; }

        public TextBoxSizeRule HeightRule
        {
            get { return heightRule; }
            set
            {
                heightRule = value;
                shape.Update();
            }
        }
    }

    public class Shape
    {
        private readonly Vml.Shape element;
        private float rotation;
        private SizeF size = new SizeF(600f, 300f);
        private PointF offset;

        internal Shape(Vml.Shape element, SubDocument document)
        {
            this.element = element;
            ShapeFormat = new ShapeFormat(new TextBox(this, document));
        }

        public ShapeFormat ShapeFormat { get; }

        public float RotationAngle
        {
            get { return rotation; }
            set { rotation = value; Update(); }
        }

        /// <summary>Size in documents (1/300 of an inch).</summary>
        public SizeF Size
        {
            get { return size; }
            set { size = value; Update(); }
        }

        /// <summary>Place from the page's top left corner, in documents.</summary>
        public PointF Offset
        {
            get { return offset; }
            set { offset = value; Update(); }
        }

        internal void Update()
        {
            Func<float, string> pt = d => (d * 72f / 300f).ToString("0.##", CultureInfo.InvariantCulture) + "pt";
            element.Style = "position:absolute;margin-left:" + pt(offset.X) + ";margin-top:" + pt(offset.Y) + ";width:" + pt(size.Width)
                + ";height:" + pt(size.Height) + ";rotation:" + rotation.ToString(CultureInfo.InvariantCulture)
                + ";z-index:-251658240;mso-position-horizontal-relative:page;mso-position-vertical-relative:page"
                + (ShapeFormat?.TextBox.HeightRule == TextBoxSizeRule.Auto ? ";mso-fit-shape-to-text:t" : string.Empty);
        }
    }
}
