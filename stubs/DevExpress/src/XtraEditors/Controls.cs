// Stand-in for the DevExpress WinForms controls, built on Windows Forms: editor buttons, lookup columns, list items
// and the event arguments of the editors (DevExpress.XtraEditors.Controls).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Collections.ObjectModel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation
    {
        Default,
        TopLeft,
        TopCenter,
        TopRight,
        MiddleLeft,
        MiddleCenter,
        MiddleRight,
        BottomLeft,
        BottomCenter,
        BottomRight
    }

    public enum ImageAlignToText
    {
        None,
        LeftTop,
        LeftCenter,
        LeftBottom,
        RightTop,
        RightCenter,
        RightBottom,
        TopLeft,
        TopCenter,
        TopRight,
        BottomLeft,
        BottomCenter,
        BottomRight
    }

    public enum PopupFilterMode
    {
        Default,
        StartsWith,
        Contains
    }

    public enum LabelAutoSizeMode
    {
        Default,
        None,
        Horizontal,
        Vertical
    }

    public enum VistaCalendarViewStyle
    {
        Default = 0,
        MonthView = 1,
        YearView = 2,
        QuarterView = 4,
        YearsGroupView = 8,
        CenturyView = 16
    }

    public enum VistaCalendarInitialViewStyle
    {
        MonthView,
        YearView,
        YearsGroupView,
        CenturyView
    }

    public enum WaitAnimationOptions
    {
        Default,
        Indicator,
        Panel
    }

    public class BaseImageOptions
    {
        public event EventHandler Changed;

        private Image image;

        public Image Image
        {
            get { return image; }
            set { image = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public ImageList Images { get; set; }
        public int ImageIndex { get; set; } = -1;
        public DefaultBoolean AllowGlyphSkinning { get; set; }
    }

    public class ImageOptions : BaseImageOptions
    {
        public ImageLocation Location { get; set; }
        public ImageAlignToText ImageToTextAlignment { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines
    {
        Glyph,
        Ellipsis,
        Delete,
        Close,
        Right,
        Left,
        Up,
        Down,
        OK,
        Plus,
        Minus,
        Redo,
        Undo,
        Combo,
        SpinUp,
        SpinDown,
        SpinRight,
        SpinLeft,
        Search,
        Clear,
        Separator,
        DropDown
    }

    public enum TextEditStyles
    {
        Standard,
        HideTextEditor,
        DisableTextEditor
    }

    public enum BorderStyles
    {
        Default,
        NoBorder,
        Simple,
        Flat,
        HotFlat,
        UltraFlat,
        Style3D,
        Office2003
    }

    public enum SearchMode
    {
        OnlyInPopup,
        AutoComplete,
        AutoFilter,
        AutoSearch
    }

    public enum EditValueChangedFiringMode
    {
        Default,
        Buffered
    }

    public enum CameraMenuItemVisibility
    {
        Auto,
        Always,
        Never,
        Disabled
    }

    public enum PictureSizeMode
    {
        Clip,
        Stretch,
        Zoom,
        StretchHorizontal,
        StretchVertical,
        Squeeze
    }

    public enum BestFitMode
    {
        None,
        BestFit,
        BestFitResizePopup,
        ShowFullContent
    }

    public enum PopupCloseMode
    {
        Normal,
        Immediate,
        Cancel,
        ButtonClick,
        CloseUpKey
    }

    public enum CheckStyles
    {
        Standard,
        Radio
    }

    public class EditorButtonImageOptions : ImageOptions
    {
    }

    public class EditorButton
    {
        private string caption = "";
        private bool enabled = true, visible = true;

        public EditorButton() : this(ButtonPredefines.Ellipsis)
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
            Width = -1;
            ImageOptions = new EditorButtonImageOptions();
            Appearance = new AppearanceObject();
            Shortcut = KeyShortcut.Empty;
        }

        public EditorButton(ButtonPredefines kind, string caption) : this(kind)
        {
            this.caption = caption;
        }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, EditorButtonImageOptions imageOptions, KeyShortcut shortcut, AppearanceObject appearance, AppearanceObject appearanceHovered, AppearanceObject appearancePressed, AppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip, ToolTipAnchor toolTipAnchor)
            : this(kind, caption)
        {
            Width = width;
            this.enabled = enabled;
            this.visible = visible;
            IsLeft = isLeft;
            ImageOptions = imageOptions ?? new EditorButtonImageOptions();
            Shortcut = shortcut ?? KeyShortcut.Empty;
            Appearance = appearance ?? new AppearanceObject();
            ToolTip = toolTip;
            Tag = tag;
            SuperTip = superTip;
        }

        public event EventHandler Changed;

        public ButtonPredefines Kind { get; set; }
        public int Width { get; set; }
        public bool IsLeft { get; set; }
        public EditorButtonImageOptions ImageOptions { get; set; }
        public KeyShortcut Shortcut { get; set; }
        public AppearanceObject Appearance { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public EditorButtonCollection Collection { get; internal set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value; OnChanged(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; OnChanged(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; OnChanged(); }
        }

        public Image Image
        {
            get { return ImageOptions.Image; }
            set { ImageOptions.Image = value; OnChanged(); }
        }

        public int Index
        {
            get { return Collection == null ? -1 : Collection.IndexOf(this); }
        }

        /// <summary>The text a Windows Forms button shows for this editor button.</summary>
        internal string DisplayCaption
        {
            get
            {
                if (!string.IsNullOrEmpty(caption) || Kind == ButtonPredefines.Glyph)
                    return caption;
                switch (Kind)
                {
                    case ButtonPredefines.Combo:
                    case ButtonPredefines.DropDown:
                    case ButtonPredefines.Down:
                    case ButtonPredefines.SpinDown:
                        return "▼";
                    case ButtonPredefines.Up:
                    case ButtonPredefines.SpinUp:
                        return "▲";
                    case ButtonPredefines.Delete:
                    case ButtonPredefines.Close:
                    case ButtonPredefines.Clear:
                        return "✕";
                    case ButtonPredefines.Plus:
                        return "+";
                    case ButtonPredefines.Minus:
                        return "-";
                    case ButtonPredefines.OK:
                        return "OK";
                    case ButtonPredefines.Left:
                    case ButtonPredefines.SpinLeft:
                        return "◄";
                    case ButtonPredefines.Right:
                    case ButtonPredefines.SpinRight:
                        return "►";
                    case ButtonPredefines.Search:
                        return "🔍";
                    default:
                        return "…";
                }
            }
        }

        internal void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
            Collection?.OnChanged();
        }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public event EventHandler CollectionChanged;

        public EditorButton this[string caption]
        {
            get { return this.FirstOrDefault(b => b.Caption == caption); }
        }

        public void AddRange(EditorButton[] buttons)
        {
            foreach (var b in buttons)
                Add(b);
        }

        public void Assign(EditorButtonCollection source)
        {
            Clear();
            foreach (var b in source)
                Add(b);
        }

        protected override void InsertItem(int index, EditorButton item)
        {
            base.InsertItem(index, item);
            item.Collection = this;
            OnChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            OnChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            OnChanged();
        }

        internal void OnChanged()
        {
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button)
        {
            Button = button;
        }

        public EditorButton Button { get; private set; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }

        public object OldValue { get; private set; }
        public object NewValue { get; set; }
    }

    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object value, bool acceptValue = true, PopupCloseMode closeMode = PopupCloseMode.Normal)
        {
            Value = value;
            AcceptValue = acceptValue;
            CloseMode = closeMode;
        }

        public object Value { get; set; }
        public bool AcceptValue { get; set; }
        public PopupCloseMode CloseMode { get; private set; }
    }

    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);

    public class ProcessNewValueEventArgs : EventArgs
    {
        public ProcessNewValueEventArgs(object displayValue)
        {
            DisplayValue = displayValue;
        }

        public object DisplayValue { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void ProcessNewValueEventHandler(object sender, ProcessNewValueEventArgs e);

    public class PopupFilterEventArgs : EventArgs
    {
        public PopupFilterEventArgs(string searchText)
        {
            SearchText = searchText;
        }

        public string SearchText { get; private set; }
        public Data.Filtering.CriteriaOperator Criteria { get; set; }
        public bool SuppressSearchCriteria { get; set; }
    }

    public delegate void PopupFilterEventHandler(object sender, PopupFilterEventArgs e);

    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText)
        {
            Value = value;
            DisplayText = displayText;
        }

        public object Value { get; private set; }
        public string DisplayText { get; set; }
    }

    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

    public class ConvertEditValueEventArgs : EventArgs
    {
        public ConvertEditValueEventArgs(object value)
        {
            Value = value;
        }

        public object Value { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void ConvertEditValueEventHandler(object sender, ConvertEditValueEventArgs e);

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo()
        {
        }

        public LookUpColumnInfo(string fieldName) : this(fieldName, fieldName)
        {
        }

        public LookUpColumnInfo(string fieldName, string caption)
        {
            FieldName = fieldName;
            Caption = caption;
        }

        public LookUpColumnInfo(string fieldName, int width) : this(fieldName, fieldName)
        {
            Width = width;
        }

        public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, caption)
        {
            Width = width;
        }

        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
            : this(fieldName, caption, width)
        {
            FormatType = formatType;
            FormatString = formatString;
            Visible = visible;
            Alignment = alignment;
        }

        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, Data.ColumnSortOrder sortOrder)
            : this(fieldName, caption, width, formatType, formatString, visible, alignment)
        {
            SortOrder = sortOrder;
        }

        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, Data.ColumnSortOrder sortOrder, DefaultBoolean allowSort)
            : this(fieldName, caption, width, formatType, formatString, visible, alignment, sortOrder)
        {
        }

        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; } = 20;
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public bool Visible { get; set; } = true;
        public HorzAlignment Alignment { get; set; }
        public Data.ColumnSortOrder SortOrder { get; set; }
    }

    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
        public LookUpColumnInfo this[string fieldName]
        {
            get { return this.FirstOrDefault(c => c.FieldName == fieldName); }
        }

        public void AddRange(LookUpColumnInfo[] columns)
        {
            foreach (var c in columns)
                Add(c);
        }

        public LookUpColumnInfo Add(string fieldName)
        {
            var c = new LookUpColumnInfo(fieldName);
            Add(c);
            return c;
        }
    }

    public class ComboBoxItem
    {
        public ComboBoxItem(object value)
        {
            Value = value;
        }

        public object Value { get; set; }

        public override string ToString()
        {
            return Convert.ToString(Value);
        }
    }

    public class ComboBoxItemCollection : Collection<object>
    {
        public event EventHandler CollectionChanged;

        public void AddRange(object[] items)
        {
            foreach (var i in items)
                Add(i);
        }

        public void AddRange(System.Collections.ICollection items)
        {
            foreach (var i in items)
                Add(i);
        }

        public void BeginUpdate()
        {
        }

        public void EndUpdate()
        {
        }

        protected override void InsertItem(int index, object item)
        {
            base.InsertItem(index, item);
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void SetItem(int index, object item)
        {
            base.SetItem(index, item);
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
