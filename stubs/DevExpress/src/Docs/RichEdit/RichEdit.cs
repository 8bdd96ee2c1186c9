// Stand-in for DevExpress.XtraRichEdit (DevExpress): the rich text document server and the editor control, with the
// commands, services and menus the editor forms use. The document is a Word package kept by
// DevExpress.Office.Internal (DocumentFormat.OpenXml); the control edits its text in a Windows Forms RichTextBox;
// PDF export goes through PDFsharp.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Office.Internal;
using DevExpress.XtraDialogs;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit.Commands;
using DevExpress.XtraRichEdit.Menu;
using DevExpress.XtraRichEdit.Services;

namespace DevExpress.XtraRichEdit
{
    public enum DocumentFormat
    {
        Undefined,
        PlainText,
        Rtf,
        Html,
        OpenXml,
        Doc
    }

    [Flags]
    public enum RichEditMenuType
    {
        None = 0,
        Text = 1,
        Header = 2,
        Footer = 4
    }

    public interface IRichEditControl
    {
        Document Document { get; }
        bool ReadOnly { get; }
        void SaveDocument();
        void SaveDocument(string fileName, DocumentFormat format);
    }

    public class RichEditDocumentServer : IDisposable
    {
        private readonly DocumentModelHolder holder = new DocumentModelHolder();

        public RichEditDocumentServer()
        {
            Document = new Document(holder);
        }

        public Document Document { get; }
        public float DpiX => 96f;
        public float DpiY => 96f;

        public string RtfText
        {
            get { return Document.RtfText; }
            set { Document.RtfText = value; }
        }

        public string Text => Document.Text;

        public void LoadDocument(string fileName)
        {
            Document.LoadDocument(fileName);
        }

        public void SaveDocument(string fileName, DocumentFormat format)
        {
            Document.SaveDocument(fileName, format);
        }

        public void ExportToPdf(string fileName)
        {
            ExportToPdf(fileName, null);
        }

        public void ExportToPdf(string fileName, PdfExportOptions options)
        {
            using (var file = File.Create(fileName))
            {
                ExportToPdf(file, options);
            }
        }

        public void ExportToPdf(Stream stream, PdfExportOptions options)
        {
            DocumentPdfWriter.Write(holder.Model, stream, options ?? new PdfExportOptions());
        }

        public void Dispose()
        {
            holder.Model.Dispose();
        }
    }

    public class DocumentSaveOptions
    {
        public DocumentFormat CurrentFormat { get; set; } = DocumentFormat.Undefined;
        public DocumentFormat DefaultFormat { get; set; } = DocumentFormat.OpenXml;
        public string CurrentFileName { get; set; } = string.Empty;
    }

    public class RichEditControlOptions
    {
        public DocumentSaveOptions DocumentSaveOptions { get; } = new DocumentSaveOptions();
    }

    public class BeforeExportEventArgs : EventArgs
    {
        public BeforeExportEventArgs(DocumentFormat format, string fileName)
        {
            DocumentFormat = format;
            FileName = fileName;
        }

        public DocumentFormat DocumentFormat { get; }
        public string FileName { get; }
    }

    public delegate void BeforeExportEventHandler(object sender, BeforeExportEventArgs e);

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(RichEditMenuType menuType, RichEditPopupMenu menu)
        {
            MenuType = menuType;
            Menu = menu;
        }

        public RichEditMenuType MenuType { get; }
        public RichEditPopupMenu Menu { get; set; }
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class RichEditControl : UserControl, IRichEditControl
    {
        private readonly DocumentModelHolder holder = new DocumentModelHolder();
        private readonly RichTextBox box;
        private readonly Dictionary<Type, object> services = new Dictionary<Type, object>();
        private string shown = string.Empty;
        private bool showing;
        private bool typing;

        public RichEditControl()
        {
            box = new RichTextBox
            {
                Dock = DockStyle.Fill,
                BorderStyle = BorderStyle.None,
                AcceptsTab = true,
                DetectUrls = false,
                HideSelection = false
            };
            Controls.Add(box);
            Document = new Document(holder) { Caret = () => box.SelectionStart };
            holder.Changed += (sender, e) => ShowDocument();
            box.TextChanged += Box_TextChanged;
            box.MouseUp += Box_MouseUp;
            box.KeyDown += Box_KeyDown;
            services[typeof(IRichEditCommandFactoryService)] = new RichEditCommandFactoryService(this);
        }

        public Document Document { get; }
        public RichEditControlOptions Options { get; } = new RichEditControlOptions();

        /// <summary>The ribbon or bar manager whose menus the control uses.</summary>
        public object MenuManager { get; set; }

        [DefaultValue(false)]
        public bool ReadOnly
        {
            get { return box.ReadOnly; }
            set { box.ReadOnly = value; }
        }

        public override string Text
        {
            get { return Document.Text; }
            set { Document.LoadDocument(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(value ?? string.Empty)), DocumentFormat.PlainText); }
        }

        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event BeforeExportEventHandler BeforeExport;

