// Stand-in for the DevExpress WinForms controls, built on Windows Forms: the ribbon. Its pages show as a row of
// tabs, the selected page's groups as panels beneath, each with a tool strip of its items and its caption. A
// module's ribbon merged into the main window's (MergeRibbon) shows its pages there until UnMergeRibbon.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonVisibility
    {
        Auto,
        Visible,
        Hidden
    }

    public delegate void RibbonMergeEventHandler(object sender, RibbonMergeEventArgs e);

    public class RibbonMergeEventArgs : EventArgs
    {
        public RibbonMergeEventArgs(RibbonControl mergeOwner, RibbonControl mergedChild)
        {
            MergeOwner = mergeOwner;
            MergedChild = mergedChild;
        }

        public RibbonControl MergeOwner { get; private set; }
        public RibbonControl MergedChild { get; private set; }
    }

    public class RibbonPageCollection : Collection<RibbonPage>
    {
        private readonly RibbonControl ribbon;

        internal RibbonPageCollection(RibbonControl ribbon)
        {
            this.ribbon = ribbon;
        }

        public void AddRange(RibbonPage[] pages)
        {
            foreach (var page in pages)
                Add(page);
        }

        /// <summary>The page with the caption (or else the name); none when there is none.</summary>
        public RibbonPage this[string text] => this.FirstOrDefault(p => p.Text == text) ?? this.FirstOrDefault(p => p.Name == text);

        protected override void InsertItem(int index, RibbonPage item)
        {
            item.Ribbon = ribbon;
            base.InsertItem(index, item);
            ribbon.Rebuild();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Ribbon = null;
            base.RemoveItem(index);
            ribbon.Rebuild();
        }

        protected override void ClearItems()
        {
            foreach (var page in this)
                page.Ribbon = null;
            base.ClearItems();
            ribbon.Rebuild();
        }
    }

    public class RibbonPage : Component
    {
        private string text;
        private bool visible = true;

        public RibbonPage()
        {
            Groups = new RibbonPageGroupCollection(this);
        }

        public RibbonPage(string text) : this()
        {
            this.text = text;
        }

        public RibbonPageGroupCollection Groups { get; private set; }
        public string Name { get; set; }
        public RibbonControl Ribbon { get; internal set; }

        public string Text
        {
            get { return text; }
            set { text = value; Ribbon?.Rebuild(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Ribbon?.Rebuild(); }
        }

        public override string ToString() => text;
    }

    public class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        private readonly RibbonPage page;

        internal RibbonPageGroupCollection(RibbonPage page)
        {
            this.page = page;
        }

        public void AddRange(RibbonPageGroup[] groups)
        {
            foreach (var group in groups)
                Add(group);
        }

        public RibbonPageGroup this[string text] => this.FirstOrDefault(g => g.Text == text) ?? this.FirstOrDefault(g => g.Name == text);

        protected override void InsertItem(int index, RibbonPageGroup item)
        {
            item.Page = page;
            base.InsertItem(index, item);
            page.Ribbon?.Rebuild();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Page = null;
            base.RemoveItem(index);
            page.Ribbon?.Rebuild();
        }

        protected override void ClearItems()
        {
            foreach (var group in this)
                group.Page = null;
            base.ClearItems();
            page.Ribbon?.Rebuild();
        }
    }

    public class RibbonPageGroup : Component
    {
        private string text;
        private bool visible = true;

        public RibbonPageGroup()
        {
            ItemLinks = new BarItemLinkCollection(() => Ribbon?.Rebuild());
        }

        public RibbonPageGroup(string text) : this()
        {
            this.text = text;
        }

        public BarItemLinkCollection ItemLinks { get; private set; }
        public string Name { get; set; }
        public bool ShowCaptionButton { get; set; } = true;
        public DefaultBoolean CaptionButtonVisible { get; set; }
        public RibbonPage Page { get; internal set; }
        public RibbonControl Ribbon => Page?.Ribbon;

        public string Text
        {
            get { return text; }
            set { text = value; Ribbon?.Rebuild(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Ribbon?.Rebuild(); }
        }

        public override string ToString() => text;
    }

    public class RibbonQuickAccessToolbar
    {
        internal RibbonQuickAccessToolbar(Action changed)
        {
            ItemLinks = new BarItemLinkCollection(changed);
        }

        public BarItemLinkCollection ItemLinks { get; private set; }
        public bool ShowCustomizeItem { get; set; } = true;
    }

    public class RibbonOptionsPageCategories
    {
        public bool ShowCaptions { get; set; } = true;
    }

    public class RibbonOptionsExpandCollapseMenu
    {
        public DefaultBoolean EnableExpandCollapseMenu { get; set; }
        public DefaultBoolean ShowQuickAccessToolbarItem { get; set; }
        public DefaultBoolean ShowRibbonGroup { get; set; }
        public DefaultBoolean ShowRibbonLayoutGroup { get; set; }
    }

    public class RibbonEmptyAreaImageOptions
    {
        public Image Image { get; set; }
        public System.Windows.Forms.Padding ImagePadding { get; set; }
    }

    /// <summary>The ribbon's own bar manager: ribbon items raise their clicks through it.</summary>
    public class RibbonBarManager : BarManager
    {
        internal RibbonBarManager(RibbonControl ribbon)
        {
            Ribbon = ribbon;
        }

        public RibbonControl Ribbon { get; private set; }
    }

    public class RibbonExpandCollapseItem : BarButtonItem
    {
    }

    public class RibbonSearchEditItem : BarEditItem
    {
        public RibbonSearchEditItem()
        {
            Edit = new Internal.RepositoryItemRibbonSearchEdit();
        }
    }

    public class RibbonControl : Control, ISupportInitialize, IDXMenuManager
    {
        private const int PageStripHeight = 26;
        private const int GroupsHeight = 98;
        private readonly ToolStrip qat, pageStrip;
        private readonly FlowLayoutPanel groupsHost;
        private RibbonPage selectedPage;
        private RibbonStatusBar statusBar;
        private RibbonControl mergedChild;
        private int initCount;
        private bool rebuilding, pendingRebuild;
        private Control subscribedParent;

        public RibbonControl()
        {
            Manager = new RibbonBarManager(this);
            Pages = new RibbonPageCollection(this);
            Toolbar = new RibbonQuickAccessToolbar(Rebuild);
            ExpandCollapseItem = new RibbonExpandCollapseItem { Name = "" };
            SearchEditItem = new RibbonSearchEditItem();
            Dock = DockStyle.Top;
            TabStop = false;
            qat = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.None, AutoSize = false, Visible = false, RenderMode = ToolStripRenderMode.System };
            pageStrip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.None, AutoSize = false, Visible = false, RenderMode = ToolStripRenderMode.System, CanOverflow = false, Name = "ribbonPageTabs" };
            groupsHost = new FlowLayoutPanel { WrapContents = false, AutoScroll = false, Visible = false, Name = "ribbonGroups", BackColor = SystemColors.ControlLightLight };
            Controls.Add(qat);
            Controls.Add(pageStrip);
            Controls.Add(groupsHost);
            Height = 0;
        }

        public event RibbonMergeEventHandler Merge;
        public event RibbonMergeEventHandler UnMerge;

        public RibbonBarManager Manager { get; private set; }
        public RibbonPageCollection Pages { get; private set; }
        public RibbonQuickAccessToolbar Toolbar { get; private set; }
        public RibbonExpandCollapseItem ExpandCollapseItem { get; private set; }
        public RibbonSearchEditItem SearchEditItem { get; private set; }
        public RibbonOptionsPageCategories OptionsPageCategories { get; } = new RibbonOptionsPageCategories();
        public RibbonOptionsExpandCollapseMenu OptionsExpandCollapseMenu { get; } = new RibbonOptionsExpandCollapseMenu();
        public RibbonEmptyAreaImageOptions EmptyAreaImageOptions { get; } = new RibbonEmptyAreaImageOptions();
        public int OptionsMenuMinWidth { get; set; }
        public bool AllowMdiChildButtons { get; set; } = true;
        public DefaultBoolean ShowApplicationButton { get; set; }
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; } = true;
        public ToolTipController ToolTipController { get; set; }

        public int MaxItemId
        {
            get { return Manager.MaxItemId; }
            set { Manager.MaxItemId = value; }
        }

        public BarItems Items => Manager.Items;

        public object Images
        {
            get { return Manager.Images; }
            set { Manager.Images = value; Rebuild(); }
        }

        public object LargeImages
        {
            get { return Manager.LargeImages; }
            set { Manager.LargeImages = value; Rebuild(); }
        }

        public RibbonStatusBar StatusBar
        {
            get { return statusBar; }
            set { statusBar = value; if (value != null) value.Ribbon = this; }
        }

        /// <summary>The ribbon this one is merged into (none when it is not merged).</summary>
        public RibbonControl MergeOwner { get; private set; }

        public RibbonControl MergedRibbon => mergedChild;

        public RibbonPage SelectedPage
        {
            get
            {
                var pages = DisplayPages();
                if (selectedPage == null || !pages.Contains(selectedPage))
                    return pages.FirstOrDefault();
                return selectedPage;
            }
            set
            {
                if (value == selectedPage)
                    return;
                selectedPage = value;
                Rebuild();
            }
        }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0)
                initCount--;
            Rebuild();
        }

        /// <summary>Shows the child ribbon's pages in this one (a page of the same caption gets its groups).</summary>
        public void MergeRibbon(RibbonControl child)
        {
            if (child == null || child == this || child == mergedChild)
                return;
            UnMergeRibbon();
            mergedChild = child;
            child.MergeOwner = this;
            child.Visible = false;
            if (statusBar != null && child.StatusBar != null)
                statusBar.MergeStatusBar(child.StatusBar);
            var childPage = child.SelectedPage;
            if (childPage != null)
                selectedPage = DisplayPages().Contains(childPage) ? childPage : Pages[childPage.Text];
            Rebuild();
            var args = new RibbonMergeEventArgs(this, child);
            Merge?.Invoke(this, args);
            child.Merge?.Invoke(child, args);
            Rebuild();
        }

        public void UnMergeRibbon()
        {
            var child = mergedChild;
            if (child == null)
                return;
            mergedChild = null;
            child.MergeOwner = null;
            statusBar?.UnMergeStatusBar();
            if (selectedPage != null && !Pages.Contains(selectedPage))
                selectedPage = null;
            child.Visible = true;
            Rebuild();
            child.Rebuild();
            var args = new RibbonMergeEventArgs(this, child);
            UnMerge?.Invoke(this, args);
            child.UnMerge?.Invoke(child, args);
            Rebuild();
        }

        /// <summary>The pages shown: this ribbon's, then the merged ribbon's whose caption none of these has.</summary>
        internal List<RibbonPage> DisplayPages()
        {
            var pages = Pages.Where(p => p.Visible).ToList();
            if (mergedChild != null)
            {
                foreach (var page in mergedChild.Pages.Where(p => p.Visible))
                {
                    if (!pages.Any(p => p.Text == page.Text))
                        pages.Add(page);
                }
            }
            return pages;
        }

        private List<RibbonPageGroup> DisplayGroups(RibbonPage page)
        {
            var groups = page.Groups.Where(g => g.Visible).ToList();
            if (mergedChild != null && Pages.Contains(page))
            {
                var same = mergedChild.Pages.FirstOrDefault(p => p.Visible && p.Text == page.Text);
                if (same != null)
                    groups.AddRange(same.Groups.Where(g => g.Visible));
            }
            return groups;
        }

        /// <summary>Shows the pages and the selected page's groups again.</summary>
        internal void Rebuild()
        {
            if (initCount > 0)
                return;
            if (rebuilding)
            {
                pendingRebuild = true;
                return;
            }
            rebuilding = true;
            try
            {
                do
                {
                    pendingRebuild = false;
                    RebuildCore();
                }
                while (pendingRebuild);
            }
            finally
            {
                rebuilding = false;
            }
            MergeOwner?.Rebuild();
        }

        private void RebuildCore()
        {
            SuspendLayout();
            var pages = DisplayPages();
            var selected = SelectedPage;

            Clear(qat.Items);
            Toolbar.ItemLinks.FillStrip(qat.Items, LinkView.Bar);
            qat.Visible = qat.Items.Count > 0;

            Clear(pageStrip.Items);
            foreach (var page in pages)
            {
                var p = page;
                var tab = new ToolStripButton(p.Text) { Checked = p == selected, Tag = p, Name = "page:" + p.Text };
                tab.Click += (s, e) => SelectedPage = p;
                pageStrip.Items.Add(tab);
            }
            pageStrip.Visible = pages.Count > 0;

            foreach (Control old in groupsHost.Controls.Cast<Control>().ToList())
                old.Dispose();
            groupsHost.Controls.Clear();
            if (selected != null)
            {
                foreach (var group in DisplayGroups(selected))
                    groupsHost.Controls.Add(new RibbonGroupPanel(group, GroupsHeight - 6));
            }
            groupsHost.Visible = selected != null;
            LayoutParts();
            ResumeLayout(true);
        }

        private static void Clear(ToolStripItemCollection items)
        {
            foreach (ToolStripItem old in items.Cast<ToolStripItem>().ToList())
                old.Dispose();
            items.Clear();
        }

        private void LayoutParts()
        {
            int y = 0;
            if (qat.Visible)
            {
                qat.Bounds = new Rectangle(0, y, Width, 26);
                y += 26;
            }
            if (pageStrip.Visible)
            {
                pageStrip.Bounds = new Rectangle(0, y, Width, PageStripHeight);
                y += PageStripHeight;
            }
            if (groupsHost.Visible)
            {
                groupsHost.Bounds = new Rectangle(0, y, Width, GroupsHeight);
                y += GroupsHeight;
            }
            if (Height != y)
                Height = y;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutParts();
        }

        /// <summary>Keeps the ribbon the outermost control docked at the top of its parent.</summary>
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (subscribedParent != null)
                subscribedParent.ControlAdded -= Parent_ControlAdded;
            subscribedParent = Parent;
            if (subscribedParent != null)
            {
                subscribedParent.ControlAdded += Parent_ControlAdded;
                KeepOutermost();
            }
        }

        private void Parent_ControlAdded(object sender, ControlEventArgs e)
        {
            if (e.Control != this)
                KeepOutermost();
        }

        private void KeepOutermost()
        {
            var parent = Parent;
            if (parent != null && Dock == DockStyle.Top && parent.Controls.GetChildIndex(this) != parent.Controls.Count - 1)
                parent.Controls.SetChildIndex(this, parent.Controls.Count - 1);
        }

        /// <summary>A group of the ribbon: its items on a tool strip, its caption below.</summary>
        private class RibbonGroupPanel : Panel
        {
            public RibbonGroupPanel(RibbonPageGroup group, int height)
            {
                Group = group;
                Name = "group:" + group.Text;
                Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
                Padding = new System.Windows.Forms.Padding(2, 0, 3, 0);
                var caption = new Label { Text = group.Text, Dock = DockStyle.Bottom, Height = 18, TextAlign = ContentAlignment.MiddleCenter, ForeColor = SystemColors.GrayText, AutoEllipsis = true, UseMnemonic = false };
                var strip = new ToolStrip
                {
                    GripStyle = ToolStripGripStyle.Hidden,
                    Dock = DockStyle.Fill,
                    CanOverflow = false,
                    RenderMode = ToolStripRenderMode.System,
                    BackColor = SystemColors.ControlLightLight,
                    AutoSize = false,
                    Name = "items:" + group.Text
                };
                group.ItemLinks.FillStrip(strip.Items, LinkView.Ribbon);
                // Laid out before the group has its width, an item would go to the overflow and stay placed there.
                foreach (ToolStripItem item in strip.Items)
                    item.Overflow = ToolStripItemOverflow.Never;
                Controls.Add(strip);
                Controls.Add(caption);
                Strip = strip;
                int stripWidth = strip.Items.Cast<ToolStripItem>().Sum(i => (i.Available || !i.IsOnDropDown ? i.GetPreferredSize(Size.Empty).Width + i.Margin.Horizontal : 0)) + 8;
                int captionWidth = TextRenderer.MeasureText(group.Text ?? "", caption.Font).Width + 12;
                Size = new Size(Math.Max(Math.Max(stripWidth, captionWidth), 40), height);
            }

            public RibbonPageGroup Group { get; private set; }
            public ToolStrip Strip { get; private set; }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                using (var pen = new Pen(SystemColors.ControlDark))
                    e.Graphics.DrawLine(pen, Width - 1, 4, Width - 1, Height - 4);
            }
        }
    }

    /// <summary>The status bar at the bottom of a ribbon form; its links show on a status strip.</summary>
    public class RibbonStatusBar : Control
    {
        private readonly StatusStrip strip;
        private RibbonStatusBar merged;
        private Control subscribedParent;

        public RibbonStatusBar()
        {
            ItemLinks = new BarItemLinkCollection(Rebuild);
            Dock = DockStyle.Bottom;
            strip = new StatusStrip { Dock = DockStyle.Fill, SizingGrip = false, RenderMode = ToolStripRenderMode.System };
            Controls.Add(strip);
            Height = 26;
        }

        public BarItemLinkCollection ItemLinks { get; private set; }
        public RibbonControl Ribbon { get; set; }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            strip.BackColor = BackColor;
        }

        internal void MergeStatusBar(RibbonStatusBar child)
        {
            merged = child;
            child.Visible = false;
            Rebuild();
        }

        internal void UnMergeStatusBar()
        {
            if (merged != null)
                merged.Visible = true;
            merged = null;
            Rebuild();
        }

        private void Rebuild()
        {
            foreach (ToolStripItem old in strip.Items.Cast<ToolStripItem>().ToList())
                old.Dispose();
            strip.Items.Clear();
            ItemLinks.FillStrip(strip.Items, LinkView.Status);
            merged?.ItemLinks.FillStrip(strip.Items, LinkView.Status);
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (subscribedParent != null)
                subscribedParent.ControlAdded -= Parent_ControlAdded;
            subscribedParent = Parent;
            if (subscribedParent != null)
                subscribedParent.ControlAdded += Parent_ControlAdded;
        }

        /// <summary>Keeps the status bar the outermost control docked at the bottom of its parent.</summary>
        private void Parent_ControlAdded(object sender, ControlEventArgs e)
        {
            var parent = Parent;
            if (e.Control != this && parent != null && Dock == DockStyle.Bottom)
                parent.Controls.SetChildIndex(this, parent.Controls.Count - 1);
        }
    }

    /// <summary>A form with a ribbon at its top; an MDI parent shows the active child's ribbon merged into its own.</summary>
    public class RibbonForm : XtraForm
    {
        private RibbonControl ribbon;
        private RibbonVisibility ribbonVisibility;

        public RibbonControl Ribbon
        {
            get { return ribbon; }
            set { ribbon = value; ApplyRibbonVisibility(); }
        }

        public RibbonStatusBar StatusBar { get; set; }

        public RibbonVisibility RibbonVisibility
        {
            get { return ribbonVisibility; }
            set { ribbonVisibility = value; ApplyRibbonVisibility(); }
        }

        private void ApplyRibbonVisibility()
        {
            if (ribbon != null && ribbon.MergeOwner == null)
                ribbon.Visible = ribbonVisibility != RibbonVisibility.Hidden;
        }

        protected override void OnMdiChildActivate(EventArgs e)
        {
            base.OnMdiChildActivate(e);
            if (ribbon == null)
                return;
            var child = ActiveMdiChild as RibbonForm;
            if (child?.Ribbon == ribbon.MergedRibbon && child != null)
                return;
            ribbon.UnMergeRibbon();
            if (child?.Ribbon != null && !child.IsDisposed && !child.Disposing)
                ribbon.MergeRibbon(child.Ribbon);
        }
    }
}

namespace DevExpress.XtraBars.Ribbon.Internal
{
    public class RepositoryItemRibbonSearchEdit : RepositoryItemButtonEdit
    {
    }
}

namespace DevExpress.XtraBars.Ribbon.Gallery
{
    /// <summary>Galleries are not shown by this stand-in; their items keep what they are given.</summary>
    public class GalleryItem
    {
        public string Caption { get; set; }
        public Image Image { get; set; }
    }
}
