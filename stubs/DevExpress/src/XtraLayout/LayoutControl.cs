// Stand-in for the DevExpress WinForms controls, built on Windows Forms: the layout control. It holds the controls
// of its items and places them (with their captions, group frames and tabs) each time it is laid out.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraLayout
{
    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    public class OptionsFocus
    {
        public bool EnableAutoTabOrder { get; set; } = true;
    }

    public class OptionsView
    {
        public DefaultBoolean AllowLockSizeIndicators { get; set; } = DefaultBoolean.Default;
    }

    public class HiddenItemsCollection : List<BaseLayoutItem>
    {
        public new void AddRange(IEnumerable<BaseLayoutItem> items)
        {
            foreach (var item in items)
            {
                item.HideToCustomization();
                Add(item);
            }
        }
    }

    public class LayoutControl : ContainerControl, ISupportInitialize, IStyleController
    {
        private LayoutControlGroup root;
        private int initCount, updateCount;
        private bool arranging;
        private readonly List<Frame> frames = new List<Frame>();

        private class Frame
        {
            public Rectangle Bounds;
            public string Caption;
            public Font Font;
            public AppearanceObject Appearance;
        }

        public LayoutControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            AutoScroll = true;
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public OptionsFocus OptionsFocus { get; } = new OptionsFocus();
        public OptionsView OptionsView { get; } = new OptionsView();
        public HiddenItemsCollection HiddenItems { get; } = new HiddenItemsCollection();
        public bool AllowCustomization { get; set; } = true;
        public AutoSizeMode AutoSizeMode { get; set; }
        public IStyleController StyleController { get; set; }
        public DevExpress.Utils.Menu.IDXMenuManager MenuManager { get; set; }

        public LayoutControlGroup Root
        {
            get
            {
                if (root == null)
                    Root = new LayoutControlGroup { Name = "Root", GroupBordersVisible = false, TextVisible = false };
                return root;
            }
            set
            {
                if (root != null)
                {
                    root.Owner = null;
                    root.HideContent();
                }
                root = value;
                if (root != null)
                    root.Owner = this;
                RequestLayout();
            }
        }

        /// <summary>Every item of the layout, groups included.</summary>
        internal List<BaseLayoutItem> Items
        {
            get
            {
                var list = new List<BaseLayoutItem>();
                Collect(Root, list);
                return list;
            }
        }

        private static void Collect(BaseLayoutItem item, List<BaseLayoutItem> list)
        {
            list.Add(item);
            if (item is TabbedGroup tabbed)
            {
                foreach (var page in tabbed.TabPages)
                    Collect(page, list);
            }
            else if (item is LayoutGroup group)
            {
                foreach (var child in group.Items)
                    Collect(child, list);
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
            RequestLayout();
        }

        public void BeginUpdate()
        {
            updateCount++;
        }

        public void EndUpdate()
        {
            if (updateCount > 0)
                updateCount--;
            RequestLayout();
        }

        /// <summary>How much the form's scaling (to its font) has grown or shrunk the designer's coordinates.</summary>
        internal SizeF ScaleFactor { get; private set; } = new SizeF(1f, 1f);

        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            // Mono scales a layout control inside an auto-scaling container in two calls of one pass: its location,
            // then (scaling itself with its children) its size. The pass counts once.
            bool secondHalf = specified == BoundsSpecified.Size && locationScaled == factor;
            locationScaled = specified == BoundsSpecified.Location ? factor : (SizeF?)null;
            if (!secondHalf)
            {
                ScaleFactor = new SizeF(ScaleFactor.Width * factor.Width, ScaleFactor.Height * factor.Height);
                foreach (var item in Items.OfType<LayoutControlItem>())
                    item.ScaleDesignHeight(factor.Height);
            }
            base.ScaleControl(factor, specified);
            RequestLayout();
        }

        private SizeF? locationScaled;

        /// <summary>Lays the items out again (once the designer's code has set them all).</summary>
        internal void RequestLayout()
        {
            if (initCount > 0 || updateCount > 0 || arranging)
                return;
            PerformLayout();
            Invalidate();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            Arrange();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            RequestLayout();
        }

        private void Arrange()
        {
            if (arranging || initCount > 0 || updateCount > 0 || root == null)
                return;
            arranging = true;
            SuspendLayout();
            try
            {
                frames.Clear();
                var client = ClientRectangle;
                var offset = AutoScrollPosition;
                root.Arrange(this, new Rectangle(client.X + offset.X, client.Y + offset.Y, client.Width, client.Height));
            }
            finally
            {
                ResumeLayout(false);
                arranging = false;
            }
            Invalidate();
        }

        internal void AddFrame(Rectangle bounds, string caption, Font font, AppearanceObject appearance)
        {
            frames.Add(new Frame { Bounds = bounds, Caption = caption, Font = font, Appearance = appearance });
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (var f in frames)
            {
                var r = new Rectangle(f.Bounds.X, f.Bounds.Y, f.Bounds.Width - 1, f.Bounds.Height - 1);
                if (r.Width <= 0 || r.Height <= 0)
                    continue;
                ControlPaint.DrawBorder(e.Graphics, r, SystemColors.ControlDark, ButtonBorderStyle.Solid);
                if (string.IsNullOrEmpty(f.Caption))
                    continue;
                var font = f.Font ?? Font;
                var band = new Rectangle(r.X + 1, r.Y + 1, r.Width - 1, font.Height + 7);
                using (var brush = new SolidBrush(f.Appearance?.BackColor is Color c && c != Color.Empty ? c : SystemColors.ControlLight))
                    e.Graphics.FillRectangle(brush, band);
                var fore = f.Appearance != null && f.Appearance.ForeColor != Color.Empty ? f.Appearance.ForeColor : ForeColor;
                TextRenderer.DrawText(e.Graphics, f.Caption, font, new Rectangle(band.X + 6, band.Y, band.Width - 6, band.Height), fore, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            }
        }
    }
}

namespace DevExpress.XtraLayout.Customization
{
    /// <summary>Customization (the user rearranging items) is not offered by this stand-in.</summary>
    public enum CustomizationModes
    {
        Default
    }
}

namespace DevExpress.XtraLayout.Resizing
{
    /// <summary>Items are resized by the layout control alone here.</summary>
    public enum ResizingType
    {
        Default
    }
}

namespace DevExpress.XtraDataLayout
{
    /// <summary>A layout control whose items edit the fields of a data source (laid out like any layout control).</summary>
    public class DataLayoutControl : XtraLayout.LayoutControl
    {
        public object DataSource { get; set; }
    }
}
