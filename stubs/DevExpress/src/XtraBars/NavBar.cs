// Stand-in for the DevExpress WinForms controls, built on Windows Forms: the navigation bar, groups of links one
// under another (a group's caption is a button that shows or hides its links); a click on a link raises LinkClicked.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraNavBar
{
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link)
        {
            Link = link;
        }

        public NavBarItemLink Link { get; private set; }
    }

    public class NavElement : Component
    {
        private string caption;

        public NavElement()
        {
        }

        public NavElement(string caption)
        {
            this.caption = caption;
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        public int SmallImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
        internal NavBarControl NavBar { get; set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value; NavBar?.Rebuild(); }
        }

        public override string ToString() => caption;
    }

    public class NavBarItem : NavElement
    {
        public NavBarItem()
        {
        }

        public NavBarItem(string caption) : base(caption)
        {
        }
    }

    public class NavBarItemLink
    {
        internal NavBarItemLink(NavBarItem item, NavBarGroup group)
        {
            Item = item;
            Group = group;
        }

        public NavBarItem Item { get; private set; }
        public NavBarGroup Group { get; private set; }
        public string Caption => Item.Caption;
    }

    public class NavLinkCollection : Collection<NavBarItemLink>
    {
        private readonly NavBarGroup group;

        internal NavLinkCollection(NavBarGroup group)
        {
            this.group = group;
        }

        public NavBarItemLink Add(NavBarItem item)
        {
            var link = new NavBarItemLink(item, group);
            Add(link);
            return link;
        }

        protected override void InsertItem(int index, NavBarItemLink item)
        {
            base.InsertItem(index, item);
            var navBar = group.NavBar;
            if (navBar != null)
            {
                item.Item.NavBar = navBar;
                if (!navBar.Items.Contains(item.Item))
                    navBar.Items.Add(item.Item);
                navBar.Rebuild();
            }
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            group.NavBar?.Rebuild();
        }
    }

    public class NavBarGroup : NavElement
    {
        private bool expanded;

        public NavBarGroup()
        {
            ItemLinks = new NavLinkCollection(this);
        }

        public NavBarGroup(string caption) : base(caption)
        {
            ItemLinks = new NavLinkCollection(this);
        }

        public NavLinkCollection ItemLinks { get; private set; }

        public bool Expanded
        {
            get { return expanded; }
            set { expanded = value; NavBar?.Rebuild(); }
        }

    }

    public class NavGroupCollection : Collection<NavBarGroup>
    {
        private readonly NavBarControl navBar;

        internal NavGroupCollection(NavBarControl navBar)
        {
            this.navBar = navBar;
        }

        public new NavBarGroup Add(NavBarGroup group)
        {
            base.Add(group);
            return group;
        }

        protected override void InsertItem(int index, NavBarGroup item)
        {
            item.NavBar = navBar;
            foreach (var link in item.ItemLinks)
            {
                link.Item.NavBar = navBar;
                if (!navBar.Items.Contains(link.Item))
                    navBar.Items.Add(link.Item);
            }
            base.InsertItem(index, item);
            navBar.Rebuild();
        }

        protected override void RemoveItem(int index)
        {
            this[index].NavBar = null;
            base.RemoveItem(index);
            navBar.Rebuild();
        }

        protected override void ClearItems()
        {
            foreach (var group in this)
                group.NavBar = null;
            base.ClearItems();
            navBar.Rebuild();
        }
    }

    public class NavBarControl : Control, ISupportInitialize
    {
        private readonly FlowLayoutPanel list;
        private int initCount;

        public NavBarControl()
        {
            Groups = new NavGroupCollection(this);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            list = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true, Name = "navList" };
            Controls.Add(list);
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public event NavBarLinkEventHandler LinkClicked;

        public NavGroupCollection Groups { get; private set; }
        internal List<NavBarItem> Items { get; } = new List<NavBarItem>();
        public AppearanceObject Appearance { get; } = new AppearanceObject();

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

        internal void Rebuild()
        {
            if (initCount > 0)
                return;
            list.SuspendLayout();
            foreach (Control old in list.Controls.Cast<Control>().ToList())
                old.Dispose();
            list.Controls.Clear();
            int width = Math.Max(50, list.ClientSize.Width - SystemInformation.VerticalScrollBarWidth - 4);
            foreach (var group in Groups)
            {
                var g = group;
                var header = new Button { Text = g.Caption, Width = width, Height = 30, TextAlign = ContentAlignment.MiddleLeft, FlatStyle = FlatStyle.Flat, UseMnemonic = false, Font = new Font(Font, FontStyle.Bold) };
                header.Click += (s, e) => g.Expanded = !g.Expanded;
                list.Controls.Add(header);
                if (!g.Expanded)
                    continue;
                foreach (var link in g.ItemLinks)
                {
                    var l = link;
                    var label = new LinkLabel { Text = l.Caption, AutoSize = false, Width = width - 16, Height = 24, Margin = new System.Windows.Forms.Padding(16, 0, 0, 0), TextAlign = ContentAlignment.MiddleLeft, UseMnemonic = false };
                    label.LinkClicked += (s, e) =>
                    {
                        LinkClicked?.Invoke(this, new NavBarLinkEventArgs(l));
                    };
                    list.Controls.Add(label);
                }
            }
            list.ResumeLayout(true);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Rebuild();
        }
    }
}
