// Stand-in for the DevExpress WinForms controls, built on Windows Forms: the items of a layout control. An item
// holds a control (or a caption, an empty space, a separator) and its place in its group; LayoutControl arranges them.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public struct Padding
    {
        public Padding(int all) : this(all, all, all, all)
        {
        }

        public Padding(int left, int right, int top, int bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public int All
        {
            get { return Left == Right && Left == Top && Left == Bottom ? Left : -1; }
            set { Left = Right = Top = Bottom = value; }
        }
        public int Width => Left + Right;
        public int Height => Top + Bottom;

        /// <summary>The padding grown or shrunk as the form's scaling grew or shrank the designer's coordinates.</summary>
        internal Padding Scale(System.Drawing.SizeF factor)
        {
            return new Padding((int)Math.Round(Left * factor.Width), (int)Math.Round(Right * factor.Width), (int)Math.Round(Top * factor.Height), (int)Math.Round(Bottom * factor.Height));
        }

        public static readonly Padding Empty = new Padding(0);
    }

    public enum LayoutVisibility
    {
        Always,
        Never,
        OnlyInCustomization,
        OnlyInRuntime
    }

    public enum LayoutMode
    {
        Regular,
        Flow,
        Table
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType
    {
        Default,
        SupportHorzAlignment,
        Custom
    }

    public enum TextAlignModeItem
    {
        UseParentOptions,
        AutoSize,
        CustomSize
    }

    public class BaseLayoutItem : Component, ISupportInitialize
    {
        private string text;
        private LayoutVisibility visibility;
        private bool textVisible = true;
        private Size size, textSize;
        private Point location;
        private Utils.Padding? padding;
        private int textToControlDistance = -1;
        private LayoutControl owner;

        public BaseLayoutItem()
        {
            AppearanceItemCaption.Changed += (s, e) => OnChanged();
        }

        public string Name { get; set; }
        public string CustomizationFormText { get; set; }
        public bool AllowHotTrack { get; set; } = true;
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public Locations TextLocation { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }

        /// <summary>The group that holds the item (none for a layout control's root).</summary>
        public LayoutGroup Parent { get; internal set; }

        public LayoutControl Owner
        {
            get { return owner ?? Parent?.Owner; }
            internal set { owner = value; }
        }

        public string Text
        {
            get { return text; }
            set { text = value; OnChanged(); }
        }

        public bool TextVisible
        {
            get { return textVisible; }
            set { textVisible = value; OnChanged(); }
        }

        public Size TextSize
        {
            get { return textSize; }
            set { textSize = value; OnChanged(); }
        }

        public int TextToControlDistance
        {
            get { return textToControlDistance < 0 ? 5 : textToControlDistance; }
            set { textToControlDistance = value; OnChanged(); }
        }

        public Utils.Padding Padding
        {
            get { return padding ?? DefaultPadding; }
            set { padding = value; OnChanged(); }
        }

        protected virtual Utils.Padding DefaultPadding => new Utils.Padding(2);

        /// <summary>The place of the item in its group's client area, as the designer left it.</summary>
        public Point Location
        {
            get { return location; }
            set { location = value; OnChanged(); }
        }

        public Size Size
        {
            get { return size; }
            set { size = value; OnChanged(); }
        }

        /// <summary>Where the item stands in its layout control, after the last arrangement.</summary>
        public Rectangle Bounds { get; internal set; }

        public LayoutVisibility Visibility
        {
            get { return visibility; }
            set
            {
                if (visibility == value)
                    return;
                visibility = value;
                OnChanged();
            }
        }

        /// <summary>Whether the item shows (its own visibility and its groups').</summary>
        public bool Visible
        {
            get
            {
                if (visibility == LayoutVisibility.Never || visibility == LayoutVisibility.OnlyInCustomization || IsHidden)
                    return false;
                return Parent == null || Parent.Visible;
            }
        }

        public bool IsHidden { get; private set; }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; OnEnabledChanged(); }
        }

        private bool enabled = true;

        protected virtual void OnEnabledChanged()
        {
        }

        public void HideToCustomization()
        {
            IsHidden = true;
            OnChanged();
        }

        public virtual void BeginInit()
        {
        }

        public virtual void EndInit()
        {
            OnChanged();
        }

        protected void OnChanged()
        {
            Owner?.RequestLayout();
        }

        /// <summary>Whether extra width may go to the item.</summary>
        internal virtual bool CanStretchWidth
        {
            get { return !(SizeConstraintsType == SizeConstraintsType.Custom && MaxSize.Width > 0 && MaxSize.Width <= MinSize.Width); }
        }

        /// <summary>Whether extra height may go to the item.</summary>
        internal virtual bool CanStretchHeight
        {
            get { return !(SizeConstraintsType == SizeConstraintsType.Custom && MaxSize.Height > 0 && MaxSize.Height <= MinSize.Height); }
        }

        /// <summary>A size for an item that the designer did not place.</summary>
        internal virtual Size PreferredSize => new Size(100, 30);

        /// <summary>The width the item's content needs to show whole (none when any width does).</summary>
        internal virtual int ContentWidth => 0;

        internal virtual void Arrange(LayoutControl control, Rectangle bounds)
        {
            Bounds = bounds;
        }

        /// <summary>Hides what the item put on the layout control.</summary>
        internal virtual void HideContent()
        {
        }

        public override string ToString()
        {
            return Text ?? Name ?? GetType().Name;
        }
    }

    /// <summary>An item with a caption that the layout control shows as a label.</summary>
    public class LayoutItem : BaseLayoutItem
    {
        private Label label;
        private bool labelHidden;

        protected Label CaptionLabel => label;

        internal virtual bool ShowsCaption => TextVisible && !string.IsNullOrEmpty(Text);

        /// <summary>Places the caption and returns the area left for the content.</summary>
        internal Rectangle ArrangeCaption(LayoutControl control, Rectangle inner)
        {
            if (!ShowsCaption)
            {
                if (label != null)
                    label.Visible = false;
                return inner;
            }
            if (label == null)
            {
                label = new Label { AutoSize = false, AutoEllipsis = true, BackColor = Color.Transparent, UseMnemonic = false };
                control.Controls.Add(label);
            }
            label.Text = Text;
            var font = AppearanceItemCaption.Options.UseFont || AppearanceItemCaption.Font != null ? AppearanceItemCaption.Font : null;
            var groupFont = font ?? Parent?.CaptionFont;
            if (groupFont != null)
                label.Font = groupFont;
            else
                label.ResetFont();
            if (AppearanceItemCaption.ForeColor != Color.Empty)
                label.ForeColor = AppearanceItemCaption.ForeColor;
            var measured = TextRenderer.MeasureText(Text, label.Font);
            int tw = TextSize.Width > 0 && TextAlignMode != TextAlignModeItem.AutoSize
                ? Math.Max((int)Math.Round(TextSize.Width * control.ScaleFactor.Width), Math.Min(measured.Width + 2, TextSize.Width))
                : measured.Width + 2;
            int th = Math.Max(TextSize.Height, measured.Height + 2);
            Rectangle textRect, rest;
            int gap = (int)Math.Round(TextToControlDistance * (TextLocation == Locations.Top || TextLocation == Locations.Bottom ? control.ScaleFactor.Height : control.ScaleFactor.Width));
            switch (TextLocation)
            {
                case Locations.Top:
                    textRect = new Rectangle(inner.X, inner.Y, inner.Width, Math.Min(th, inner.Height));
                    rest = Rectangle.FromLTRB(inner.X, textRect.Bottom + gap, inner.Right, inner.Bottom);
                    label.TextAlign = ContentAlignment.BottomLeft;
                    break;
                case Locations.Bottom:
                    textRect = new Rectangle(inner.X, inner.Bottom - Math.Min(th, inner.Height), inner.Width, Math.Min(th, inner.Height));
                    rest = Rectangle.FromLTRB(inner.X, inner.Y, inner.Right, textRect.Top - gap);
                    label.TextAlign = ContentAlignment.TopLeft;
                    break;
                case Locations.Right:
                    textRect = new Rectangle(inner.Right - Math.Min(tw, inner.Width), inner.Y, Math.Min(tw, inner.Width), inner.Height);
                    rest = Rectangle.FromLTRB(inner.X, inner.Y, textRect.Left - gap, inner.Bottom);
                    label.TextAlign = ContentAlignment.MiddleLeft;
                    break;
                default:
                    textRect = new Rectangle(inner.X, inner.Y, Math.Min(tw, inner.Width), inner.Height);
                    rest = Rectangle.FromLTRB(textRect.Right + gap, inner.Y, inner.Right, inner.Bottom);
                    label.TextAlign = ContentAlignment.MiddleLeft;
                    break;
            }
            label.Bounds = textRect;
            label.Visible = true;
            labelHidden = false;
            return new Rectangle(rest.X, rest.Y, Math.Max(0, rest.Width), Math.Max(0, rest.Height));
        }

        internal override void HideContent()
        {
            if (label != null && !labelHidden)
            {
                label.Visible = false;
                labelHidden = true;
            }
        }
    }

    public class LayoutControlItem : LayoutItem
    {
        private Control control;
        private bool hiddenByLayout;
        private int designHeight;

        public LayoutControlItem()
        {
        }

        public Control Control
        {
            get { return control; }
            set
            {
                control = value;
                designHeight = 0;
                if (value != null && !Enabled)
                    value.Enabled = false;
                OnChanged();
            }
        }

        public ContentAlignment ControlAlignment { get; set; } = ContentAlignment.MiddleCenter;
        public VertAlignment ContentVertAlignment { get; set; }
        public HorzAlignment ContentHorzAlignment { get; set; }
        public bool TrimClientAreaToControl { get; set; } = true;
        public bool FillControlToClientArea { get; set; } = true;
        public int BestFitWeight { get; set; } = 100;

        internal override bool CanStretchHeight
        {
            get { return base.CanStretchHeight && !HasFixedHeight(control); }
        }

        internal override Size PreferredSize
        {
            get { return new Size(200, (control?.Height ?? 20) + Padding.Height); }
        }

        /// <summary>A button needs the width of its caption and image.</summary>
        internal override int ContentWidth
        {
            get
            {
                if (!(control is ButtonBase button) || string.IsNullOrEmpty(button.Text))
                    return 0;
                var scale = Owner?.ScaleFactor ?? new SizeF(1f, 1f);
                bool beside = button.TextImageRelation == TextImageRelation.ImageBeforeText || button.TextImageRelation == TextImageRelation.TextBeforeImage;
                int image = button.Image != null && beside ? button.Image.Width + 4 : 0;
                return TextRenderer.MeasureText(button.Text, button.Font).Width + image + 12 + Padding.Scale(scale).Width;
            }
        }

        /// <summary>Single-line editors, buttons and labels keep their own height; the rest fill their item.</summary>
        internal static bool HasFixedHeight(Control c)
        {
            if (c == null)
                return false;
            if (c is MemoEdit || c is PictureEdit)
                return false;
            if (c is TextBoxBase tb)
                return !tb.Multiline;
            return c is TextEdit || c is CheckEdit || c is ButtonBase || c is Label || c is ComboBox || c is DateTimePicker || c is NumericUpDown;
        }

        internal override void Arrange(LayoutControl owner, Rectangle bounds)
        {
            base.Arrange(owner, bounds);
            var p = Padding.Scale(owner.ScaleFactor);
            var inner = Rectangle.FromLTRB(bounds.Left + p.Left, bounds.Top + p.Top, bounds.Right - p.Right, bounds.Bottom - p.Bottom);
            var area = ArrangeCaption(owner, inner);
            if (control == null)
                return;
            if (control.Parent != owner)
                owner.Controls.Add(control);
            if (designHeight == 0)
                designHeight = Math.Max(control.Height, control.MinimumSize.Height);
            var r = area;
            // A control's own height is never lower than a line of its font.
            int own = Math.Max(designHeight, control.Font.Height + 2);
            if (HasFixedHeight(control) && designHeight > 0 && own < area.Height)
            {
                int h = own;
                int y = ContentVertAlignment == VertAlignment.Top ? area.Y
                    : ContentVertAlignment == VertAlignment.Bottom ? area.Bottom - h
                    : area.Y + (area.Height - h) / 2;
                r = new Rectangle(area.X, y, area.Width, h);
            }
            control.Bounds = r;
            if (hiddenByLayout)
            {
                control.Visible = true;
                hiddenByLayout = false;
            }
        }

        protected override void OnEnabledChanged()
        {
            if (control != null)
                control.Enabled = Enabled;
            if (CaptionLabel != null)
                CaptionLabel.Enabled = Enabled;
        }

        /// <summary>The control's own height grows or shrinks with the layout control's scaling.</summary>
        internal void ScaleDesignHeight(float factor)
        {
            designHeight = (int)Math.Round(designHeight * factor);
        }

        internal override void HideContent()
        {
            base.HideContent();
            if (control != null && !hiddenByLayout)
            {
                control.Visible = false;
                hiddenByLayout = true;
            }
        }
    }

    public class EmptySpaceItem : LayoutControlItem
    {
        public EmptySpaceItem()
        {
            TextVisible = false;
        }

        internal override Size PreferredSize => new Size(10, 10);
    }

    /// <summary>A bar between items that the mouse drags: the items before it grow and those after it shrink.</summary>
    public class SplitterItem : EmptySpaceItem
    {
        private Control bar;
        private int dragFrom = -1;

        public event MouseEventHandler MouseUp;

        /// <summary>How far the user has moved the splitter from where the designer put it.</summary>
        internal int Offset { get; private set; }

        internal bool IsVertical => Size.Height >= Size.Width;

        /// <summary>Where the splitter stands in the layout control (from its left edge, or its top when it lies flat).</summary>
        public int Position
        {
            get
            {
                if (Bounds.IsEmpty)
                    return (IsVertical ? Location.X : Location.Y) + Offset;
                return IsVertical ? Bounds.X : Bounds.Y;
            }
            set
            {
                var scale = Owner?.ScaleFactor ?? new SizeF(1f, 1f);
                Offset += (int)Math.Round((value - Position) / (IsVertical ? scale.Width : scale.Height));
                OnChanged();
            }
        }

        internal override bool CanStretchWidth => !IsVertical;
        internal override bool CanStretchHeight => IsVertical;

        internal override void Arrange(LayoutControl owner, Rectangle bounds)
        {
            base.Arrange(owner, bounds);
            if (bar == null)
            {
                bar = new Panel { Cursor = IsVertical ? Cursors.VSplit : Cursors.HSplit, BackColor = SystemColors.ControlDark };
                bar.MouseDown += (s, e) => dragFrom = IsVertical ? e.X : e.Y;
                bar.MouseMove += (s, e) =>
                {
                    if (dragFrom < 0)
                        return;
                    int delta = (IsVertical ? e.X : e.Y) - dragFrom;
                    if (delta != 0)
                        Position += delta;
                };
                bar.MouseUp += (s, e) =>
                {
                    dragFrom = -1;
                    MouseUp?.Invoke(this, e);
                };
                owner.Controls.Add(bar);
            }
            bar.Bounds = IsVertical
                ? new Rectangle(bounds.X + bounds.Width / 2 - 2, bounds.Y, 4, bounds.Height)
                : new Rectangle(bounds.X, bounds.Y + bounds.Height / 2 - 2, bounds.Width, 4);
            bar.Visible = true;
        }

        internal override void HideContent()
        {
            if (bar != null)
                bar.Visible = false;
        }
    }

    /// <summary>A caption alone in its item, shown as a label.</summary>
    public class SimpleLabelItem : LayoutItem
    {
        internal override bool CanStretchHeight => false;
        internal override Size PreferredSize => new Size(100, Math.Max(TextSize.Height, 20) + Padding.Height);

        internal override void Arrange(LayoutControl owner, Rectangle bounds)
        {
            base.Arrange(owner, bounds);
            var p = Padding.Scale(owner.ScaleFactor);
            var inner = Rectangle.FromLTRB(bounds.Left + p.Left, bounds.Top + p.Top, bounds.Right - p.Right, bounds.Bottom - p.Bottom);
            var saved = TextLocation;
            TextLocation = Locations.Top;
            ArrangeCaption(owner, new Rectangle(inner.X, inner.Y, inner.Width, inner.Height));
            TextLocation = saved;
            if (CaptionLabel != null)
            {
                CaptionLabel.Bounds = inner;
                CaptionLabel.TextAlign = AppearanceItemCaption.TextOptions.HAlignment == HorzAlignment.Center ? ContentAlignment.MiddleCenter
                    : AppearanceItemCaption.TextOptions.HAlignment == HorzAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            }
        }
    }

    /// <summary>A thin line between items.</summary>
    public class SimpleSeparator : BaseLayoutItem
    {
        private Label line;

        public SimpleSeparator()
        {
            TextVisible = false;
        }

        internal override bool CanStretchHeight => false;
        internal override Size PreferredSize => new Size(100, 2);

        internal override void Arrange(LayoutControl owner, Rectangle bounds)
        {
            base.Arrange(owner, bounds);
            if (line == null)
            {
                line = new Label { AutoSize = false, BorderStyle = BorderStyle.Fixed3D };
                owner.Controls.Add(line);
            }
            line.Bounds = bounds.Width >= bounds.Height
                ? new Rectangle(bounds.X, bounds.Y + bounds.Height / 2 - 1, bounds.Width, 2)
                : new Rectangle(bounds.X + bounds.Width / 2 - 1, bounds.Y, 2, bounds.Height);
            line.Visible = true;
        }

        internal override void HideContent()
        {
            if (line != null)
                line.Visible = false;
        }
    }
}
