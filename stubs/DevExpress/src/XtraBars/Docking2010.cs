// Stand-in for the DevExpress WinForms controls, built on Windows Forms: the document manager and its widget view.
// The view shows its documents as captioned panels in the container control, split as its docking containers say
// (side by side or stacked, each by its relative size); a document's control comes from QueryControl. A document
// whose control is hidden leaves the layout until it shows again; the close button on a caption closes the document
// (it leaves Documents, its control is disposed). The layout is saved and restored as XML, documents by ControlName.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Docking2010.Views.Widget;

namespace DevExpress.XtraBars.Docking2010
{
    public class ViewCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views)
        {
            foreach (var view in views)
                Add(view);
        }
    }

    public class DocumentManager : Component, ISupportInitialize
    {
        private Control containerControl;
        private BaseView view;

        public DocumentManager()
        {
        }

        public DocumentManager(IContainer container) : this()
        {
            container?.Add(this);
        }

        public ViewCollection ViewCollection { get; } = new ViewCollection();

        public BaseView View
        {
            get { return view; }
            set
            {
                view = value;
                if (view != null)
                {
                    view.Manager = this;
                    if (!ViewCollection.Contains(view))
                        ViewCollection.Add(view);
                }
                Attach();
            }
        }

        /// <summary>The control the view shows its documents in.</summary>
        public Control ContainerControl
        {
            get { return containerControl; }
            set { containerControl = value; Attach(); }
        }

        private void Attach()
        {
            if (containerControl == null || view == null)
                return;
            if (containerControl.IsHandleCreated)
                view.Show(containerControl);
            else
                containerControl.HandleCreated += Container_HandleCreated;
        }

        private void Container_HandleCreated(object sender, EventArgs e)
        {
            containerControl.HandleCreated -= Container_HandleCreated;
            view?.Show(containerControl);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (var v in ViewCollection)
                    v.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views
{
    public class QueryControlEventArgs : EventArgs
    {
        public QueryControlEventArgs(BaseDocument document)
        {
            Document = document;
        }

        public BaseDocument Document { get; private set; }
        public Control Control { get; set; }
    }

    public delegate void QueryControlEventHandler(object sender, QueryControlEventArgs e);

    public class BaseDocumentProperties
    {
        public DefaultBoolean AllowMaximize { get; set; }
        public DefaultBoolean AllowDragging { get; set; }
        public DefaultBoolean AllowFloat { get; set; }
    }

    public class BaseDocument : Component, ISupportInitialize
    {
        private string caption;

        internal event EventHandler CaptionChanged;

        public string ControlName { get; set; }
        public string ControlTypeName { get; set; }
        public Control Control { get; internal set; }
        public BaseDocumentProperties Properties { get; } = new BaseDocumentProperties();
        public BaseView Manager { get; internal set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value; CaptionChanged?.Invoke(this, EventArgs.Empty); }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class DocumentCollection : Collection<BaseDocument>
    {
        public void AddRange(BaseDocument[] documents)
        {
            foreach (var document in documents)
                Add(document);
        }
    }

    public class BaseView : Component, ISupportInitialize
    {
        private readonly HashSet<Control> tracked = new HashSet<Control>();
        private HashSet<Control> laidOut = new HashSet<Control>();
        private bool arranging;

        public event QueryControlEventHandler QueryControl;

        public DocumentCollection Documents { get; } = new DocumentCollection();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DevExpress.XtraBars.Docking2010.DocumentManager Manager { get; internal set; }
        public Orientation Orientation { get; set; }

        /// <summary>Where the documents show (set when the container control has a handle).</summary>
        protected Control Host { get; private set; }

        internal void Show(Control container)
        {
            if (Host != null)
                return;
            var host = new Panel { Dock = DockStyle.Fill, Name = "documentHost" };
            container.Controls.Add(host);
            host.BringToFront();
            Host = host;
            foreach (var document in Documents)
                EnsureControl(document);
            Arrange();
        }

        protected void EnsureControl(BaseDocument document)
        {
            document.Manager = this;
            if (document.Control == null)
            {
                var args = new QueryControlEventArgs(document);
                QueryControl?.Invoke(this, args);
                document.Control = args.Control;
            }
            Track(document.Control);
        }

        /// <summary>A document's control shows while it is visible: hiding it takes its document out of the layout, showing it puts it back.</summary>
        private void Track(Control control)
        {
            if (control != null && tracked.Add(control))
                control.VisibleChanged += Control_VisibleChanged;
        }

        private void Control_VisibleChanged(object sender, EventArgs e)
        {
            var control = (Control)sender;
            // Under a parent that does not show, Visible does not tell the control's own state.
            if (arranging || Host == null || Host.IsDisposed || control.IsDisposed || (control.Parent != null && !control.Parent.Visible))
                return;
            if (control.Visible != laidOut.Contains(control))
                Arrange();
        }

        /// <summary>Whether the document takes a place in the layout: its control is not hidden or disposed.</summary>
        protected static bool Shows(BaseDocument document)
        {
            return document.Control == null || (!document.Control.IsDisposed && document.Control.Visible);
        }

        /// <summary>Adds a document that shows the control.</summary>
        public BaseDocument AddDocument(Control control)
        {
            var document = CreateDocument();
            document.Control = control;
            document.Caption = control?.Text;
            document.ControlName = control?.Name;
            document.Manager = this;
            Track(control);
            Documents.Add(document);
            OnDocumentAdded(document);
            Arrange();
            return document;
        }

        /// <summary>Closes a document as its close button does: the document leaves the view and its control is disposed.</summary>
        private void Close(BaseDocument document)
        {
            if (!Documents.Remove(document))
                return;
            OnDocumentRemoved(document);
            Arrange();
            document.Control?.Dispose();
        }

        protected virtual BaseDocument CreateDocument()
        {
            return new BaseDocument();
        }

        protected virtual void OnDocumentAdded(BaseDocument document)
        {
        }

        protected virtual void OnDocumentRemoved(BaseDocument document)
        {
        }

        /// <summary>Places the documents' panels in the host.</summary>
        protected void Arrange()
        {
            if (Host == null || Host.IsDisposed)
                return;
            arranging = true;
            try
            {
                Host.SuspendLayout();
                // The documents' controls are taken out of the old panels before these go, so that they live on.
                foreach (var panel in Panels(Host))
                    panel.Release();
                foreach (Control c in Host.Controls.Cast<Control>().ToList())
                    c.Dispose();
                Host.Controls.Clear();
                var layout = CreateLayout();
                layout.Dock = DockStyle.Fill;
                Host.Controls.Add(layout);
                laidOut = new HashSet<Control>(Panels(layout).Select(p => p.Document.Control).Where(c => c != null));
                Host.ResumeLayout(true);
            }
            finally
            {
                arranging = false;
            }
        }

        private static IEnumerable<DocumentPanel> Panels(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is DocumentPanel panel)
                    yield return panel;
                else
                    foreach (var inner in Panels(c))
                        yield return inner;
            }
        }

        protected virtual Control CreateLayout()
        {
            var documents = Documents.ToList();
            documents.ForEach(EnsureControl);
            return Split(documents.Where(Shows).ToList(), Orientation, null);
        }

        /// <summary>Documents side by side (horizontal) or stacked, each by its weight (equal when none).</summary>
        protected Control Split(List<BaseDocument> documents, Orientation orientation, List<double> weights)
        {
            var parts = documents.Select(d => (Control)new DocumentPanel(this, d, Appearance)).ToList();
            return Split(parts, orientation, weights);
        }

        protected static Control Split(List<Control> parts, Orientation orientation, List<double> weights)
        {
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, Margin = new System.Windows.Forms.Padding(0) };
            bool horizontal = orientation == Orientation.Horizontal;
            if (horizontal)
                table.RowCount = 1;
            else
                table.ColumnCount = 1;
            for (int i = 0; i < parts.Count; i++)
            {
                float w = (float)(weights != null && i < weights.Count && weights[i] > 0 ? weights[i] : 1.0);
                if (horizontal)
                {
                    table.ColumnCount = parts.Count;
                    table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, w));
                    table.Controls.Add(parts[i], i, 0);
                }
                else
                {
                    table.RowCount = parts.Count;
                    table.RowStyles.Add(new RowStyle(SizeType.Percent, w));
                    table.Controls.Add(parts[i], 0, i);
                }
                parts[i].Dock = DockStyle.Fill;
            }
            if (horizontal)
                table.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
            else
                table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            return table;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>A document: its caption (with the close button) above its control.</summary>
        protected class DocumentPanel : Panel
        {
            private readonly Label caption;

            public DocumentPanel(BaseView view, BaseDocument document, AppearanceObject appearance)
            {
                Document = document;
                Margin = new System.Windows.Forms.Padding(4);
                BorderStyle = BorderStyle.FixedSingle;
                var bar = new Panel { Dock = DockStyle.Top, Height = 26, BackColor = SystemColors.ControlLight };
                caption = new Label { Text = document.Caption, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, UseMnemonic = false };
                if (appearance?.Font != null)
                    caption.Font = appearance.Font;
                var close = new Button { Name = "close", Text = "\u00d7", Dock = DockStyle.Right, Width = 26, FlatStyle = FlatStyle.Flat, TabStop = false };
                close.FlatAppearance.BorderSize = 0;
                close.Click += (s, e) => view.Close(document);
                bar.Controls.Add(caption);
                bar.Controls.Add(close);
                document.CaptionChanged += Document_CaptionChanged;
                if (document.Control != null)
                {
                    document.Control.Dock = DockStyle.Fill;
                    Controls.Add(document.Control);
                }
                Controls.Add(bar);
            }

            public BaseDocument Document { get; }

            private void Document_CaptionChanged(object sender, EventArgs e)
            {
                caption.Text = Document.Caption;
            }

            /// <summary>Takes the document's control out before the panel goes, so that it lives on.</summary>
            public void Release()
            {
                Document.CaptionChanged -= Document_CaptionChanged;
                if (Document.Control != null && Document.Control.Parent == this)
                    Controls.Remove(Document.Control);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The controls of hidden documents are in no panel: they go with the view.
            if (disposing)
            {
                foreach (var document in Documents)
                {
                    if (document.Control != null && document.Control.Parent == null)
                        document.Control.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }

}

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    public class Length
    {
        public double UnitValue { get; set; } = 1;
    }

    public class DockingContainerSize
    {
        public Length Width { get; } = new Length();
        public Length Height { get; } = new Length();
    }

    public class DockingContainerCollection : Collection<DockingContainer>
    {
        public void AddRange(DockingContainer[] nodes)
        {
            foreach (var node in nodes)
                Add(node);
        }
    }

    /// <summary>A node of a view's layout: a document, or nodes side by side or stacked.</summary>
    public class DockingContainer
    {
        public DockingContainerCollection Nodes { get; } = new DockingContainerCollection();
        public Orientation Orientation { get; set; }
        public DockingContainerSize Size { get; } = new DockingContainerSize();
    }

}

namespace DevExpress.XtraBars.Docking2010.Views.Widget
{
    public enum LayoutMode
    {
        StackLayout,
        TableLayout,
        FlowLayout,
        FreeLayout
    }

    public enum ItemDragStyle
    {
        Default,
        DockingHints,
        FullItem
    }

    public class WidgetDockingContainer : DockingContainer
    {
        public Document Element { get; set; }
    }

    public class Document : BaseDocument
    {
        public Length FreeLayoutWidth { get; } = new Length();
        public Length FreeLayoutHeight { get; } = new Length();
    }

    public class DefinitionLength
    {
        public double UnitValue { get; set; } = 1;
    }

    public class ColumnDefinition : ISupportInitialize
    {
        public DefinitionLength Length { get; } = new DefinitionLength();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RowDefinition : ColumnDefinition
    {
    }

    public class DocumentList : List<Document>
    {
    }

    public class StackGroup : ISupportInitialize
    {
        public DocumentList Items { get; } = new DocumentList();
        public DefinitionLength Length { get; } = new DefinitionLength();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class FreeLayoutProperties
    {
        public DefaultBoolean EnableStickySplitters { get; set; }
        public DocumentList FreeLayoutItems { get; } = new DocumentList();
        public ItemDragStyle ItemDragStyle { get; set; }
    }

    public class WidgetView : BaseView
    {
        public DefaultBoolean AllowDocumentStateChangeAnimation { get; set; }
        public AppearanceObject AppearanceActiveDocumentCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDocumentCaption { get; } = new AppearanceObject();
        public List<ColumnDefinition> Columns { get; } = new List<ColumnDefinition>();
        public List<RowDefinition> Rows { get; } = new List<RowDefinition>();
        public List<StackGroup> StackGroups { get; } = new List<StackGroup>();
        public FreeLayoutProperties FreeLayoutProperties { get; } = new FreeLayoutProperties();
        public LayoutMode LayoutMode { get; set; }
        public WidgetDockingContainer RootContainer { get; } = new WidgetDockingContainer();

        protected override BaseDocument CreateDocument()
        {
            return new Document();
        }

        /// <summary>A document added later goes beside the others (into the free layout, or the first stack group).</summary>
        protected override void OnDocumentAdded(BaseDocument document)
        {
            if (!(document is Document d))
                return;
            if (LayoutMode == LayoutMode.FreeLayout)
            {
                FreeLayoutProperties.FreeLayoutItems.Add(d);
                RootContainer.Nodes.Add(new WidgetDockingContainer { Element = d });
            }
            else if (StackGroups.Count > 0)
            {
                StackGroups[0].Items.Add(d);
            }
        }

        /// <summary>A closed document leaves the layout; a node left empty goes with it.</summary>
        protected override void OnDocumentRemoved(BaseDocument document)
        {
            if (!(document is Document d))
                return;
            FreeLayoutProperties.FreeLayoutItems.Remove(d);
            foreach (var group in StackGroups)
                group.Items.Remove(d);
            RemoveNode(RootContainer, d);
        }

        private static void RemoveNode(DockingContainer node, Document document)
        {
            foreach (var child in node.Nodes.ToList())
            {
                if (child is WidgetDockingContainer w && w.Element == document)
                {
                    node.Nodes.Remove(child);
                }
                else if (child.Nodes.Count > 0)
                {
                    RemoveNode(child, document);
                    if (child.Nodes.Count == 0)
                        node.Nodes.Remove(child);
                }
            }
        }

        protected override Control CreateLayout()
        {
            var placed = new HashSet<BaseDocument>();
            Control layout = null;
            if (LayoutMode == LayoutMode.FreeLayout && RootContainer.Nodes.Count > 0)
                layout = Node(RootContainer, Orientation, placed);
            else if (StackGroups.Any(g => g.Items.Count > 0))
            {
                var groups = StackGroups.Where(g => g.Items.Any(d => Documents.Contains(d))).ToList();
                var parts = new List<Control>();
                var weights = new List<double>();
                foreach (var g in groups)
                {
                    var items = g.Items.Where(d => Documents.Contains(d)).Cast<BaseDocument>().ToList();
                    items.ForEach(EnsureControl);
                    placed.UnionWith(items);
                    items = items.Where(Shows).ToList();
                    if (items.Count == 0)
                        continue;
                    parts.Add(Split(items, Orientation == Orientation.Horizontal ? Orientation.Vertical : Orientation.Horizontal, null));
                    weights.Add(g.Length.UnitValue);
                }
                if (parts.Count > 0)
                    layout = Split(parts, Orientation, weights);
            }
            var rest = Documents.Where(d => !placed.Contains(d)).ToList();
            rest.ForEach(EnsureControl);
            rest = rest.Where(Shows).ToList();
            if (layout == null)
                return Split(rest, Orientation, null);
            if (rest.Count == 0)
                return layout;
            return Split(new List<Control> { layout, Split(rest, Orientation.Horizontal, null) }, Orientation.Vertical, new List<double> { 3, 1 });
        }

        /// <summary>The node's documents that show, laid out as the node says; null when none shows.</summary>
        private Control Node(DockingContainer node, Orientation orientation, HashSet<BaseDocument> placed)
        {
            if (node is WidgetDockingContainer w && w.Element != null)
            {
                if (!Documents.Contains(w.Element))
                    return null;
                EnsureControl(w.Element);
                placed.Add(w.Element);
                return Shows(w.Element) ? Split(new List<BaseDocument> { w.Element }, Orientation.Horizontal, null) : null;
            }
            var horizontal = node == RootContainer ? orientation : node.Orientation;
            var parts = new List<Control>();
            var weights = new List<double>();
            foreach (var n in node.Nodes.ToList())
            {
                var part = Node(n, horizontal, placed);
                if (part == null)
                    continue;
                parts.Add(part);
                weights.Add(horizontal == Orientation.Horizontal ? n.Size.Width.UnitValue : n.Size.Height.UnitValue);
            }
            return parts.Count == 0 ? null : Split(parts, horizontal, weights);
        }

        /// <summary>Writes the layout: its nodes with their orientation and relative sizes, each document by its ControlName.</summary>
        public void SaveLayoutToXml(string path)
        {
            var root = new XElement("WidgetView", SaveNode(RootContainer));
            new XDocument(root).Save(path);
        }

        private static XElement SaveNode(DockingContainer node)
        {
            var e = new XElement("Node",
                new XAttribute("Width", node.Size.Width.UnitValue.ToString(CultureInfo.InvariantCulture)),
                new XAttribute("Height", node.Size.Height.UnitValue.ToString(CultureInfo.InvariantCulture)),
                new XAttribute("Orientation", node.Orientation));
            if (node is WidgetDockingContainer w && w.Element != null)
                e.Add(new XAttribute("Document", w.Element.ControlName ?? ""));
            foreach (var child in node.Nodes)
                e.Add(SaveNode(child));
            return e;
        }

        /// <summary>
        /// Lays the documents out as SaveLayoutToXml wrote them, each found by its ControlName; a saved document the
        /// view lacks is left out, and a document of the view the layout lacks goes at its end (as one added later).
        /// </summary>
        public void RestoreLayoutFromXml(string path)
        {
            var node = XDocument.Load(path).Root?.Element("Node");
            if (node != null)
            {
                var free = Documents.OfType<Document>().ToList();
                RootContainer.Nodes.Clear();
                RestoreNode(RootContainer, node, free);
                foreach (var d in free)
                    RootContainer.Nodes.Add(new WidgetDockingContainer { Element = d });
            }
            Arrange();
        }

        private static void RestoreNode(DockingContainer node, XElement e, List<Document> free)
        {
            if (double.TryParse((string)e.Attribute("Width"), NumberStyles.Float, CultureInfo.InvariantCulture, out var w))
                node.Size.Width.UnitValue = w;
            if (double.TryParse((string)e.Attribute("Height"), NumberStyles.Float, CultureInfo.InvariantCulture, out var h))
                node.Size.Height.UnitValue = h;
            if (Enum.TryParse((string)e.Attribute("Orientation"), out Orientation orientation))
                node.Orientation = orientation;
            foreach (var child in e.Elements("Node"))
            {
                var name = (string)child.Attribute("Document");
                var restored = new WidgetDockingContainer();
                if (name != null)
                {
                    restored.Element = free.FirstOrDefault(d => d.ControlName == name);
                    if (restored.Element == null)
                        continue;
                    free.Remove(restored.Element);
                }
                RestoreNode(restored, child, free);
                if (restored.Element != null || restored.Nodes.Count > 0)
                    node.Nodes.Add(restored);
            }
        }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI
{
    /// <summary>This stand-in shows documents in the widget view alone.</summary>
    public enum WindowsUIViewKind
    {
        None
    }
}

namespace DevExpress.XtraBars.Docking2010.Customization
{
    /// <summary>Flyout dialogs are not offered by this stand-in.</summary>
    public enum FlyoutKind
    {
        None
    }
}

namespace DevExpress.XtraBars.Docking
{
    /// <summary>Dock panels are not offered by this stand-in.</summary>
    public enum DockingStyle
    {
        Fill
    }
}

namespace DevExpress.XtraBars.Alerter
{
    /// <summary>Shows short notes; its HTML templates are kept as given.</summary>
    public class AlertControl : Component
    {
        public AlertControl()
        {
        }

        public AlertControl(IContainer container) : this()
        {
            container?.Add(this);
        }

        public Utils.Html.HtmlTemplate HtmlTemplate { get; } = new Utils.Html.HtmlTemplate();
        public List<Utils.Html.HtmlTemplate> HtmlTemplates { get; } = new List<Utils.Html.HtmlTemplate>();
    }
}
