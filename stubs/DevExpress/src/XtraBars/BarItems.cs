// Stand-in for the DevExpress WinForms controls, built on Windows Forms: bar items (commands) and their links. An
// item shows as a Windows Forms tool strip item wherever one of its links stands (ribbon group, bar, status bar,
// popup menu); a click on it raises the item's ItemClick.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility
    {
        Always,
        Never,
        OnlyInCustomizing,
        OnlyInRuntime
    }

    public enum BarItemLinkAlignment
    {
        Default,
        Left,
        Right
    }

    public enum BarButtonStyle
    {
        Default,
        Check,
        DropDown,
        CheckDropDown
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link)
        {
            Item = item;
            Link = link;
        }

        public BarItem Item { get; private set; }
        public BarItemLink Link { get; private set; }
    }

    public class BarItemImageOptions
    {
        private Image image, largeImage;
        private int imageIndex = -1, largeImageIndex = -1;

        internal event EventHandler Changed;

        public Image Image
        {
            get { return image; }
            set { image = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public Image LargeImage
        {
            get { return largeImage; }
            set { largeImage = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public int ImageIndex
        {
            get { return imageIndex; }
            set { imageIndex = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public int LargeImageIndex
        {
            get { return largeImageIndex; }
            set { largeImageIndex = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
    }

    public class BarItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    /// <summary>Where a link is shown: its kind of tool strip item differs.</summary>
    internal enum LinkView
    {
        Ribbon,
        Bar,
        Menu,
        Status
    }

    public class BarItem : Component
    {
        private string caption;
        private bool enabled = true;
        private BarItemVisibility visibility;
        private SuperToolTip superTip;
        private readonly List<KeyValuePair<ToolStripItem, BarItemLink>> views = new List<KeyValuePair<ToolStripItem, BarItemLink>>();
        internal readonly List<BarItemLink> links = new List<BarItemLink>();

        public BarItem()
        {
            ImageOptions.Changed += (s, e) => UpdateViews();
            ItemAppearance.Normal.Changed += (s, e) => UpdateViews();
        }

        public BarItem(BarManager manager) : this()
        {
            manager?.Items.Add(this);
        }

        public event ItemClickEventHandler ItemClick;

        public string Name { get; set; }
        public int Id { get; set; } = -1;
        public object Tag { get; set; }
        public BarManager Manager { get; internal set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public BarItemAppearances ItemAppearance { get; } = new BarItemAppearances();
        public BarItemLinkAlignment Alignment { get; set; }
        public int LargeWidth { get; set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value; UpdateViews(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; UpdateViews(); }
        }

        public BarItemVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; UpdateViews(); }
        }

        public SuperToolTip SuperTip
        {
            get { return superTip; }
            set { superTip = value; UpdateViews(); }
        }

        public int ImageIndex
        {
            get { return ImageOptions.ImageIndex; }
            set { ImageOptions.ImageIndex = value; }
        }

        public int LargeImageIndex
        {
            get { return ImageOptions.LargeImageIndex; }
            set { ImageOptions.LargeImageIndex = value; }
        }

        internal bool IsVisible => visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime;

        /// <summary>Runs the item's command as a click on it does.</summary>
        public void PerformClick()
        {
            PerformClick(null);
        }

        public virtual void PerformClick(BarItemLink link)
        {
            if (!enabled)
                return;
            OnClick(link);
        }

        protected virtual void OnClick(BarItemLink link)
        {
            var args = new ItemClickEventArgs(this, link);
            object sender = (object)Manager ?? this;
            ItemClick?.Invoke(sender, args);
        }

        internal Image SmallImage
        {
            get
            {
                if (ImageOptions.Image != null)
                    return ImageOptions.Image;
                if (ImageOptions.ImageIndex >= 0)
                    return ImageFrom(ImageOptions.Images ?? Manager?.Images, ImageOptions.ImageIndex);
                return null;
            }
        }

        internal Image BigImage
        {
            get
            {
                if (ImageOptions.LargeImage != null)
                    return ImageOptions.LargeImage;
                if (ImageOptions.LargeImageIndex >= 0)
                {
                    var image = ImageFrom(ImageOptions.LargeImages ?? Manager?.LargeImages, ImageOptions.LargeImageIndex);
                    if (image != null)
                        return image;
                }
                return SmallImage;
            }
        }

        internal static Image ImageFrom(object images, int index)
        {
            if (images is ImageCollection collection)
                return collection.Images[index];
            if (images is ImageList list)
                return index >= 0 && index < list.Images.Count ? list.Images[index] : null;
            return null;
        }

        internal virtual BarItemLink CreateLink(BarItemLinkCollection owner)
        {
            return new BarItemLink(this, owner);
        }

        /// <summary>A tool strip item showing this item's link.</summary>
        internal ToolStripItem CreateView(BarItemLink link, LinkView kind)
        {
            var view = CreateViewCore(link, kind);
            views.Add(new KeyValuePair<ToolStripItem, BarItemLink>(view, link));
            view.Disposed += (s, e) => views.RemoveAll(v => v.Key == view);
            if (Alignment == BarItemLinkAlignment.Right)
                view.Alignment = ToolStripItemAlignment.Right;
            UpdateView(view, link, kind);
            return view;
        }

        internal virtual ToolStripItem CreateViewCore(BarItemLink link, LinkView kind)
        {
            if (kind == LinkView.Menu)
            {
                var menuItem = new ToolStripMenuItem();
                menuItem.Click += (s, e) => PerformClick(link);
                return menuItem;
            }
            var button = new ToolStripButton();
            button.Click += (s, e) => PerformClick(link);
            return button;
        }

        /// <summary>Shows the links again where a change needs another kind of tool strip item.</summary>
        internal void RebuildLinks()
        {
            foreach (var link in links.ToList())
                link.Links?.OnChanged();
        }

        internal void UpdateViews()
        {
            foreach (var v in views.ToList())
                UpdateView(v.Key, v.Value, ViewKind(v.Key));
        }

        private static LinkView ViewKind(ToolStripItem view)
        {
            return view.Tag is LinkView kind ? kind : LinkView.Bar;
        }

        internal virtual void UpdateView(ToolStripItem view, BarItemLink link, LinkView kind)
        {
            view.Tag = kind;
            view.Text = link?.Caption ?? caption;
            view.Enabled = enabled;
            view.Visible = IsVisible;
            view.ToolTipText = superTip?.ToString();
            var font = ItemAppearance.Normal.Font;
            if (font != null)
                view.Font = font;
            if (ItemAppearance.Normal.ForeColor != Color.Empty)
                view.ForeColor = ItemAppearance.Normal.ForeColor;
            if (kind == LinkView.Ribbon && !(view is ToolStripControlHost))
            {
                bool large = link?.IsLarge ?? true;
                view.Image = large ? BigImage : SmallImage;
                view.ImageScaling = ToolStripItemImageScaling.None;
                view.TextImageRelation = large ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
                view.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                if (large && LargeWidth > 0)
                {
                    view.AutoSize = false;
                    view.Width = LargeWidth;
                    view.Height = 72;
                }
            }
            else if (!(view is ToolStripControlHost))
            {
                view.Image = SmallImage;
                view.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            }
        }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem()
        {
        }

        public BarButtonItem(BarManager manager, string caption) : base(manager)
        {
            Caption = caption;
        }

        private BarButtonStyle buttonStyle;
        private PopupControl dropDownControl;
        private bool actAsDropDown;

        public BarButtonStyle ButtonStyle
        {
            get { return buttonStyle; }
            set { buttonStyle = value; RebuildLinks(); }
        }

        public PopupControl DropDownControl
        {
            get { return dropDownControl; }
            set { dropDownControl = value; RebuildLinks(); }
        }

        public bool ActAsDropDown
        {
            get { return actAsDropDown; }
            set { actAsDropDown = value; RebuildLinks(); }
        }

        protected override void OnClick(BarItemLink link)
        {
            if (ActAsDropDown && DropDownControl != null)
                return;
            base.OnClick(link);
        }

        internal override BarItemLink CreateLink(BarItemLinkCollection owner)
        {
            return new BarButtonItemLink(this, owner);
        }

        internal override ToolStripItem CreateViewCore(BarItemLink link, LinkView kind)
        {
            var popup = DropDownControl as PopupMenu;
            bool dropDown = popup != null && (ButtonStyle == BarButtonStyle.DropDown || ActAsDropDown);
            if (kind == LinkView.Menu)
            {
                var menuItem = new ToolStripMenuItem();
                if (dropDown)
                    popup.Fill(menuItem.DropDownItems);
                else
                    menuItem.Click += (s, e) => PerformClick(link);
                return menuItem;
            }
            if (!dropDown)
                return base.CreateViewCore(link, kind);
            if (ActAsDropDown)
            {
                var d = new ToolStripDropDownButton();
                d.DropDownOpening += (s, e) => popup.Fill(d.DropDownItems);
                d.DropDownItems.Add(new ToolStripMenuItem());
                return d;
            }
            var split = new ToolStripSplitButton();
            split.ButtonClick += (s, e) => PerformClick(link);
            split.DropDownOpening += (s, e) => popup.Fill(split.DropDownItems);
            split.DropDownItems.Add(new ToolStripMenuItem());
            return split;
        }
    }

    public class BarButtonItemLink : BarItemLink
    {
        internal BarButtonItemLink(BarButtonItem item, BarItemLinkCollection owner) : base(item, owner)
        {
        }

        public new BarButtonItem Item => (BarButtonItem)base.Item;
    }

    /// <summary>A text (or image) that shows; a click on it still raises ItemClick.</summary>
    public class BarStaticItem : BarItem
    {
        public BarStaticItem()
        {
        }

        public BarStaticItem(BarManager manager) : base(manager)
        {
        }

        internal override ToolStripItem CreateViewCore(BarItemLink link, LinkView kind)
        {
            if (kind == LinkView.Menu)
                return new ToolStripMenuItem { Enabled = false };
            var label = kind == LinkView.Status ? new ToolStripStatusLabel() : new ToolStripLabel();
            label.Click += (s, e) => PerformClick(link);
            return label;
        }

        internal override void UpdateView(ToolStripItem view, BarItemLink link, LinkView kind)
        {
            base.UpdateView(view, link, kind);
            if (kind == LinkView.Ribbon)
                view.TextImageRelation = TextImageRelation.ImageBeforeText;
        }
    }

    /// <summary>An editor in a bar: the repository item's editor is hosted in the tool strip beside the caption.</summary>
    public class BarEditItem : BarItem
    {
        private object editValue;
        private RepositoryItem edit;
        private bool syncing;
        private readonly List<BaseEdit> editors = new List<BaseEdit>();

        public BarEditItem()
        {
        }

        public BarEditItem(BarManager manager) : base(manager)
        {
        }

        public event EventHandler EditValueChanged;

        public int EditWidth { get; set; } = 100;
        public int EditHeight { get; set; }
        public int CaptionToEditorIndent { get; set; } = -1;

        public RepositoryItem Edit
        {
            get { return edit; }
            set { edit = value; UpdateViews(); }
        }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value))
                    return;
                editValue = value;
                if (!syncing)
                {
                    syncing = true;
                    try
                    {
                        foreach (var editor in editors.Where(e => !e.IsDisposed))
                            editor.EditValue = value;
                    }
                    finally
                    {
                        syncing = false;
                    }
                }
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal override ToolStripItem CreateViewCore(BarItemLink link, LinkView kind)
        {
            var panel = new FlowLayoutPanel { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Margin = new Padding(0), Padding = new Padding(0) };
            var label = new Label { AutoSize = true, Anchor = AnchorStyles.Left, Margin = new Padding(0, 6, Math.Max(CaptionToEditorIndent, 3), 0) };
            panel.Controls.Add(label);
            var editor = (edit ?? new RepositoryItemTextEdit()).CreateEditor();
            editor.Width = EditWidth;
            if (EditHeight > 0)
                editor.Height = EditHeight;
            editor.EditValue = editValue;
            editor.EditValueChanged += (s, e) =>
            {
                if (syncing)
                    return;
                syncing = true;
                try
                {
                    EditValue = editor.EditValue;
                    foreach (var other in editors.Where(o => o != editor && !o.IsDisposed))
                        other.EditValue = editor.EditValue;
                }
                finally
                {
                    syncing = false;
                }
            };
            editors.Add(editor);
            editor.Disposed += (s, e) => editors.Remove(editor);
            panel.Controls.Add(editor);
            var host = new ToolStripControlHost(panel) { AutoSize = true };
            return host;
        }

        internal override void UpdateView(ToolStripItem view, BarItemLink link, LinkView kind)
        {
            base.UpdateView(view, link, kind);
            if (view is ToolStripControlHost host && host.Control.Controls.Count > 0 && host.Control.Controls[0] is Label label)
            {
                string text = link?.Caption ?? Caption;
                label.Text = text;
                label.Visible = !string.IsNullOrEmpty(text);
                if (ItemAppearance.Normal.Font != null)
                    label.Font = ItemAppearance.Normal.Font;
                host.Control.Controls[1].Enabled = Enabled;
            }
        }
    }

    public class BarMenuAppearance
    {
        public BarItemAppearances AppearanceMenu { get; } = new BarItemAppearances();
        public AppearanceObject HeaderItemAppearance { get; } = new AppearanceObject();
        public AppearanceObject Menu { get; } = new AppearanceObject();
    }

    /// <summary>One place where an item shows.</summary>
    public class BarItemLink
    {
        private string caption;
        private bool beginGroup;

        internal BarItemLink(BarItem item, BarItemLinkCollection owner)
        {
            Item = item;
            Links = owner;
        }

        public BarItem Item { get; private set; }
        public BarItemLinkCollection Links { get; internal set; }

        public string Caption
        {
            get { return caption ?? Item.Caption; }
            set { caption = value; Item.UpdateViews(); }
        }

        public bool BeginGroup
        {
            get { return beginGroup; }
            set { beginGroup = value; Links?.OnChanged(); }
        }

        /// <summary>The item's images as this link shows them (the collections of its manager where the item has none).</summary>
        public BarItemLinkImageOptions ImageOptions => new BarItemLinkImageOptions(Item);

        internal bool IsLarge => !(Item is BarEditItem || Item is BarStaticItem);
    }

    public class BarItemLinkImageOptions
    {
        private readonly BarItem item;

        internal BarItemLinkImageOptions(BarItem item)
        {
            this.item = item;
        }

        public Image Image => item.ImageOptions.Image;
        public Image LargeImage => item.ImageOptions.LargeImage;
        public int ImageIndex => item.ImageOptions.ImageIndex;
        public int LargeImageIndex => item.ImageOptions.LargeImageIndex;
        public object Images => item.ImageOptions.Images ?? item.Manager?.Images;
        public object LargeImages => item.ImageOptions.LargeImages ?? item.Manager?.LargeImages;
    }

    public class BarItemLinkCollection : IEnumerable<BarItemLink>
    {
        private readonly List<BarItemLink> list = new List<BarItemLink>();
        private readonly Action changed;

        internal BarItemLinkCollection(Action changed)
        {
            this.changed = changed;
        }

        public int Count => list.Count;

        public BarItemLink this[int index] => list[index];

        public BarItemLink Add(BarItem item)
        {
            return Insert(list.Count, item);
        }

        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            var link = Add(item);
            link.BeginGroup = beginGroup;
            return link;
        }

        public BarItemLink Insert(int index, BarItem item)
        {
            var link = item.CreateLink(this);
            list.Insert(Math.Max(0, Math.Min(index, list.Count)), link);
            item.links.Add(link);
            OnChanged();
            return link;
        }

        public void AddRange(BarItem[] items)
        {
            foreach (var item in items)
                Add(item);
        }

        public void Remove(BarItemLink link)
        {
            if (link == null || !list.Remove(link))
                return;
            link.Item.links.Remove(link);
            link.Links = null;
            OnChanged();
        }

        public void Remove(BarItem item)
        {
            Remove(list.FirstOrDefault(l => l.Item == item));
        }

        public void Clear()
        {
            foreach (var link in list)
            {
                link.Item.links.Remove(link);
                link.Links = null;
            }
            list.Clear();
            OnChanged();
        }

        internal void OnChanged()
        {
            changed?.Invoke();
        }

        /// <summary>Fills a menu with the links (a separator where a link begins a group).</summary>
        internal void FillMenu(ToolStripItemCollection target)
        {
            foreach (ToolStripItem old in target.Cast<ToolStripItem>().ToList())
                old.Dispose();
            target.Clear();
            foreach (var link in list)
            {
                if (!link.Item.IsVisible)
                    continue;
                if (link.BeginGroup && target.Count > 0)
                    target.Add(new ToolStripSeparator());
                target.Add(link.Item.CreateView(link, LinkView.Menu));
            }
        }

        /// <summary>Fills a tool strip with the links.</summary>
        internal void FillStrip(ToolStripItemCollection target, LinkView kind)
        {
            foreach (var link in list)
            {
                if (link.BeginGroup && target.Count > 0)
                    target.Add(new ToolStripSeparator());
                target.Add(link.Item.CreateView(link, kind));
            }
        }

        public IEnumerator<BarItemLink> GetEnumerator() => list.GetEnumerator();

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    /// <summary>The designer's way of adding links (LinksPersistInfo.AddRange).</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false)
        {
        }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; private set; }
        public bool BeginGroup { get; private set; }
    }

    public class LinksInfo
    {
        private readonly BarItemLinkCollection links;

        internal LinksInfo(BarItemLinkCollection links)
        {
            this.links = links;
        }

        public void AddRange(LinkPersistInfo[] infos)
        {
            foreach (var info in infos)
                links.Add(info.Item, info.BeginGroup);
        }
    }
}
