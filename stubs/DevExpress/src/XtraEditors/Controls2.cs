// Stand-in for the DevExpress WinForms controls, built on Windows Forms: labels, buttons, panels, group boxes,
// forms and user controls, each the matching Windows Forms control with the DevExpress settings on top.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class LabelControl : Label
    {
        private LabelAutoSizeMode autoSizeMode = LabelAutoSizeMode.Default;
        private string toolTip;
        private SuperToolTip superTip;

        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) => ApplyAppearance();
            ImageOptions.Changed += (s, e) => Image = ImageOptions.Image;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public ImageAlignToText ImageAlignToText { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);
        public IStyleController StyleController { get; set; }

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set
            {
                autoSizeMode = value;
                AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal;
                FitHeight();
            }
        }

        public string ToolTip
        {
            get { return toolTip; }
            set { toolTip = value; ToolTipController.DefaultController.SetToolTip(this, value); }
        }

        public SuperToolTip SuperTip
        {
            get { return superTip; }
            set { superTip = value; ToolTipController.DefaultController.SetSuperTip(this, value); }
        }

        private void ApplyAppearance()
        {
            Appearance.ApplyTo(this);
            if (Appearance.Options.UseTextOptions)
                TextAlign = Appearance.TextOptions.ToContentAlignment();
            FitHeight();
        }

        /// <summary>With vertical auto size the label wraps its text in its width and grows to the text's height.</summary>
        private void FitHeight()
        {
            if (autoSizeMode != LabelAutoSizeMode.Vertical || Width <= 0)
                return;
            var size = TextRenderer.MeasureText(Text ?? "", Font, new Size(Width, int.MaxValue), TextFormatFlags.WordBreak);
            Height = size.Height + Padding.Vertical;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            FitHeight();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            FitHeight();
        }
    }

    public class SimpleButtonImageOptions : ImageOptions
    {
    }

    public enum PaintStyles
    {
        Default,
        Light
    }

    public class SimpleButton : Button
    {
        private string toolTip;
        private SuperToolTip superTip;

        public SimpleButton()
        {
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
            ImageOptions.Changed += (s, e) => ApplyImage();
            UseVisualStyleBackColor = true;
        }

        public new AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);
        public IStyleController StyleController { get; set; }
        public bool AllowFocus { get; set; } = true;
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public PaintStyles PaintStyle { get; set; }
        public BorderStyles ButtonStyle { get; set; }
        public ToolTipAnchor ToolTipAnchor { get; set; }

        public ImageLocation ImageLocation
        {
            get { return ImageOptions.Location; }
            set { ImageOptions.Location = value; ApplyImage(); }
        }

        public string ToolTip
        {
            get { return toolTip; }
            set { toolTip = value; ToolTipController.DefaultController.SetToolTip(this, value); }
        }

        public SuperToolTip SuperTip
        {
            get { return superTip; }
            set { superTip = value; ToolTipController.DefaultController.SetSuperTip(this, value); }
        }

        private void ApplyImage()
        {
            Image = ImageOptions.Image;
            // Mono leaves out a caption higher than the button's inside (its height less 8 pixels), as on a dialog scaled
            // down from its designer; laid out below an (empty) image it keeps a line's height and shows, as DevExpress's.
            TextImageRelation = TextImageRelation.ImageAboveText;
            if (Image == null)
                return;
            switch (ImageOptions.Location)
            {
                case ImageLocation.MiddleCenter:
                    ImageAlign = ContentAlignment.MiddleCenter;
                    TextImageRelation = string.IsNullOrEmpty(Text) ? TextImageRelation.Overlay : TextImageRelation.ImageAboveText;
                    break;
                case ImageLocation.MiddleRight:
                    TextImageRelation = TextImageRelation.TextBeforeImage;
                    break;
                case ImageLocation.TopCenter:
                    TextImageRelation = TextImageRelation.ImageAboveText;
                    break;
                case ImageLocation.BottomCenter:
                    TextImageRelation = TextImageRelation.TextAboveImage;
                    break;
                default:
                    TextImageRelation = TextImageRelation.ImageBeforeText;
                    break;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            ApplyImage();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (!AllowFocus && Parent != null)
                Parent.SelectNextControl(this, true, true, true, true);
        }
    }

    public enum DropDownArrowStyle
    {
        Default,
        SplitButton,
        Show,
        Hide
    }

    /// <summary>A button that opens a drop-down control (a popup menu) below itself.</summary>
    public class DropDownButton : SimpleButton
    {
        private const int ArrowWidth = 16;

        public event EventHandler ArrowButtonClick;

        public IDXDropDownControl DropDownControl { get; set; }
        public IDXMenuManager MenuManager { get; set; }
        public DropDownArrowStyle DropDownArrowStyle { get; set; }
        public bool ActAsDropDown { get; set; }

        public void ShowDropDown()
        {
            ArrowButtonClick?.Invoke(this, EventArgs.Empty);
            DropDownControl?.Show(MenuManager, this, new Point(0, Height));
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && ClientRectangle.Contains(e.Location) && (ActAsDropDown || e.X >= Width - ArrowWidth && DropDownArrowStyle != DropDownArrowStyle.Hide))
            {
                base.OnMouseUp(new MouseEventArgs(MouseButtons.None, 0, e.X, e.Y, 0));
                ShowDropDown();
                return;
            }
            base.OnMouseUp(e);
        }

        protected override void OnClick(EventArgs e)
        {
            var p = PointToClient(Cursor.Position);
            if ((ActAsDropDown || p.X >= Width - ArrowWidth && DropDownArrowStyle != DropDownArrowStyle.Hide) && ClientRectangle.Contains(p) && MouseButtons == MouseButtons.None && DropDownControl != null)
                return;
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            if (DropDownArrowStyle == DropDownArrowStyle.Hide)
                return;
            var r = new Rectangle(Width - ArrowWidth, 0, ArrowWidth, Height);
            TextRenderer.DrawText(pevent.Graphics, "▾", Font, r, Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            if (DropDownArrowStyle == DropDownArrowStyle.SplitButton)
                pevent.Graphics.DrawLine(SystemPens.ControlDark, r.Left, 4, r.Left, Height - 5);
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles borderStyle;

        public PanelControl()
        {
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);
        public Image ContentImage { get; set; }
        public IStyleController StyleController { get; set; }

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : value == BorderStyles.Style3D ? System.Windows.Forms.BorderStyle.Fixed3D : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>A panel with a caption bar (caption image, text and header buttons) above its content.</summary>
    public class GroupControl : PanelControl
    {
        private readonly FlowLayoutPanel headerButtons;
        private bool showCaption = true;

        public GroupControl()
        {
            BorderStyle = BorderStyles.NoBorder;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            headerButtons = new FlowLayoutPanel { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Padding = Padding.Empty, Margin = Padding.Empty, BackColor = Color.Transparent };
            CustomHeaderButtons.CollectionChanged += (s, e) => UpdateHeaderButtons();
            AppearanceCaption.Changed += (s, e) => { PerformLayout(); Invalidate(); };
            CaptionImageOptions.Changed += (s, e) => { PerformLayout(); Invalidate(); };
            Controls.Add(headerButtons);
        }

        public event BaseButtonEventHandler CustomButtonClick;
        public event BaseButtonEventHandler CustomButtonChecked;

        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public ImageOptions CaptionImageOptions { get; } = new ImageOptions();
        public BaseButtonCollection CustomHeaderButtons { get; } = new BaseButtonCollection();
        public GroupElementLocation CustomHeaderButtonsLocation { get; set; }
        public GroupStyle GroupStyle { get; set; }

        public bool ShowCaption
        {
            get { return showCaption; }
            set { showCaption = value; headerButtons.Visible = value; PerformLayout(); Invalidate(); }
        }

        public Image CaptionImage
        {
            get { return CaptionImageOptions.Image; }
            set { CaptionImageOptions.Image = value; }
        }

        private Font CaptionFont
        {
            get { return AppearanceCaption.Options.UseFont ? AppearanceCaption.Font : Font; }
        }

        private int HeaderHeight
        {
            get
            {
                if (!showCaption)
                    return 0;
                int h = CaptionFont.Height + 10;
                if (CaptionImage != null)
                    h = Math.Max(h, CaptionImage.Height + 8);
                return Math.Max(h, headerButtons.Controls.Count > 0 ? headerButtons.PreferredSize.Height + 4 : 0);
            }
        }

        public override Rectangle DisplayRectangle
        {
            get
            {
                var r = base.DisplayRectangle;
                int h = HeaderHeight;
                return new Rectangle(r.X + 1, r.Y + h, Math.Max(0, r.Width - 2), Math.Max(0, r.Height - h - 1));
            }
        }

        private void UpdateHeaderButtons()
        {
            CustomHeaderButtons.Fill(headerButtons, this, () => CustomButtonClick);
            foreach (Control c in headerButtons.Controls)
            {
                c.Margin = new Padding(1);
                c.Font = Font;
            }
            PerformLayout();
            Invalidate();
        }

        private int CaptionTextLeft
        {
            get { return 6 + (CaptionImage != null ? CaptionImage.Width + 4 : 0); }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (headerButtons == null)
                return;
            int h = HeaderHeight;
            var size = headerButtons.PreferredSize;
            int x = CustomHeaderButtonsLocation == GroupElementLocation.AfterText
                ? CaptionTextLeft + TextRenderer.MeasureText(Text ?? "", CaptionFont).Width + 8
                : Width - size.Width - 4;
            headerButtons.Bounds = new Rectangle(Math.Max(0, x), Math.Max(0, (h - size.Height) / 2), size.Width, size.Height);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            PerformLayout();
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            int h = HeaderHeight;
            var border = SystemColors.ControlDark;
            if (h > 0)
            {
                var header = new Rectangle(0, 0, Width - 1, h);
                using (var brush = new SolidBrush(AppearanceCaption.Options.UseBackColor ? AppearanceCaption.BackColor : SystemColors.ControlLight))
                    g.FillRectangle(brush, header);
                int x = 6;
                if (CaptionImage != null)
                {
                    g.DrawImage(CaptionImage, x, (h - CaptionImage.Height) / 2, CaptionImage.Width, CaptionImage.Height);
                    x += CaptionImage.Width + 4;
                }
                var color = AppearanceCaption.Options.UseForeColor ? AppearanceCaption.ForeColor : ForeColor;
                TextRenderer.DrawText(g, Text, CaptionFont, new Rectangle(x, 0, Width - x - 4, h), Enabled ? color : SystemColors.GrayText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            }
            using (var pen = new Pen(border))
                g.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
        }
    }

    public enum GroupStyle
    {
        Default,
        Title,
        Inherited,
        Card,
        Light
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl()
        {
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);

        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            // When the form around it scales, Mono only moves a user control that scales by its own font, and its
            // layouts keep the scale of its own designer's font. They are drawn in the form's units: they take the
            // form's scaling, to the font of this control.
            Control form = Parent;
            while (form != null && !(form is ContainerControl container && container.AutoScaleMode != AutoScaleMode.Inherit))
                form = form.Parent;
            if (specified == BoundsSpecified.Location && AutoScaleMode == AutoScaleMode.Font && form != null)
            {
                SizeF own = CurrentAutoScaleDimensions, its = ((ContainerControl)form).CurrentAutoScaleDimensions;
                ScaleLayouts(this, new SizeF(factor.Width * own.Width / its.Width, factor.Height * own.Height / its.Height));
            }
            base.ScaleControl(factor, specified);
        }

        /// <summary>Brings the layouts among the controls to the scale given.</summary>
        private static void ScaleLayouts(Control parent, SizeF scale)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is XtraLayout.LayoutControl layout)
                    layout.Scale(new SizeF(scale.Width / layout.ScaleFactor.Width, scale.Height / layout.ScaleFactor.Height));
                else
                    ScaleLayouts(c, scale);
            }
        }
    }

    public class XtraScrollableControl : ScrollableControl
    {
        public XtraScrollableControl()
        {
            AutoScroll = true;
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);
        public bool AlwaysScrollActiveControlIntoView { get; set; } = true;
    }

    public class FormIconOptions
    {
        private readonly Form owner;
        private Image image;

        internal FormIconOptions(Form owner)
        {
            this.owner = owner;
        }

        public Icon Icon
        {
            get { return owner.Icon; }
            set { owner.Icon = value; }
        }

        /// <summary>The window icon made from an image.</summary>
        public Image Image
        {
            get { return image; }
            set
            {
                image = value;
                if (value is Bitmap b)
                    owner.Icon = Icon.FromHandle(b.GetHicon());
            }
        }

        public Utils.Svg.SvgImage SvgImage { get; set; }
        public bool ShowIcon { get; set; } = true;
    }

    public enum FormBorderEffect
    {
        Default,
        None,
        Shadow,
        Glow
    }

    public class XtraForm : Form
    {
        public XtraForm()
        {
            IconOptions = new FormIconOptions(this);
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);
        public FormIconOptions IconOptions { get; private set; }
        public FormBorderEffect FormBorderEffect { get; set; }
    }

    public enum LineOrientation
    {
        Default,
        Horizontal,
        Vertical
    }

    /// <summary>A line that separates controls.</summary>
    public class SeparatorControl : Control, ISupportInitialize
    {
        public SeparatorControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            Padding = new Padding(9);
            Size = new Size(100, 20);
        }

        public Color LineColor { get; set; } = SystemColors.ControlDark;
        public int LineThickness { get; set; } = 1;
        public LineOrientation LineOrientation { get; set; }
        public DashStyle LineStyle { get; set; }
        public bool AutoSizeMode { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var r = new Rectangle(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
            using (var pen = new Pen(LineColor, Math.Max(1, LineThickness)))
            {
                if (LineOrientation == LineOrientation.Vertical)
                    e.Graphics.DrawLine(pen, Width / 2, r.Top, Width / 2, r.Bottom);
                else
                    e.Graphics.DrawLine(pen, r.Left, Height / 2, r.Right, Height / 2);
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public enum DashStyle
    {
        Solid,
        Dash,
        Dot
    }
}
