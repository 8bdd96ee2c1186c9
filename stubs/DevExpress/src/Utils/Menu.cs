// Stand-in for the DevExpress WinForms controls, built on Windows Forms: popup menus, shown as a ContextMenuStrip.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Menu
{
    /// <summary>A menu or bar manager that editors hand their context menus to.</summary>
    public interface IDXMenuManager
    {
    }

    /// <summary>A control that a drop-down button opens below itself.</summary>
    public interface IDXDropDownControl
    {
        void Show(IDXMenuManager manager, Control control, Point pos);
        void Hide();
        bool Visible { get; }
    }

    public enum DXMenuItemPriority
    {
        Low,
        Normal,
        High
    }

    public class DXMenuItem
    {
        public DXMenuItem()
        {
        }

        public DXMenuItem(string caption) : this(caption, null, null)
        {
        }

        public DXMenuItem(string caption, EventHandler click) : this(caption, click, null)
        {
        }

        public DXMenuItem(string caption, EventHandler click, Image image)
        {
            Caption = caption;
            Image = image;
            if (click != null)
                Click += click;
        }

        public event EventHandler Click;

        public string Caption { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool BeginGroup { get; set; }
        public Keys Shortcut { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DXSubMenuItem Collection { get; internal set; }

        protected virtual void OnClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }

        internal virtual ToolStripItem CreateStripItem()
        {
            var item = new ToolStripMenuItem(Caption, Image) { Enabled = Enabled, Visible = Visible, Tag = this };
            if (Shortcut != Keys.None)
                item.ShortcutKeys = Shortcut;
            item.Click += (s, e) => OnClick();
            return item;
        }
    }

    public class DXMenuCheckItem : DXMenuItem
    {
        public DXMenuCheckItem()
        {
        }

        public DXMenuCheckItem(string caption, bool check) : this(caption, check, null, null)
        {
        }

        public DXMenuCheckItem(string caption, bool check, Image image, EventHandler checkedChanged) : base(caption, null, image)
        {
            Checked = check;
            if (checkedChanged != null)
                CheckedChanged += checkedChanged;
        }

        public event EventHandler CheckedChanged;

        public bool Checked { get; set; }

        protected override void OnClick()
        {
            Checked = !Checked;
            base.OnClick();
            CheckedChanged?.Invoke(this, EventArgs.Empty);
        }

        internal override ToolStripItem CreateStripItem()
        {
            var item = (ToolStripMenuItem)base.CreateStripItem();
            item.Checked = Checked;
            return item;
        }
    }

    public class DXMenuItemCollection : List<DXMenuItem>
    {
        private readonly DXSubMenuItem owner;

        public DXMenuItemCollection(DXSubMenuItem owner)
        {
            this.owner = owner;
        }

        public new void Add(DXMenuItem item)
        {
            item.Collection = owner;
            base.Add(item);
        }

        public new void Insert(int index, DXMenuItem item)
        {
            item.Collection = owner;
            base.Insert(index, item);
        }
    }

    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem() : this("")
        {
        }

        public DXSubMenuItem(string caption) : base(caption)
        {
            Items = new DXMenuItemCollection(this);
        }

        public DXMenuItemCollection Items { get; private set; }

        internal void FillStrip(ToolStripItemCollection target)
        {
            foreach (var item in Items)
            {
                if (item.BeginGroup && target.Count > 0)
                    target.Add(new ToolStripSeparator());
                target.Add(item.CreateStripItem());
            }
        }

        internal override ToolStripItem CreateStripItem()
        {
            var item = new ToolStripMenuItem(Caption, Image) { Enabled = Enabled, Visible = Visible, Tag = this };
            FillStrip(item.DropDownItems);
            return item;
        }
    }

    public class DXPopupMenu : DXSubMenuItem, IDXDropDownControl
    {
        private ContextMenuStrip strip;

        public DXPopupMenu() : this("")
        {
        }

        public DXPopupMenu(string caption) : base(caption)
        {
        }

        public event EventHandler BeforePopup;
        public event EventHandler CloseUp;

        public bool Visible
        {
            get { return strip != null && strip.Visible; }
        }

        public void ShowPopup(Control control, Point pos)
        {
            Hide();
            BeforePopup?.Invoke(this, EventArgs.Empty);
            strip = new ContextMenuStrip();
            FillStrip(strip.Items);
            strip.Closed += (s, e) => CloseUp?.Invoke(this, EventArgs.Empty);
            strip.Show(control, pos);
        }

        public void Show(IDXMenuManager manager, Control control, Point pos)
        {
            ShowPopup(control, pos);
        }

        public void Hide()
        {
            if (strip != null)
            {
                strip.Close();
                strip.Dispose();
                strip = null;
            }
        }
    }
}
