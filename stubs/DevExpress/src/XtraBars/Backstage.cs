// Stand-in for the DevExpress WinForms controls, built on Windows Forms: the backstage view, a list of tabs and
// buttons at the left (a vertical tool strip) and the selected tab's content at the right.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Ribbon
{
    public delegate void BackstageViewItemEventHandler(object sender, BackstageViewItemEventArgs e);

    public class BackstageViewItemEventArgs : EventArgs
    {
        public BackstageViewItemEventArgs(BackstageViewItemBase item)
        {
            Item = item;
        }

        public BackstageViewItemBase Item { get; private set; }
    }

    public class BackstageViewItemBase : Component
    {
        private bool visible = true, enabled = true;

        public string Name { get; set; }
        public object Tag { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BackstageViewControl Control { get; internal set; }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Control?.UpdateMenu(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Control?.UpdateMenu(); }
        }
    }

    public class BackstageViewItem : BackstageViewItemBase
    {
        private string caption;

        public string Caption
        {
            get { return caption; }
            set { caption = value; Control?.UpdateMenu(); }
        }

        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public SuperToolTip SuperTip { get; set; }
    }

    public class BackstageViewTabItem : BackstageViewItem
    {
        private BackstageViewClientControl contentControl;

        public BackstageViewClientControl ContentControl
        {
            get { return contentControl; }
            set { contentControl = value; Control?.ShowSelected(); }
        }

        public bool Selected
        {
            get { return Control == null ? selectedBeforeOwner : Control.SelectedTab == this; }
            set
            {
                if (Control == null)
                    selectedBeforeOwner = value;
                else if (value)
                    Control.SelectedTab = this;
            }
        }

        internal bool selectedBeforeOwner;
    }

    public class BackstageViewButtonItem : BackstageViewItem
    {
        public event BackstageViewItemEventHandler ItemClick;

        internal void RaiseItemClick()
        {
            ItemClick?.Invoke(this, new BackstageViewItemEventArgs(this));
        }
    }

    public class BackstageViewItemSeparator : BackstageViewItemBase
    {
    }

    public class BackstageViewItemCollection : Collection<BackstageViewItemBase>
    {
        private readonly BackstageViewControl owner;

        internal BackstageViewItemCollection(BackstageViewControl owner)
        {
            this.owner = owner;
        }

        public void AddRange(BackstageViewItemBase[] items)
        {
            foreach (var item in items)
                Add(item);
        }

        protected override void InsertItem(int index, BackstageViewItemBase item)
        {
            item.Control = owner;
            base.InsertItem(index, item);
            if (item is BackstageViewTabItem tab && tab.selectedBeforeOwner)
                owner.SelectedTab = tab;
            owner.UpdateMenu();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Control = null;
            base.RemoveItem(index);
            owner.UpdateMenu();
        }
    }

    /// <summary>The content of a backstage tab.</summary>
    public class BackstageViewClientControl : Panel
    {
    }

    public class BackstageViewControl : Control, ISupportInitialize
    {
        private const int MenuWidth = 230;
        private readonly ToolStrip menu;
        private BackstageViewTabItem selected;
        private int initCount;

        public BackstageViewControl()
        {
            Items = new BackstageViewItemCollection(this);
            menu = new ToolStrip
            {
                Dock = DockStyle.None,
                AutoSize = false,
                GripStyle = ToolStripGripStyle.Hidden,
                LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow,
                RenderMode = ToolStripRenderMode.System,
                CanOverflow = false,
                Name = "backstageMenu"
            };
            Controls.Add(menu);
            Appearance.Changed += (s, e) => { Appearance.ApplyTo(this); UpdateMenu(); };
        }

        public event BackstageViewItemEventHandler SelectedTabChanged;
        public event BackstageViewItemEventHandler ItemClick;
        public event EventHandler Shown;
        public event EventHandler Hidden;

        public BackstageViewItemCollection Items { get; private set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public Control OwnerControl { get; set; }
        public bool VisibleInDesignTime { get; set; }
        public BackstageViewStyle Style { get; set; }
        public ColorScheme ColorScheme { get; set; }

        public BackstageViewTabItem SelectedTab
        {
            get { return selected; }
            set
            {
                if (value == selected)
                    return;
                selected = value;
                ShowSelected();
                SelectedTabChanged?.Invoke(this, new BackstageViewItemEventArgs(value));
            }
        }

        public int SelectedTabIndex
        {
            get { return selected == null ? -1 : Items.OfType<BackstageViewTabItem>().ToList().IndexOf(selected); }
            set
            {
                var tabs = Items.OfType<BackstageViewTabItem>().ToList();
                if (value >= 0 && value < tabs.Count)
                    SelectedTab = tabs[value];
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
            UpdateMenu();
        }

        public void Show()
        {
            Visible = true;
            Shown?.Invoke(this, EventArgs.Empty);
        }

        public void Close()
        {
            Visible = false;
            Hidden?.Invoke(this, EventArgs.Empty);
        }

        internal void UpdateMenu()
        {
            if (initCount > 0)
                return;
            foreach (ToolStripItem old in menu.Items.Cast<ToolStripItem>().ToList())
                old.Dispose();
            menu.Items.Clear();
            foreach (var item in Items.Where(i => i.Visible))
            {
                if (item is BackstageViewItemSeparator)
                {
                    menu.Items.Add(new ToolStripSeparator());
                    continue;
                }
                var it = item as BackstageViewItem;
                var button = new ToolStripButton(it?.Caption) { Enabled = item.Enabled, Checked = item == selected, TextAlign = ContentAlignment.MiddleLeft, Image = it?.ImageOptions.Image, AutoSize = false, Width = MenuWidth - 4, Height = 36 };
                if (Appearance.Font != null)
                    button.Font = Appearance.Font;
                button.Click += (s, e) =>
                {
                    if (item is BackstageViewTabItem tab)
                        SelectedTab = tab;
                    else if (item is BackstageViewButtonItem b)
                        b.RaiseItemClick();
                    ItemClick?.Invoke(this, new BackstageViewItemEventArgs(item));
                };
                menu.Items.Add(button);
            }
        }

        internal void ShowSelected()
        {
            foreach (var tab in Items.OfType<BackstageViewTabItem>())
            {
                if (tab.ContentControl != null && tab.ContentControl.Parent != this)
                    Controls.Add(tab.ContentControl);
                if (tab.ContentControl != null)
                    tab.ContentControl.Visible = tab == selected;
            }
            UpdateMenu();
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            menu.Bounds = new Rectangle(0, 0, MenuWidth, Height);
            if (selected?.ContentControl != null)
                selected.ContentControl.Bounds = new Rectangle(MenuWidth, 0, Math.Max(0, Width - MenuWidth), Height);
        }
    }

    public enum BackstageViewStyle
    {
        Default,
        Classic,
        Office2013
    }

    public enum ColorScheme
    {
        Default,
        Blue,
        Orange,
        Green,
        Purple,
        Yellow,
        Red
    }
}
