// Stand-in for the DevExpress WinForms controls, built on Windows Forms: layout groups and tabbed groups. A group
// places its items where the designer put them and gives the extra room (or takes the missing room) from the rows
// and columns whose items may grow; rows and columns that only hidden items use close up.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    public class LayoutGroupItemCollection : Collection<BaseLayoutItem>
    {
        private readonly LayoutGroup owner;

        internal LayoutGroupItemCollection(LayoutGroup owner)
        {
            this.owner = owner;
        }

        public void AddRange(BaseLayoutItem[] items)
        {
            foreach (var item in items)
                Add(item);
        }

        public BaseLayoutItem this[string name] => this.FirstOrDefault(i => i.Name == name);

        protected override void InsertItem(int index, BaseLayoutItem item)
        {
            item.Parent?.Items.Remove(item);
            item.Parent = owner;
            base.InsertItem(index, item);
            owner.Owner?.RequestLayout();
        }

        protected override void RemoveItem(int index)
        {
            var item = this[index];
            item.HideContent();
            item.Parent = null;
            base.RemoveItem(index);
            owner.Owner?.RequestLayout();
        }

        protected override void ClearItems()
        {
            foreach (var item in this)
            {
                item.HideContent();
                item.Parent = null;
            }
            base.ClearItems();
            owner.Owner?.RequestLayout();
        }
    }

    public class LayoutGroup : BaseLayoutItem
    {
        private bool groupBordersVisible = true;
        private bool expanded = true;

        public LayoutGroup()
        {
            Items = new LayoutGroupItemCollection(this);
            AppearanceGroup.Changed += (s, e) => OnChanged();
        }

        public LayoutGroupItemCollection Items { get; private set; }
        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }

        public bool GroupBordersVisible
        {
            get { return groupBordersVisible; }
            set { groupBordersVisible = value; OnChanged(); }
        }

        public bool Expanded
        {
            get { return expanded; }
            set { expanded = value; OnChanged(); }
        }

        /// <summary>The font of the captions of the items in the group.</summary>
        internal Font CaptionFont
        {
            get
            {
                if (AppearanceItemCaption.Font != null && (AppearanceItemCaption.Options.UseFont || Parent == null))
                    return AppearanceItemCaption.Font;
                return Parent?.CaptionFont ?? AppearanceItemCaption.Font;
            }
        }

        internal override bool CanStretchWidth
        {
            get { return base.CanStretchWidth && (Items.Count == 0 || Items.Any(i => i.Visible && i.CanStretchWidth)); }
        }

        internal override bool CanStretchHeight
        {
            get { return base.CanStretchHeight && Expanded && Items.Any(i => i.Visible && i.CanStretchHeight); }
        }

        internal override Size PreferredSize
        {
            get
            {
                var rects = PlaceItems(Items.ToList());
                int w = rects.Count == 0 ? 100 : rects.Max(r => r.Right);
                int h = rects.Count == 0 ? 20 : rects.Max(r => r.Bottom);
                var insets = Insets(null, new SizeF(1f, 1f));
                return new Size(w + insets.Width, h + insets.Height);
            }
        }

        /// <summary>Whether the group draws its frame (a tab page draws none: its tab shows it).</summary>
        internal virtual bool DrawsFrame => GroupBordersVisible && !(Parent is TabbedGroup);

        internal Utils.Padding Insets(Font font, SizeF scale)
        {
            var p = Padding.Scale(scale);
            if (!DrawsFrame)
            {
                if (Parent != null && !(Parent is TabbedGroup) && EnableIndentsWithoutBorders != DefaultBoolean.True)
                    p = Utils.Padding.Empty;
                return p;
            }
            int caption = TextVisible ? (font ?? Control.DefaultFont).Height + 8 : 0;
            return new Utils.Padding(p.Left + 1, p.Right + 1, p.Top + 1 + caption, p.Bottom + 1);
        }

        protected override Utils.Padding DefaultPadding
        {
            get { return GroupBordersVisible ? new Utils.Padding(4) : new Utils.Padding(0); }
        }

        internal Font GroupFont(LayoutControl owner)
        {
            return AppearanceGroup.Font ?? owner.Font;
        }

        internal override void Arrange(LayoutControl owner, Rectangle bounds)
        {
            base.Arrange(owner, bounds);
            var font = GroupFont(owner);
            if (DrawsFrame)
                owner.AddFrame(bounds, TextVisible ? Text : null, font, AppearanceGroup);
            var ins = Insets(font, owner.ScaleFactor);
            var content = Rectangle.FromLTRB(bounds.Left + ins.Left, bounds.Top + ins.Top, bounds.Right - ins.Right, bounds.Bottom - ins.Bottom);
            if (!Expanded)
            {
                foreach (var item in Items)
                    item.HideContent();
                return;
            }
            ArrangeItems(owner, content, Items.ToList());
        }

        internal override void HideContent()
        {
            foreach (var item in Items)
                item.HideContent();
        }

        /// <summary>The designer's rectangles of the items; items the designer did not place go below the others.</summary>
        private static List<Rectangle> PlaceItems(List<BaseLayoutItem> items)
        {
            var rects = new List<Rectangle>();
            int bottom = 0, width = 0;
            foreach (var item in items)
            {
                if (!item.Size.IsEmpty)
                {
                    bottom = Math.Max(bottom, item.Location.Y + item.Size.Height);
                    width = Math.Max(width, item.Location.X + item.Size.Width);
                }
            }
            foreach (var item in items)
            {
                if (item.Size.IsEmpty)
                {
                    var pref = item.PreferredSize;
                    var r = new Rectangle(0, bottom, Math.Max(width, pref.Width), pref.Height);
                    bottom = r.Bottom;
                    rects.Add(r);
                }
                else
                {
                    rects.Add(new Rectangle(item.Location, item.Size));
                }
            }
            for (int i = 0; i < items.Count; i++)
            {
                if (items[i] is SplitterItem splitter && splitter.Offset != 0)
                    MoveSplitter(rects, rects[i], splitter.IsVertical, splitter.Offset);
            }
            return rects;
        }

        private static Rectangle Scale(Rectangle r, SizeF f)
        {
            if (f.Width == 1f && f.Height == 1f)
                return r;
            int x1 = (int)Math.Round(r.Left * f.Width), x2 = (int)Math.Round(r.Right * f.Width);
            int y1 = (int)Math.Round(r.Top * f.Height), y2 = (int)Math.Round(r.Bottom * f.Height);
            return Rectangle.FromLTRB(x1, y1, x2, y2);
        }

        /// <summary>Moves the splitter's edges: what ends at it grows (or shrinks), what starts after it shrinks (or grows).</summary>
        private static void MoveSplitter(List<Rectangle> rects, Rectangle at, bool vertical, int offset)
        {
            int from = vertical ? at.Left : at.Top, to = vertical ? at.Right : at.Bottom;
            int min = int.MinValue, max = int.MaxValue;
            foreach (var r in rects)
            {
                int a = vertical ? r.Left : r.Top, b = vertical ? r.Right : r.Bottom;
                if (b == from && a < from)
                    min = Math.Max(min, a + 20 - from);
                if (a == to && b > to)
                    max = Math.Min(max, b - 20 - to);
            }
            offset = Math.Max(min, Math.Min(max, offset));
            for (int i = 0; i < rects.Count; i++)
            {
                var r = rects[i];
                int a = vertical ? r.Left : r.Top, b = vertical ? r.Right : r.Bottom;
                int na = a == from || a == to ? a + offset : a;
                int nb = b == from || b == to ? b + offset : b;
                rects[i] = vertical ? Rectangle.FromLTRB(na, r.Top, nb, r.Bottom) : Rectangle.FromLTRB(r.Left, na, r.Right, nb);
            }
        }

        internal static void ArrangeItems(LayoutControl owner, Rectangle content, List<BaseLayoutItem> items)
        {
            var rects = PlaceItems(items).Select(r => Scale(r, owner.ScaleFactor)).ToList();
            var visible = items.Select(i => i.Visible).ToArray();
            var mapX = BuildMap(rects.Select((r, i) => new Span(r.Left, r.Right, visible[i], items[i].CanStretchWidth)
            {
                Min = visible[i] ? items[i].ContentWidth : 0,
                Spare = items[i] is EmptySpaceItem && !(items[i] is SplitterItem)
            }).ToList(), content.Width);
            var mapY = BuildMap(rects.Select((r, i) => new Span(r.Top, r.Bottom, visible[i], items[i].CanStretchHeight)).ToList(), content.Height);
            for (int i = 0; i < items.Count; i++)
            {
                if (!visible[i])
                {
                    items[i].HideContent();
                    continue;
                }
                var r = rects[i];
                int x1 = mapX(r.Left), x2 = mapX(r.Right), y1 = mapY(r.Top), y2 = mapY(r.Bottom);
                items[i].Arrange(owner, new Rectangle(content.X + x1, content.Y + y1, x2 - x1, y2 - y1));
            }
        }

        private struct Span
        {
            public Span(int from, int to, bool visible, bool stretch)
            {
                From = from;
                To = to;
                Visible = visible;
                Stretch = stretch;
                Min = 0;
                Spare = false;
            }

            public int From, To;
            public bool Visible, Stretch;

            /// <summary>What the item's content needs (a button its caption); an empty space is spare room.</summary>
            public int Min;
            public bool Spare;
        }

        /// <summary>
        /// Maps the designer's coordinates along one axis to the room there is: the cuts between items make bands;
        /// a band that no shown item covers closes, and the difference goes to the bands that only growing items
        /// cover (or else, when growing, to any band a growing item covers); what does not fit scrolls. An item whose
        /// content needs more than it got takes it from the bands that only empty space covers.
        /// </summary>
        private static Func<int, int> BuildMap(List<Span> spans, int target)
        {
            var edges = spans.SelectMany(s => new[] { s.From, s.To }).Concat(new[] { 0 }).Distinct().OrderBy(e => e).ToList();
            int n = edges.Count - 1;
            var len = new double[n];
            var growOnly = new bool[n];
            var grow = new bool[n];
            for (int i = 0; i < n; i++)
            {
                double mid = (edges[i] + edges[i + 1]) / 2.0;
                bool covered = false, fixedCover = false, stretchCover = false;
                foreach (var s in spans)
                {
                    if (!s.Visible || s.From > mid || s.To < mid)
                        continue;
                    covered = true;
                    if (s.Stretch)
                        stretchCover = true;
                    else
                        fixedCover = true;
                }
                len[i] = covered ? edges[i + 1] - edges[i] : 0;
                grow[i] = covered && stretchCover;
                growOnly[i] = grow[i] && !fixedCover;
            }
            double delta = target - len.Sum();
            var chosen = growOnly.Any(g => g) || delta < 0 ? growOnly : grow;
            double chosenLen = Enumerable.Range(0, n).Where(i => chosen[i]).Sum(i => len[i]);
            int chosenCount = chosen.Count(g => g);
            if (chosenCount > 0 && delta != 0)
            {
                for (int i = 0; i < n; i++)
                {
                    if (!chosen[i])
                        continue;
                    double share = chosenLen > 0 ? len[i] / chosenLen : 1.0 / chosenCount;
                    double l = len[i] + delta * share;
                    len[i] = delta < 0 ? Math.Max(l, Math.Min(len[i], Math.Max(30, len[i] * 0.3))) : l;
                }
            }
            foreach (var s in spans.Where(s => s.Visible && s.Min > 0 && s.To > s.From))
            {
                int a = edges.IndexOf(s.From), b = edges.IndexOf(s.To);
                double need = s.Min - Enumerable.Range(a, b - a).Sum(i => len[i]);
                var spare = Enumerable.Range(0, n).Where(i => (i < a || i >= b) && len[i] > 0
                    && spans.Where(o => o.Visible && o.From < edges[i + 1] && o.To > edges[i]).All(o => o.Spare))
                    .OrderBy(i => Math.Min(Math.Abs(i - a), Math.Abs(i - b))).ToList();
                foreach (var i in spare)
                {
                    if (need <= 0)
                        break;
                    double take = Math.Min(need, len[i]);
                    len[i] -= take;
                    len[b - 1] += take;
                    need -= take;
                }
            }
            var pos = new Dictionary<int, int>();
            double acc = 0;
            for (int i = 0; i <= n; i++)
            {
                pos[edges[i]] = (int)Math.Round(acc);
                if (i < n)
                    acc += len[i];
            }
            return x => pos.TryGetValue(x, out var p) ? p : x;
        }
    }

    public class LayoutControlGroup : LayoutGroup
    {
        public LayoutControlGroup()
        {
        }
    }

    public class TabbedGroupPageCollection : Collection<LayoutGroup>
    {
        private readonly TabbedGroup owner;

        internal TabbedGroupPageCollection(TabbedGroup owner)
        {
            this.owner = owner;
        }

        public void AddRange(LayoutGroup[] pages)
        {
            foreach (var page in pages)
                Add(page);
        }

        protected override void InsertItem(int index, LayoutGroup item)
        {
            item.Parent = owner;
            base.InsertItem(index, item);
            owner.Owner?.RequestLayout();
        }

        protected override void RemoveItem(int index)
        {
            this[index].HideContent();
            this[index].Parent = null;
            base.RemoveItem(index);
            owner.Owner?.RequestLayout();
        }
    }

    /// <summary>Pages of items with tabs above them; the tabs are the buttons of a tool strip.</summary>
    public class TabbedGroup : LayoutGroup
    {
        private int selectedIndex;
        private ToolStrip strip;

        public TabbedGroup()
        {
            TabPages = new TabbedGroupPageCollection(this);
        }

        public TabbedGroupPageCollection TabPages { get; private set; }
        public bool ShowTabHeader { get; set; } = true;

        public int SelectedTabPageIndex
        {
            get { return TabPages.Count == 0 ? -1 : Math.Min(selectedIndex, TabPages.Count - 1); }
            set
            {
                if (value == selectedIndex || value < 0 || value >= TabPages.Count)
                    return;
                selectedIndex = value;
                OnChanged();
            }
        }

        public LayoutGroup SelectedTabPage
        {
            get { int i = SelectedTabPageIndex; return i < 0 ? null : TabPages[i]; }
            set { int i = TabPages.IndexOf(value); if (i >= 0) SelectedTabPageIndex = i; }
        }

        internal override bool CanStretchWidth
        {
            get { return !(SizeConstraintsType == SizeConstraintsType.Custom && MaxSize.Width > 0 && MaxSize.Width <= MinSize.Width); }
        }

        internal override bool CanStretchHeight
        {
            get { return !(SizeConstraintsType == SizeConstraintsType.Custom && MaxSize.Height > 0 && MaxSize.Height <= MinSize.Height) && TabPages.Any(p => p.CanStretchHeight); }
        }

        internal override Size PreferredSize
        {
            get
            {
                var sizes = TabPages.Select(p => p.PreferredSize).ToList();
                return new Size(sizes.Count == 0 ? 100 : sizes.Max(s => s.Width), (sizes.Count == 0 ? 20 : sizes.Max(s => s.Height)) + 30);
            }
        }

        internal override void Arrange(LayoutControl owner, Rectangle bounds)
        {
            Bounds = bounds;
            var visiblePages = TabPages.Where(p => p.Visibility != LayoutVisibility.Never && !p.IsHidden).ToList();
            if (strip == null)
            {
                strip = new ToolStrip { Dock = DockStyle.None, GripStyle = ToolStripGripStyle.Hidden, AutoSize = false, RenderMode = ToolStripRenderMode.System, CanOverflow = false };
                owner.Controls.Add(strip);
            }
            int header = ShowTabHeader ? 28 : 0;
            strip.Items.Clear();
            foreach (var page in visiblePages)
            {
                var p = page;
                var button = new ToolStripButton(p.Text) { Checked = p == SelectedTabPage, CheckOnClick = false };
                button.Click += (s, e) => SelectedTabPage = p;
                strip.Items.Add(button);
            }
            strip.Bounds = new Rectangle(bounds.X, bounds.Y, bounds.Width, header);
            strip.Visible = ShowTabHeader;
            var pageRect = Rectangle.FromLTRB(bounds.Left, bounds.Top + header, bounds.Right, bounds.Bottom);
            owner.AddFrame(pageRect, null, null, null);
            pageRect.Inflate(-3, -3);
            if (SelectedTabPage != null && !visiblePages.Contains(SelectedTabPage) && visiblePages.Count > 0)
                selectedIndex = TabPages.IndexOf(visiblePages[0]);
            foreach (var page in TabPages)
            {
                if (page == SelectedTabPage && visiblePages.Contains(page))
                    page.Arrange(owner, pageRect);
                else
                    page.HideContent();
            }
        }

        internal override void HideContent()
        {
            if (strip != null)
                strip.Visible = false;
            foreach (var page in TabPages)
                page.HideContent();
        }
    }

    public class TabbedControlGroup : TabbedGroup
    {
        public new LayoutControlGroup SelectedTabPage
        {
            get { return base.SelectedTabPage as LayoutControlGroup; }
            set { base.SelectedTabPage = value; }
        }
    }
}
