// Stand-in for DevExpress.Pdf (DevExpress): the PDF document processor. Loading, merging, splitting, document
// properties, form fields and encryption are handed to PDFsharp; page pictures to PdfPig (DevExpress.Pdf.Drawing).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using DevExpress.Pdf.Drawing;
using DevExpress.Pdf.Editing;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using SharpDocument = PdfSharp.Pdf.PdfDocument;

namespace DevExpress.Pdf
{
    public class PdfDocumentProcessor : IDisposable
    {
        private SharpDocument document;
        private SharpDocument importCopy;
        private byte[] source;
        private string outputFile;

        public PdfDocument Document { get; private set; }

        internal SharpDocument Sharp => document;

        public void LoadDocument(string path)
        {
            LoadDocument(File.ReadAllBytes(path));
        }

        public void LoadDocument(Stream stream)
        {
            var memory = new MemoryStream();
            stream.CopyTo(memory);
            LoadDocument(memory.ToArray());
        }

        private void LoadDocument(byte[] bytes)
        {
            Release();
            source = bytes;
            // Text fields of a form read their font as they are opened.
            DevExpress.Docs.PdfFonts.Install();
            document = PdfReader.Open(new MemoryStream(bytes), PdfDocumentOpenMode.Modify);
            Document = new PdfDocument(this);
        }

        /// <summary>Starts a new document that CloseDocument writes to path.</summary>
        public void CreateEmptyDocument(string path)
        {
            Release();
            document = new SharpDocument();
            outputFile = path;
            Document = new PdfDocument(this);
        }

        public void AppendDocument(string path)
        {
            using (var appended = PdfReader.Open(path, PdfDocumentOpenMode.Import))
            {
                foreach (var page in appended.Pages)
                {
                    document.AddPage(page);
                }
            }
        }

        public void SaveDocument(string path)
        {
            SaveDocument(path, null);
        }

        public void SaveDocument(string path, PdfSaveOptions options)
        {
            Document.WriteProperties();
            options?.EncryptionOptions?.ApplyTo(document);
            using (var output = File.Create(path))
            {
                document.Save(output, false);
            }
        }

        public void CloseDocument()
        {
            if (document != null && outputFile != null)
            {
                Document.WriteProperties();
                document.Save(outputFile);
            }
            Release();
        }

        public PdfFormData GetFormData()
        {
            return PdfFormFields.Read(document);
        }

        public void ApplyFormData(PdfFormData data)
        {
            PdfFormFields.Write(document, data);
        }

        /// <summary>Renders a page (numbered from 1) of the document as loaded, largestEdgeLength pixels on its longer side.</summary>
        public Bitmap CreateBitmap(int pageNumber, int largestEdgeLength)
        {
            return PdfPageRenderer.Render(source, pageNumber - 1, largestEdgeLength);
        }

        internal PdfSharp.Pdf.PdfPage ImportPage(int index)
        {
            if (importCopy == null)
            {
                if (source == null)
                {
                    throw new InvalidOperationException("Pages can only be taken from a loaded document.");
                }
                importCopy = PdfReader.Open(new MemoryStream(source), PdfDocumentOpenMode.Import);
            }
            return importCopy.Pages[index];
        }

        private void Release()
        {
            importCopy?.Dispose();
            importCopy = null;
            document?.Dispose();
            document = null;
            Document = null;
            source = null;
            outputFile = null;
        }

        public void Dispose()
        {
            Release();
        }
    }

    public class PdfDocument
    {
        private static readonly string[] standardKeys = { "/Title", "/Author", "/Subject", "/Keywords", "/Creator", "/Producer", "/CreationDate", "/ModDate", "/Trapped" };
        private readonly PdfDocumentProcessor processor;

        internal PdfDocument(PdfDocumentProcessor processor)
        {
            this.processor = processor;
            Pages = new PdfPageCollection(processor);
            foreach (var key in processor.Sharp.Info.Elements.Keys.Where(k => !standardKeys.Contains(k)))
            {
                var value = processor.Sharp.Info.Elements[key];
                CustomProperties[key.TrimStart('/')] = value is PdfString s ? s.Value : value?.ToString();
            }
        }

        public string Author
        {
            get { return processor.Sharp.Info.Author; }
            set { processor.Sharp.Info.Author = value; }
        }

        public IDictionary<string, string> CustomProperties { get; } = new Dictionary<string, string>();

        public PdfPageCollection Pages { get; }

        internal void WriteProperties()
        {
            foreach (var property in CustomProperties)
            {
                processor.Sharp.Info.Elements["/" + property.Key] = new PdfString(property.Value ?? string.Empty);
            }
        }
    }

    public class PdfPage
    {
        internal PdfPage(PdfDocumentProcessor owner, int index)
        {
            Owner = owner;
            Index = index;
        }

        internal PdfDocumentProcessor Owner { get; }
        internal int Index { get; }
    }

    public class PdfPageCollection : IEnumerable<PdfPage>
    {
        private readonly PdfDocumentProcessor processor;

