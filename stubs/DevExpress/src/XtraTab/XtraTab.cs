// Stand-in for the DevExpress WinForms controls, built on Windows Forms: the tab control. Its pages are panels, the
// selected one shown beneath a row of tabs (the buttons of a tool strip); a page may be hidden (PageVisible).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraTab
{
    public enum TabButtons
    {
        None = 0,
        Prev = 1,
        Next = 2,
        Close = 4,
        Default = 8
    }

    public enum ClosePageButtonShowMode
    {
        Default,
        InActiveTabPageHeader,
        InAllTabPageHeaders,
        InActiveTabPageHeaderAndOnMouseHover,
        InAllTabPagesAndTabControlHeader,
        InTabControlHeader
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page)
        {
            PrevPage = prevPage;
            Page = page;
        }

        public XtraTabPage PrevPage { get; private set; }
        public XtraTabPage Page { get; private set; }
    }

    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject HeaderDisabled { get; } = new AppearanceObject();
        public AppearanceObject HeaderHotTracked { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public class XtraTabPageCollection : Collection<XtraTabPage>
    {
        private readonly XtraTabControl owner;

        internal XtraTabPageCollection(XtraTabControl owner)
        {
            this.owner = owner;
        }

        public void AddRange(XtraTabPage[] pages)
        {
            foreach (var page in pages)
                Add(page);
        }

        protected override void InsertItem(int index, XtraTabPage item)
        {
            base.InsertItem(index, item);
            owner.OnPageAdded(item);
        }

        protected override void RemoveItem(int index)
        {
            var page = this[index];
            base.RemoveItem(index);
            owner.OnPageRemoved(page);
        }

        protected override void ClearItems()
        {
            var pages = this.ToList();
            base.ClearItems();
            foreach (var page in pages)
                owner.OnPageRemoved(page);
        }
    }

    public class XtraTabPage : Panel
    {
        private bool pageVisible = true;
        private SuperToolTip superTip;

        public XtraTabPage()
        {
            ImageOptions.Changed += (s, e) => TabControl?.UpdateHeader();
            Appearance.PageClient.Changed += (s, e) => Appearance.PageClient.ApplyTo(this);
        }

        private DefaultBoolean showCloseButton;

        public XtraTabControl TabControl => Parent as XtraTabControl;

        public DefaultBoolean ShowCloseButton
        {
            get { return showCloseButton; }
            set { showCloseButton = value; TabControl?.UpdateHeader(); }
        }
        public PageAppearance Appearance { get; } = new PageAppearance();
        public XtraEditors.ImageOptions ImageOptions { get; } = new XtraEditors.ImageOptions();

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; TabControl?.UpdateHeader(); }
        }

        public bool PageVisible
        {
            get { return pageVisible; }
            set { pageVisible = value; TabControl?.OnPageVisibleChanged(this); }
        }


        public SuperToolTip SuperTip
        {
            get { return superTip; }
            set { superTip = value; TabControl?.UpdateHeader(); }
        }

        internal string HeaderToolTip => superTip?.ToString();
    }

    public class XtraTabControl : Control, ISupportInitialize
    {
        private readonly ToolStrip header;
        private XtraTabPage selected;
        private DefaultBoolean showTabHeader;
        private int initCount;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            header = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.None, AutoSize = false, CanOverflow = false, RenderMode = ToolStripRenderMode.System, TabStop = false };
            Controls.Add(header);
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public event TabPageChangedEventHandler SelectedPageChanged;
        public event EventHandler CloseButtonClick;

        public XtraTabPageCollection TabPages { get; private set; }
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public TabButtons HeaderButtons { get; set; } = TabButtons.Default;
        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }

        public DefaultBoolean ShowTabHeader
        {
            get { return showTabHeader; }
            set { showTabHeader = value; PerformLayout(); }
        }

        public XtraTabPage SelectedTabPage
        {
            get { return selected; }
            set { Select(value); }
        }

        public int SelectedTabPageIndex
        {
            get { return selected == null ? -1 : TabPages.IndexOf(selected); }
            set { if (value >= 0 && value < TabPages.Count) Select(TabPages[value]); }
        }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0)
                initCount--;
            UpdateHeader();
            PerformLayout();
        }

        private void Select(XtraTabPage page)
        {
            if (page == selected || (page != null && !TabPages.Contains(page)))
                return;
            var prev = selected;
            selected = page;
            ShowSelected();
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, page));
        }

        internal void OnPageAdded(XtraTabPage page)
        {
            page.Visible = false;
            Controls.Add(page);
            if (selected == null && page.PageVisible)
                selected = page;
            ShowSelected();
        }

        internal void OnPageRemoved(XtraTabPage page)
        {
            Controls.Remove(page);
            if (selected == page)
            {
                var prev = selected;
                selected = TabPages.FirstOrDefault(p => p.PageVisible);
                ShowSelected();
                SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, selected));
            }
            else
            {
                ShowSelected();
            }
        }

        internal void OnPageVisibleChanged(XtraTabPage page)
        {
            if (!page.PageVisible && selected == page)
            {
                var next = TabPages.FirstOrDefault(p => p.PageVisible);
                if (next != null)
                {
                    Select(next);
                    return;
                }
            }
            ShowSelected();
        }

        private void ShowSelected()
        {
            foreach (var page in TabPages)
                page.Visible = page == selected;
            UpdateHeader();
            PerformLayout();
        }

        internal void UpdateHeader()
        {
            if (initCount > 0)
                return;
            foreach (ToolStripItem old in header.Items.Cast<ToolStripItem>().ToList())
                old.Dispose();
            header.Items.Clear();
            foreach (var page in TabPages.Where(p => p.PageVisible))
            {
                var p = page;
                var active = p == selected;
                var tab = new ToolStripButton(p.Text) { Checked = active, Image = p.ImageOptions.Image, ToolTipText = p.HeaderToolTip, Tag = p };
                var font = (active ? AppearancePage.HeaderActive.Font : null) ?? AppearancePage.Header.Font;
                if (font != null)
                    tab.Font = font;
                tab.Click += (s, e) => Select(p);
                header.Items.Add(tab);
                if (ShowsCloseButton(p))
                {
                    var close = new ToolStripButton("×") { ToolTipText = p.Text, Margin = new System.Windows.Forms.Padding(0, 1, 6, 2) };
                    close.Click += (s, e) =>
                    {
                        Select(p);
                        CloseButtonClick?.Invoke(this, new ViewInfo.ClosePageButtonEventArgs(p));
                    };
                    header.Items.Add(close);
                }
            }
        }

        private bool ShowsCloseButton(XtraTabPage page)
        {
            if (page.ShowCloseButton != DefaultBoolean.Default)
                return page.ShowCloseButton == DefaultBoolean.True;
            return ClosePageButtonShowMode == ClosePageButtonShowMode.InAllTabPageHeaders
                || (ClosePageButtonShowMode == ClosePageButtonShowMode.InActiveTabPageHeader && page == selected);
        }

        private bool HeaderShown => showTabHeader != DefaultBoolean.False && TabPages.Any(p => p.PageVisible);

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int h = HeaderShown ? 27 : 0;
            header.Visible = HeaderShown;
            header.Bounds = new Rectangle(0, 0, Width, h);
            if (selected != null)
                selected.Bounds = new Rectangle(0, h, Width, Math.Max(0, Height - h));
        }
    }
}

namespace DevExpress.XtraTab.ViewInfo
{
    public class ClosePageButtonEventArgs : EventArgs
    {
        public ClosePageButtonEventArgs(XtraTabPage page)
        {
            Page = page;
        }

        public XtraTabPage Page { get; private set; }
    }
}