        public T GetService<T>() where T : class
        {
            object service;
            return services.TryGetValue(typeof(T), out service) ? (T)service : null;
        }

        public void ReplaceService<T>(T service) where T : class
        {
            services[typeof(T)] = service;
        }

        public void LoadDocument(string fileName)
        {
            LoadDocument(fileName, RichEditFileDialogs.FormatOf(fileName));
        }

        public void LoadDocument(string fileName, DocumentFormat format)
        {
            Document.LoadDocument(fileName, format);
            Options.DocumentSaveOptions.CurrentFileName = fileName;
            Options.DocumentSaveOptions.CurrentFormat = format == DocumentFormat.Undefined ? Options.DocumentSaveOptions.DefaultFormat : format;
        }

        /// <summary>Opens a file as the start of a new document: saving asks for a name.</summary>
        public void LoadDocumentTemplate(string fileName)
        {
            Document.LoadDocument(fileName);
            Options.DocumentSaveOptions.CurrentFileName = string.Empty;
        }

        public void SaveDocument()
        {
            var options = Options.DocumentSaveOptions;
            if (string.IsNullOrEmpty(options.CurrentFileName) || options.CurrentFormat == DocumentFormat.Doc || options.CurrentFormat == DocumentFormat.Undefined)
            {
                GetService<IRichEditCommandFactoryService>().CreateCommand(RichEditCommandId.FileSaveAs)?.Execute();
                return;
            }
            SaveDocument(options.CurrentFileName, options.CurrentFormat);
        }

        public void SaveDocument(string fileName, DocumentFormat format)
        {
            BeforeExport?.Invoke(this, new BeforeExportEventArgs(format, fileName));
            Document.SaveDocument(fileName, format);
            Options.DocumentSaveOptions.CurrentFileName = fileName;
            Options.DocumentSaveOptions.CurrentFormat = format;
        }

        private void ShowDocument()
        {
            shown = Document.Content.GetText();
            if (typing)
            {
                return;
            }
            showing = true;
            var caret = box.SelectionStart;
            box.Text = shown;
            box.SelectionStart = Math.Min(caret, shown.Length);
            showing = false;
        }

        /// <summary>Applies what was typed to the document: the changed middle between unchanged start and end.</summary>
        private void Box_TextChanged(object sender, EventArgs e)
        {
            if (showing)
            {
                return;
            }
            var now = box.Text;
            int prefix = 0;
            while (prefix < now.Length && prefix < shown.Length && now[prefix] == shown[prefix]) prefix++;
            int suffix = 0;
            while (suffix < now.Length - prefix && suffix < shown.Length - prefix && now[now.Length - 1 - suffix] == shown[shown.Length - 1 - suffix]) suffix++;
            typing = true;
            try
            {
                Document.Edit(prefix, shown.Length - prefix - suffix, now.Substring(prefix, now.Length - prefix - suffix));
            }
            finally
            {
                typing = false;
            }
        }

        private void Box_KeyDown(object sender, KeyEventArgs e)
        {
            RichEditCommandId? id = e.KeyData == (Keys.Control | Keys.S) ? RichEditCommandId.FileSave
                : e.KeyData == Keys.F12 ? RichEditCommandId.FileSaveAs : (RichEditCommandId?)null;
            if (id.HasValue)
            {
                GetService<IRichEditCommandFactoryService>().CreateCommand(id.Value)?.Execute();
                e.Handled = true;
            }
        }

        private void Box_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }
            if (box.SelectionLength == 0)
            {
                box.SelectionStart = box.GetCharIndexFromPosition(e.Location);
            }
            var menu = new RichEditPopupMenu();
            menu.Items.Add(new RichEditMenuItem("Wytnij", (s, a) => box.Cut()));
            menu.Items.Add(new RichEditMenuItem("Kopiuj", (s, a) => box.Copy()));
            menu.Items.Add(new RichEditMenuItem("Wklej", (s, a) => box.Paste()));
            var args = new PopupMenuShowingEventArgs(RichEditMenuType.Text, menu);
            PopupMenuShowing?.Invoke(this, args);
            if (args.Menu == null || args.Menu.Items.Count == 0)
            {
                return;
            }
            var strip = new ContextMenuStrip();
            foreach (var item in args.Menu.Items)
            {
                if (item.BeginGroup && strip.Items.Count > 0)
                {
                    strip.Items.Add(new ToolStripSeparator());
                }
                var current = item;
                strip.Items.Add(item.Caption, null, (s, a) => current.PerformClick());
            }
            strip.Show(box, e.Location);
        }

        /// <summary>The word at the caret, for the spell checker's menu.</summary>
        internal DocumentRange WordAtCaret(out string word)
        {
            var text = Document.Content.GetText();
            int start = Math.Min(box.SelectionStart, text.Length), end = start;
            while (start > 0 && char.IsLetter(text[start - 1])) start--;
            while (end < text.Length && char.IsLetter(text[end])) end++;
            word = text.Substring(start, end - start);
            return end > start ? Document.RangeAt(start, end - start) : null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                holder.Model.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraRichEdit.Menu
{
    public class RichEditMenuItem
    {
        public RichEditMenuItem(string caption, EventHandler click)
        {
            Caption = caption;
            Click += click;
        }

        public string Caption { get; set; }
        public bool BeginGroup { get; set; }

        public event EventHandler Click;

        internal void PerformClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }
    }

    public class RichEditPopupMenu
    {
        public List<RichEditMenuItem> Items { get; } = new List<RichEditMenuItem>();
    }
}

