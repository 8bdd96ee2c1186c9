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
        private bool visible = true;

        public string Name { get; set; }
        public BackstageViewControl Control { get; internal set; }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Control?.UpdateMenu(); }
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
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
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

        public BackstageViewItemCollection Items { get; private set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public Control OwnerControl { get; set; }
        public bool VisibleInDesignTime { get; set; }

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

        internal void UpdateMenu()
        {
            if (initCount > 0)
                return;
            foreach (ToolStripItem old in menu.Items.Cast<ToolStripItem>().ToList())
                old.Dispose();
            menu.Items.Clear();
            foreach (var item in Items.Where(i => i.Visible))
            {
                var it = item as BackstageViewItem;
                var button = new ToolStripButton(it?.Caption) { Checked = item == selected, TextAlign = ContentAlignment.MiddleLeft, AutoSize = false, Width = MenuWidth - 4, Height = 36 };
                if (Appearance.Font != null)
                    button.Font = Appearance.Font;
                button.Click += (s, e) =>
                {
                    if (item is BackstageViewTabItem tab)
                        SelectedTab = tab;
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
}