        internal PdfPageCollection(PdfDocumentProcessor processor)
        {
            this.processor = processor;
        }

        public int Count => processor.Sharp.PageCount;

        public PdfPage this[int index] => new PdfPage(processor, index);

        /// <summary>Adds a page of this or another processor's document at the end.</summary>
        public void Add(PdfPage page)
        {
            processor.Sharp.AddPage(page.Owner.ImportPage(page.Index));
        }

        public IEnumerator<PdfPage> GetEnumerator()
        {
            for (int i = 0; i < Count; i++)
            {
                yield return this[i];
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>The form fields of a document by name (a dotted name reaches a field inside another).</summary>
    public class PdfFormData
    {
        private readonly Dictionary<string, PdfFormData> fields = new Dictionary<string, PdfFormData>();
        private object value;

        internal PdfFormData(string name, object value)
        {
            Name = name;
            this.value = value;
        }

        public string Name { get; }

        public object Value
        {
            get { return value; }
            set
            {
                this.value = value;
                Changed = true;
            }
        }

        internal bool Changed { get; private set; }

        internal IEnumerable<PdfFormData> Fields => fields.Values;

        internal void Add(PdfFormData field)
        {
            fields[field.Name] = field;
        }

        public PdfFormData this[string name] => fields[name];
    }

    public class PdfSaveOptions
    {
        public PdfEncryptionOptions EncryptionOptions { get; set; }
    }

    public enum PdfEncryptionAlgorithm
    {
        ARC4,
        AES128,
        AES256
    }

    public enum PdfDocumentPrintingPermissions
    {
        NotAllowed,
        LowQuality,
        Allowed
    }

    public enum PdfDocumentDataExtractionPermissions
    {
        NotAllowed,
        Accessibility,
        Allowed
    }

    public enum PdfDocumentModificationPermissions
    {
        NotAllowed,
        DocumentAssembling,
        Allowed
    }

    public enum PdfDocumentInteractivityPermissions
    {
        NotAllowed,
        FormFillingAndSigning,
        CommentingFillingAndSigning,
        Allowed
    }

    public class PdfEncryptionOptions
    {
        public string OwnerPasswordString { get; set; }
        public string UserPasswordString { get; set; }
        public PdfEncryptionAlgorithm Algorithm { get; set; } = PdfEncryptionAlgorithm.AES128;
        public PdfDocumentPrintingPermissions PrintingPermissions { get; set; } = PdfDocumentPrintingPermissions.Allowed;
        public PdfDocumentDataExtractionPermissions DataExtractionPermissions { get; set; } = PdfDocumentDataExtractionPermissions.Allowed;
        public PdfDocumentModificationPermissions ModificationPermissions { get; set; } = PdfDocumentModificationPermissions.Allowed;
        public PdfDocumentInteractivityPermissions InteractivityPermissions { get; set; } = PdfDocumentInteractivityPermissions.Allowed;

        internal void ApplyTo(SharpDocument document)
        {
            var settings = document.SecuritySettings;
            settings.UserPassword = UserPasswordString;
            settings.OwnerPassword = OwnerPasswordString;
            settings.PermitPrint = PrintingPermissions != PdfDocumentPrintingPermissions.NotAllowed;
            settings.PermitFullQualityPrint = PrintingPermissions == PdfDocumentPrintingPermissions.Allowed;
            settings.PermitExtractContent = DataExtractionPermissions == PdfDocumentDataExtractionPermissions.Allowed;
            settings.PermitAssembleDocument = ModificationPermissions != PdfDocumentModificationPermissions.NotAllowed;
            settings.PermitModifyDocument = ModificationPermissions == PdfDocumentModificationPermissions.Allowed;
            settings.PermitFormsFill = InteractivityPermissions != PdfDocumentInteractivityPermissions.NotAllowed;
            settings.PermitAnnotations = InteractivityPermissions >= PdfDocumentInteractivityPermissions.CommentingFillingAndSigning;
            var handler = document.SecurityHandler;
            switch (Algorithm)
            {
                case PdfEncryptionAlgorithm.ARC4:
                    handler.SetEncryptionToV2With128Bits();
                    break;
                case PdfEncryptionAlgorithm.AES128:
                    handler.SetEncryptionToV4UsingAES(true);
                    break;
                default:
                    handler.SetEncryptionToV5(true);
                    break;
            }
        }
    }

    public delegate void PdfPrintPageEventHandler(object sender, PdfPrintPageEventArgs e);

    public class PdfPrintPageEventArgs : PrintPageEventArgs
    {
        public PdfPrintPageEventArgs(PrintPageEventArgs e, int pageNumber, int pageCount)
            : base(e.Graphics, e.MarginBounds, e.PageBounds, e.PageSettings)
        {
            PageNumber = pageNumber;
            PageCount = pageCount;
            HasMorePages = pageNumber < pageCount;
        }

        public int PageNumber { get; }
        public int PageCount { get; }
    }
}