namespace DevExpress.XtraRichEdit.Commands
{
    public enum RichEditCommandId
    {
        None,
        FileNew,
        FileOpen,
        FileSave,
        FileSaveAs,
        Print
    }

    public abstract class RichEditCommand
    {
        protected RichEditCommand(IRichEditControl control)
        {
            Control = control;
        }

        public IRichEditControl Control { get; }

        public bool IsContentEditable => !Control.ReadOnly;

        public virtual void Execute()
        {
            ExecuteCore();
        }

        protected abstract void ExecuteCore();
    }

    /// <summary>Saves to the file the document came from; a document without one is saved as a new file.</summary>
    public class SaveDocumentCommand : RichEditCommand
    {
        public SaveDocumentCommand(IRichEditControl control)
            : base(control)
        {
        }

        protected override void ExecuteCore()
        {
            Control.SaveDocument();
        }
    }

    public class SaveDocumentAsCommand : RichEditCommand
    {
        public SaveDocumentAsCommand(IRichEditControl control)
            : base(control)
        {
        }

        protected override void ExecuteCore()
        {
            using (var dialog = new SaveFileDialog { Filter = RichEditFileDialogs.Filter, OverwritePrompt = true })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    var format = RichEditFileDialogs.FormatOf(dialog.FileName);
                    Control.SaveDocument(dialog.FileName, format == DocumentFormat.Undefined || format == DocumentFormat.Doc ? DocumentFormat.OpenXml : format);
                }
            }
        }
    }
}

namespace DevExpress.XtraRichEdit.Services
{
    public interface IRichEditCommandFactoryService
    {
        RichEditCommand CreateCommand(RichEditCommandId id);
    }

    internal class RichEditCommandFactoryService : IRichEditCommandFactoryService
    {
        private readonly IRichEditControl control;

        public RichEditCommandFactoryService(IRichEditControl control)
        {
            this.control = control;
        }

        public RichEditCommand CreateCommand(RichEditCommandId id)
        {
            switch (id)
            {
                case RichEditCommandId.FileSave:
                    return new SaveDocumentCommand(control);
                case RichEditCommandId.FileSaveAs:
                    return new SaveDocumentAsCommand(control);
                default:
                    return null;
            }
        }
    }
}

namespace DevExpress.XtraDialogs
{
    /// <summary>File types of the rich text editor's open and save dialogs.</summary>
    internal static class RichEditFileDialogs
    {
        public const string Filter = "Word (*.docx)|*.docx|Rich Text (*.rtf)|*.rtf|Tekst (*.txt)|*.txt";

        public static XtraRichEdit.DocumentFormat FormatOf(string fileName)
        {
            switch (Path.GetExtension(fileName ?? string.Empty).ToLowerInvariant())
            {
                case ".docx":
                case ".docm":
                case ".dotx":
                    return XtraRichEdit.DocumentFormat.OpenXml;
                case ".rtf":
                    return XtraRichEdit.DocumentFormat.Rtf;
                case ".txt":
                    return XtraRichEdit.DocumentFormat.PlainText;
                case ".doc":
                    return XtraRichEdit.DocumentFormat.Doc;
                default:
                    return XtraRichEdit.DocumentFormat.Undefined;
            }
        }
    }
}

namespace DevExpress.Office.Utils
{
    public static class Units
    {
        /// <summary>Pixels at the given resolution to documents (1/300 of an inch).</summary>
        public static float PixelsToDocumentsF(float pixels, float dpi)
        {
            return pixels * 300f / dpi;
        }
    }
}

namespace DevExpress.Utils
{
    public static class Guard
    {
        public static void ArgumentNotNull(object value, string name)
        {
            if (value == null)
            {
                throw new ArgumentNullException(name);
            }
        }
    }
}
