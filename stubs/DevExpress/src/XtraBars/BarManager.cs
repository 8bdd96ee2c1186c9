// Stand-in for the DevExpress WinForms controls, built on Windows Forms: the bar manager, its bars (shown as tool
// strips in the form's bar dock controls) and popup menus (shown as context menu strips).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle
    {
        None,
        Left,
        Top,
        Right,
        Bottom,
        Standalone
    }

    public class BarItems : Collection<BarItem>
    {
        private readonly BarManager manager;

        internal BarItems(BarManager manager)
        {
            this.manager = manager;
        }

        public void AddRange(BarItem[] items)
        {
            foreach (var item in items)
            {
                if (!Contains(item))
                    Add(item);
            }
        }

        protected override void InsertItem(int index, BarItem item)
        {
            item.Manager = manager;
            base.InsertItem(index, item);
        }
    }

    public class BarDockControls : Collection<BarDockControl>
    {
        private readonly BarManager manager;

        internal BarDockControls(BarManager manager)
        {
            this.manager = manager;
        }

        protected override void InsertItem(int index, BarDockControl item)
        {
            item.Manager = manager;
            base.InsertItem(index, item);
        }
    }

    public class BarManager : Component, ISupportInitialize, IDXMenuManager
    {
        private Control form;
        private int initCount;

        public BarManager()
        {
            Items = new BarItems(this);
            DockControls = new BarDockControls(this);
            Bars = new Bars(this);
        }

        public BarManager(IContainer container) : this()
        {
            container?.Add(this);
        }

        public BarItems Items { get; private set; }
        public BarDockControls DockControls { get; private set; }
        public Bars Bars { get; private set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public int MaxItemId { get; set; }

        /// <summary>The form (or user control) whose bar dock controls show the bars.</summary>
        public Control Form
        {
            get { return form; }
            set { form = value; UpdateBars(); }
        }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0)
                initCount--;
            UpdateBars();
        }

        /// <summary>Opens the popup menu on a right-click of the control.</summary>
        public void SetPopupContextMenu(Control control, PopupMenu menu)
        {
            if (control == null)
                return;
            if (menu == null)
            {
                control.ContextMenuStrip = null;
                return;
            }
            if (menu.Manager == null)
                menu.Manager = this;
            control.ContextMenuStrip = menu.CreateContextMenu();
        }

        /// <summary>Puts each bar's tool strip into the dock control on its side.</summary>
        internal void UpdateBars()
        {
            if (initCount > 0)
                return;
            foreach (var dock in DockControls)
                dock.Clear();
            foreach (var bar in Bars)
            {
                var dock = DockControls.FirstOrDefault(d => d.DockStyle == bar.DockStyle);
                if (dock == null && form != null && bar.DockStyle != BarDockStyle.None && bar.DockStyle != BarDockStyle.Standalone)
                {
                    dock = new BarDockControl { Dock = (DockStyle)Enum.Parse(typeof(DockStyle), bar.DockStyle.ToString()) };
                    DockControls.Add(dock);
                    form.Controls.Add(dock);
                }
                dock?.AddBar(bar);
            }
        }
    }

    public class Bars : Collection<Bar>
    {
        private readonly BarManager manager;

        internal Bars(BarManager manager)
        {
            this.manager = manager;
        }

        public void AddRange(Bar[] bars)
        {
            foreach (var bar in bars)
                Add(bar);
        }

        protected override void InsertItem(int index, Bar item)
        {
            item.Manager = manager;
            base.InsertItem(index, item);
            manager.UpdateBars();
        }
    }

    /// <summary>A tool bar: its links show on a tool strip.</summary>
    public class Bar
    {
        private ToolStrip strip;

        public Bar()
        {
            ItemLinks = new BarItemLinkCollection(Rebuild);
        }

        public Bar(BarManager manager) : this()
        {
            manager?.Bars.Add(this);
        }

        public BarManager Manager { get; internal set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public BarItemLinkCollection ItemLinks { get; private set; }
        public LinksInfo LinksPersistInfo => new LinksInfo(ItemLinks);

        internal ToolStrip Strip
        {
            get
            {
                if (strip == null)
                {
                    strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = System.Windows.Forms.DockStyle.Top };
                    Rebuild();
                }
                return strip;
            }
        }

        private void Rebuild()
        {
            if (strip == null)
                return;
            foreach (ToolStripItem old in strip.Items.Cast<ToolStripItem>().ToList())
                old.Dispose();
            strip.Items.Clear();
            ItemLinks.FillStrip(strip.Items, DockStyle == BarDockStyle.Bottom ? LinkView.Status : LinkView.Bar);
        }
    }

    /// <summary>The strip along one side of the form where bars dock.</summary>
    public class BarDockControl : Panel
    {
        public BarDockControl()
        {
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            TabStop = false;
        }

        public BarManager Manager { get; set; }

        internal BarDockStyle DockStyle
        {
            get
            {
                switch (Dock)
                {
                    case System.Windows.Forms.DockStyle.Top: return BarDockStyle.Top;
                    case System.Windows.Forms.DockStyle.Bottom: return BarDockStyle.Bottom;
                    case System.Windows.Forms.DockStyle.Left: return BarDockStyle.Left;
                    case System.Windows.Forms.DockStyle.Right: return BarDockStyle.Right;
                    default: return BarDockStyle.None;
                }
            }
        }

        internal void Clear()
        {
            Controls.Clear();
        }

        internal void AddBar(Bar bar)
        {
            var strip = bar.Strip;
            if (Dock == System.Windows.Forms.DockStyle.Left || Dock == System.Windows.Forms.DockStyle.Right)
            {
                strip.Dock = System.Windows.Forms.DockStyle.Left;
                strip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            }
            else
            {
                strip.Dock = System.Windows.Forms.DockStyle.Top;
            }
            Controls.Add(strip);
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            if (Controls.Count == 0)
                return Size.Empty;
            return base.GetPreferredSize(proposedSize);
        }
    }

    /// <summary>Something that drops down under a bar button.</summary>
    public class PopupControl : Component
    {
    }

    /// <summary>A menu of links, shown as a context menu strip.</summary>
    public class PopupMenu : PopupControl, IDXDropDownControl, ISupportInitialize
    {
        private ContextMenuStrip shown;

        public PopupMenu()
        {
            ItemLinks = new BarItemLinkCollection(null);
        }

        public PopupMenu(IContainer container) : this()
        {
            container?.Add(this);
        }

        public PopupMenu(BarManager manager) : this()
        {
            Manager = manager;
        }

        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public BarItemLinkCollection ItemLinks { get; private set; }
        public LinksInfo LinksPersistInfo => new LinksInfo(ItemLinks);
        public Ribbon.RibbonControl Ribbon { get; set; }
        public BarMenuAppearance MenuAppearance { get; } = new BarMenuAppearance();

        public bool Visible => shown != null && shown.Visible;

        /// <summary>Fills a drop-down list with the menu's links.</summary>
        internal void Fill(ToolStripItemCollection target)
        {
            ItemLinks.FillMenu(target);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>A context menu strip that shows the menu's links each time it opens.</summary>
        internal ContextMenuStrip CreateContextMenu()
        {
            var menu = new ContextMenuStrip { Tag = this };
            menu.Items.Add(new ToolStripMenuItem());
            menu.Opening += (s, e) =>
            {
                Fill(menu.Items);
                e.Cancel = menu.Items.Count == 0;
            };
            return menu;
        }

        /// <summary>Opens the menu at a point of the screen.</summary>
        public void ShowPopup(Point point)
        {
            HidePopup();
            shown = new ContextMenuStrip { Tag = this };
            Fill(shown.Items);
            shown.Show(point);
        }

        public void HidePopup()
        {
            if (shown != null && shown.Visible)
                shown.Close();
        }

        void IDXDropDownControl.Show(IDXMenuManager manager, Control control, Point pos)
        {
            ShowPopup(control.PointToScreen(pos));
        }

        void IDXDropDownControl.Hide()
        {
            HidePopup();
        }
    }

    public class AppearancesDocking
    {
        public AppearanceObject ActiveTab { get; } = new AppearanceObject();
        public AppearanceObject FloatFormCaption { get; } = new AppearanceObject();
        public AppearanceObject FloatFormCaptionActive { get; } = new AppearanceObject();
    }

    public class AppearancesDocumentManager
    {
        public AppearanceObject View { get; } = new AppearanceObject();
    }

    /// <summary>Appearance settings shared by bars and docking; kept, the tool strips use the system look.</summary>
    public class BarAndDockingController : Component, ISupportInitialize
    {
        public BarAndDockingController()
        {
        }

        public BarAndDockingController(IContainer container) : this()
        {
            container?.Add(this);
        }

        public AppearancesDocking AppearancesDocking { get; } = new AppearancesDocking();
        public AppearancesDocumentManager AppearancesDocumentManager { get; } = new AppearancesDocumentManager();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class DefaultBarAndDockingController : Component
    {
        public DefaultBarAndDockingController()
        {
        }

        public DefaultBarAndDockingController(IContainer container) : this()
        {
            container?.Add(this);
        }

        public BarAndDockingController Controller { get; } = new BarAndDockingController();
    }
}

namespace DevExpress.XtraBars.Controls
{
    /// <summary>The inner controls of bars; none are made public by this stand-in.</summary>
    public enum CustomControlKind
    {
        None
    }
}

namespace DevExpress.XtraBars.Helpers
{
    /// <summary>Fills a bar item with the skins to choose from; this stand-in has the system look alone.</summary>
    public static class SkinHelper
    {
    }
}
