// Stand-in for the DevExpress WinForms controls, built on Windows Forms: the document manager and its widget view.
// The view shows its documents as captioned panels in the container control, split as its docking containers say
// (side by side or stacked, each by its relative size); a document's control comes from QueryControl.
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
            if (document.Control != null)
                return;
            var args = new QueryControlEventArgs(document);
            QueryControl?.Invoke(this, args);
            document.Control = args.Control;
        }

        /// <summary>Adds a document that shows the control.</summary>
        public BaseDocument AddDocument(Control control)
        {
            var document = CreateDocument();
            document.Control = control;
            document.Caption = control?.Text;
            document.ControlName = control?.Name;
            document.Manager = this;
            Documents.Add(document);
            OnDocumentAdded(document);
            Arrange();
            return document;
        }

        protected virtual BaseDocument CreateDocument()
        {
            return new BaseDocument();
        }

        protected virtual void OnDocumentAdded(BaseDocument document)
        {
        }

        /// <summary>Places the documents' panels in the host.</summary>
        protected void Arrange()
        {
            if (Host == null)
                return;
            Host.SuspendLayout();
            foreach (Control c in Host.Controls.Cast<Control>().ToList())
            {
                if (c is DocumentPanel panel)
                    panel.Release();
                c.Dispose();
            }
            Host.Controls.Clear();
            var layout = CreateLayout();
            layout.Dock = DockStyle.Fill;
            Host.Controls.Add(layout);
            Host.ResumeLayout(true);
        }

        protected virtual Control CreateLayout()
        {
            return Split(Documents.ToList(), Orientation, null);
        }

        /// <summary>Documents side by side (horizontal) or stacked, each by its weight (equal when none).</summary>
        protected Control Split(List<BaseDocument> documents, Orientation orientation, List<double> weights)
        {
            var parts = documents.Select(d => (Control)new DocumentPanel(d, Appearance)).ToList();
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

        /// <summary>A document: its caption above its control.</summary>
        protected class DocumentPanel : Panel
        {
            private readonly BaseDocument document;

            public DocumentPanel(BaseDocument document, AppearanceObject appearance)
            {
                this.document = document;
                Margin = new System.Windows.Forms.Padding(4);
                BorderStyle = BorderStyle.FixedSingle;
                var caption = new Label { Text = document.Caption, Dock = DockStyle.Top, Height = 26, TextAlign = ContentAlignment.MiddleLeft, BackColor = SystemColors.ControlLight, UseMnemonic = false };
                if (appearance?.Font != null)
                    caption.Font = appearance.Font;
                document.CaptionChanged += Document_CaptionChanged;
                if (document.Control != null)
                {
                    document.Control.Dock = DockStyle.Fill;
                    Controls.Add(document.Control);
                }
                Controls.Add(caption);
            }

            private void Document_CaptionChanged(object sender, EventArgs e)
            {
                var label = Controls.OfType<Label>().FirstOrDefault();
                if (label != null)
                    label.Text = document.Caption;
            }

            /// <summary>Takes the document's control out before the panel goes, so that it lives on.</summary>
            public void Release()
            {
                document.CaptionChanged -= Document_CaptionChanged;
                if (document.Control != null && document.Control.Parent == this)
                    Controls.Remove(document.Control);
            }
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

        protected override Control CreateLayout()
        {
            var shown = new HashSet<BaseDocument>();
            Control layout = null;
            if (LayoutMode == LayoutMode.FreeLayout && RootContainer.Nodes.Count > 0)
                layout = Node(RootContainer, Orientation, shown);
            else if (StackGroups.Any(g => g.Items.Count > 0))
            {
                var groups = StackGroups.Where(g => g.Items.Count > 0).ToList();
                var parts = groups.Select(g => Split(g.Items.Cast<BaseDocument>().ToList(), Orientation == Orientation.Horizontal ? Orientation.Vertical : Orientation.Horizontal, null)).ToList();
                foreach (var g in groups)
                    shown.UnionWith(g.Items);
                layout = Split(parts, Orientation, groups.Select(g => g.Length.UnitValue).ToList());
            }
            var rest = Documents.Where(d => !shown.Contains(d)).ToList();
            foreach (var d in rest)
                EnsureControl(d);
            if (layout == null)
                return Split(rest, Orientation, null);
            if (rest.Count == 0)
                return layout;
            return Split(new List<Control> { layout, Split(rest, Orientation.Horizontal, null) }, Orientation.Vertical, new List<double> { 3, 1 });
        }

        private Control Node(DockingContainer node, Orientation orientation, HashSet<BaseDocument> shown)
        {
            if (node is WidgetDockingContainer w && w.Element != null && Documents.Contains(w.Element))
            {
                EnsureControl(w.Element);
                shown.Add(w.Element);
                return Split(new List<BaseDocument> { w.Element }, Orientation.Horizontal, null);
            }
            var nodes = node.Nodes.ToList();
            var horizontal = node == RootContainer ? orientation : node.Orientation;
            var parts = nodes.Select(n => Node(n, horizontal, shown)).ToList();
            var weights = nodes.Select(n => horizontal == Orientation.Horizontal ? n.Size.Width.UnitValue : n.Size.Height.UnitValue).ToList();
            return Split(parts, horizontal, weights);
        }

        /// <summary>Writes the relative sizes of the layout's nodes.</summary>
        public void SaveLayoutToXml(string path)
        {
            var root = new XElement("WidgetView", SaveNode(RootContainer));
            new XDocument(root).Save(path);
        }

        private XElement SaveNode(DockingContainer node)
        {
            var e = new XElement("Node",
                new XAttribute("Width", node.Size.Width.UnitValue.ToString(CultureInfo.InvariantCulture)),
                new XAttribute("Height", node.Size.Height.UnitValue.ToString(CultureInfo.InvariantCulture)));
            if (node is WidgetDockingContainer w && w.Element != null)
                e.Add(new XAttribute("Document", w.Element.ControlName ?? ""));
            foreach (var child in node.Nodes)
                e.Add(SaveNode(child));
            return e;
        }

        /// <summary>Reads back the relative sizes saved by SaveLayoutToXml (for nodes still laid out the same way).</summary>
        public void RestoreLayoutFromXml(string path)
        {
            var doc = XDocument.Load(path);
            var node = doc.Root?.Element("Node");
            if (node != null)
                RestoreNode(RootContainer, node);
            Arrange();
        }

        private static void RestoreNode(DockingContainer node, XElement e)
        {
            if (double.TryParse((string)e.Attribute("Width"), NumberStyles.Float, CultureInfo.InvariantCulture, out var w))
                node.Size.Width.UnitValue = w;
            if (double.TryParse((string)e.Attribute("Height"), NumberStyles.Float, CultureInfo.InvariantCulture, out var h))
                node.Size.Height.UnitValue = h;
            var children = e.Elements("Node").ToList();
            for (int i = 0; i < Math.Min(children.Count, node.Nodes.Count); i++)
                RestoreNode(node.Nodes[i], children[i]);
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
