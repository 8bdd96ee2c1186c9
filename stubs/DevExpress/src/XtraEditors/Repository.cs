// Stand-in for the DevExpress WinForms controls, built on Windows Forms: repository items, the settings of an
// editor. An editor keeps its settings in one (Properties); a grid column or bar item hands one to the editor it
// creates (CreateEditor) and asks it for the text of a value (GetDisplayText). Editor events are kept here, so they
// fire for every editor that uses the item.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool readOnly, enabled = true;
        private int updateCount;

        public RepositoryItem()
        {
            Appearance = new AppearanceObject();
            AppearanceDisabled = new AppearanceObject();
            AppearanceFocused = new AppearanceObject();
            AppearanceReadOnly = new AppearanceObject();
            DisplayFormat = new FormatInfo();
            EditFormat = new FormatInfo();
            LookAndFeel = new UserLookAndFeel(this);
            Appearance.Changed += (s, e) => OnPropertiesChanged();
        }

        /// <summary>Raised when a setting that the editors show changes.</summary>
        public event EventHandler PropertiesChanged;

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public event ConvertEditValueEventHandler ParseEditValue;
        public event ConvertEditValueEventHandler FormatEditValue;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event EventHandler Enter;
        public event EventHandler Leave;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event CancelEventHandler Validating;

        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceDisabled { get; private set; }
        public AppearanceObject AppearanceFocused { get; private set; }
        public AppearanceObject AppearanceReadOnly { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
        public FormatInfo EditFormat { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public bool AutoHeight { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public BorderStyles BorderStyle { get; set; }
        public string NullText { get; set; } = "";
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }

        /// <summary>The editor that owns these settings as its Properties (none for a grid's item).</summary>
        public BaseEdit OwnerEdit { get; internal set; }

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; OnPropertiesChanged(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; OnPropertiesChanged(); }
        }

        public virtual string EditorTypeName
        {
            get { return GetType().Name.Replace("RepositoryItem", ""); }
        }

        /// <summary>A new editor that works with these settings (shared, not copied).</summary>
        public virtual BaseEdit CreateEditor()
        {
            return new TextEdit(this);
        }

        /// <summary>The text the editors show for the value.</summary>
        public virtual string GetDisplayText(object editValue)
        {
            return GetDisplayText(DisplayFormat, editValue);
        }

        public virtual string GetDisplayText(FormatInfo format, object editValue)
        {
            var args = new ConvertEditValueEventArgs(editValue);
            FormatEditValue?.Invoke(OwnerEdit ?? (object)this, args);
            var text = args.Handled ? Convert.ToString(args.Value) : FormatValue(format, args.Value);
            if (CustomDisplayText != null)
            {
                var e = new CustomDisplayTextEventArgs(editValue, text);
                CustomDisplayText(OwnerEdit ?? (object)this, e);
                text = e.DisplayText;
            }
            return text;
        }

        protected virtual string FormatValue(FormatInfo format, object value)
        {
            return (format ?? DisplayFormat).GetDisplayText(value);
        }

        /// <summary>The value the text stands for; false when it can not be read.</summary>
        public virtual bool TryParse(string text, object oldValue, out object value)
        {
            value = text;
            return true;
        }

        internal object RaiseParseEditValue(object sender, object value)
        {
            if (ParseEditValue == null)
                return value;
            var e = new ConvertEditValueEventArgs(value);
            ParseEditValue(sender, e);
            return e.Value;
        }

        public virtual void Assign(RepositoryItem item)
        {
            BeginUpdate();
            try
            {
                Appearance.Assign(item.Appearance);
                DisplayFormat.Assign(item.DisplayFormat);
                EditFormat.Assign(item.EditFormat);
                readOnly = item.readOnly;
                enabled = item.enabled;
                NullText = item.NullText;
                AutoHeight = item.AutoHeight;
                Tag = item.Tag;
                Name = item.Name;
                EditValueChanged = item.EditValueChanged;
                EditValueChanging = item.EditValueChanging;
                CustomDisplayText = item.CustomDisplayText;
            }
            finally
            {
                EndUpdate();
            }
        }

        public virtual RepositoryItem Clone()
        {
            var copy = (RepositoryItem)Activator.CreateInstance(GetType());
            copy.Assign(this);
            return copy;
        }

        public void BeginInit()
        {
            updateCount++;
        }

        public void EndInit()
        {
            EndUpdate();
        }

        public void BeginUpdate()
        {
            updateCount++;
        }

        public void EndUpdate()
        {
            if (updateCount > 0)
                updateCount--;
            OnPropertiesChanged();
        }

        /// <summary>Makes the editor take in settings made so far (DataSource, columns, ...).</summary>
        public virtual void ForceInitialize()
        {
            OnPropertiesChanged();
        }

        protected internal void OnPropertiesChanged()
        {
            if (updateCount == 0)
                PropertiesChanged?.Invoke(this, EventArgs.Empty);
        }

        protected internal virtual void RaiseEditValueChanged(object sender, EventArgs e)
        {
            EditValueChanged?.Invoke(sender, e);
        }

        protected internal virtual void RaiseEditValueChanging(object sender, ChangingEventArgs e)
        {
            EditValueChanging?.Invoke(sender, e);
        }

        internal void RaiseClick(object sender, EventArgs e) => Click?.Invoke(sender, e);
        internal void RaiseDoubleClick(object sender, EventArgs e) => DoubleClick?.Invoke(sender, e);
        internal void RaiseEnter(object sender, EventArgs e) => Enter?.Invoke(sender, e);
        internal void RaiseLeave(object sender, EventArgs e) => Leave?.Invoke(sender, e);
        internal void RaiseKeyDown(object sender, KeyEventArgs e) => KeyDown?.Invoke(sender, e);
        internal void RaiseKeyUp(object sender, KeyEventArgs e) => KeyUp?.Invoke(sender, e);
        internal void RaiseKeyPress(object sender, KeyPressEventArgs e) => KeyPress?.Invoke(sender, e);
        internal void RaiseValidating(object sender, CancelEventArgs e) => Validating?.Invoke(sender, e);
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items)
        {
            foreach (var i in items)
                Add(i);
        }

        public RepositoryItem Add(string editorName)
        {
            var type = typeof(RepositoryItem).Assembly.GetType("DevExpress.XtraEditors.Repository.RepositoryItem" + editorName);
            var item = type == null ? new RepositoryItemTextEdit() : (RepositoryItem)Activator.CreateInstance(type);
            Add(item);
            return item;
        }

        public RepositoryItem this[string name]
        {
            get { return this.FirstOrDefault(i => i.Name == name); }
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public RepositoryItemTextEdit()
        {
            Mask = new MaskProperties();
            MaskSettings = new MaskSettings(Mask);
            Mask.Changed += (s, e) => OnPropertiesChanged();
        }

        public MaskProperties Mask { get; private set; }
        public MaskSettings MaskSettings { get; private set; }
        public int MaxLength { get; set; }
        public char PasswordChar { get; set; }
        public bool UseSystemPasswordChar { get; set; }
        public CharacterCasing CharacterCasing { get; set; }
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
        public bool ValidateOnEnterKey { get; set; }
        public bool HideSelection { get; set; } = true;
        public ContextImageOptions ContextImageOptions { get; } = new ContextImageOptions();

        public bool UseMaskAsDisplayFormat
        {
            get { return Mask.UseMaskAsDisplayFormat; }
            set { Mask.UseMaskAsDisplayFormat = value; }
        }

        public override BaseEdit CreateEditor()
        {
            return new TextEdit(this);
        }

        protected override string FormatValue(FormatInfo format, object value)
        {
            var masked = Mask.Format(value);
            if (masked != null && (Mask.UseMaskAsDisplayFormat || format == null || format.IsEmpty || format == EditFormat))
                return masked;
            return base.FormatValue(format, value);
        }

        /// <summary>The text while the editor is edited: the edit format or the mask.</summary>
        public virtual string GetEditText(object value)
        {
            return Mask.Format(value) ?? (EditFormat.IsEmpty ? FormatValue(DisplayFormat, value) : EditFormat.GetDisplayText(value));
        }

        public override bool TryParse(string text, object oldValue, out object value)
        {
            if (string.IsNullOrEmpty(text) && (Mask.IsNumeric || Mask.IsDateTime || AllowNullInput != DefaultBoolean.False))
            {
                value = Mask.IsNumeric || Mask.IsDateTime || !(oldValue is string) ? null : "";
                return true;
            }
            return Mask.TryParse(text, out value);
        }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemTextEdit t)
            {
                Mask.Assign(t.Mask);
                MaxLength = t.MaxLength;
                PasswordChar = t.PasswordChar;
                UseSystemPasswordChar = t.UseSystemPasswordChar;
                CharacterCasing = t.CharacterCasing;
                AllowNullInput = t.AllowNullInput;
            }
        }
    }

    public class ContextImageOptions : BaseImageOptions
    {
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
        public DefaultBoolean AcceptsReturn { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AcceptsTab { get; set; } = DefaultBoolean.Default;

        public override BaseEdit CreateEditor()
        {
            return new MemoEdit(this);
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles textEditStyle;

        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection();
            Buttons.CollectionChanged += (s, e) => OnPropertiesChanged();
        }

        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        public EditorButtonCollection Buttons { get; private set; }
        public BorderStyles ButtonsStyle { get; set; }

        /// <summary>The button an editor shows while Buttons is empty (designers fill Buttons themselves).</summary>
        protected internal virtual EditorButton CreateDefaultButton()
        {
            return new EditorButton(ButtonPredefines.Ellipsis);
        }

        public TextEditStyles TextEditStyle
        {
            get { return textEditStyle; }
            set { textEditStyle = value; OnPropertiesChanged(); }
        }

        public override BaseEdit CreateEditor()
        {
            return new ButtonEdit(this);
        }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemButtonEdit b)
            {
                Buttons.Assign(b.Buttons);
                textEditStyle = b.textEditStyle;
                ButtonClick = b.ButtonClick;
                ButtonPressed = b.ButtonPressed;
            }
        }

        protected internal virtual void RaiseButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            ButtonPressed?.Invoke(sender, e);
        }

        protected internal virtual void RaiseButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ButtonClick?.Invoke(sender, e);
        }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public RepositoryItemPopupBase()
        {
            AppearanceDropDown = new AppearanceObject();
        }

        public event CloseUpEventHandler CloseUp;
        public event EventHandler Closed;
        public event EventHandler Popup;
        public event CancelEventHandler QueryPopUp;
        public event CancelEventHandler QueryCloseUp;

        protected internal override EditorButton CreateDefaultButton()
        {
            return new EditorButton(ButtonPredefines.Combo);
        }

        public AppearanceObject AppearanceDropDown { get; private set; }
        public bool PopupSizeable { get; set; } = true;
        public Size PopupFormSize { get; set; }
        public bool ShowDropDown { get; set; } = true;
        public bool ImmediatePopup { get; set; }
        public KeyShortcut CloseUpKey { get; set; } = new KeyShortcut(Keys.F4);

        internal bool RaiseQueryPopUp(object sender)
        {
            var e = new CancelEventArgs();
            QueryPopUp?.Invoke(sender, e);
            return !e.Cancel;
        }

        internal bool RaiseQueryCloseUp(object sender)
        {
            var e = new CancelEventArgs();
            QueryCloseUp?.Invoke(sender, e);
            return !e.Cancel;
        }

        internal void RaisePopup(object sender) => Popup?.Invoke(sender, EventArgs.Empty);
        internal void RaiseCloseUp(object sender, CloseUpEventArgs e) => CloseUp?.Invoke(sender, e);
        internal void RaiseClosed(object sender) => Closed?.Invoke(sender, EventArgs.Empty);

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemPopupBase p)
            {
                CloseUp = p.CloseUp;
                Closed = p.Closed;
                Popup = p.Popup;
                QueryPopUp = p.QueryPopUp;
                ImmediatePopup = p.ImmediatePopup;
            }
        }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit()
        {
            CalendarTimeProperties = new RepositoryItemTimeEdit();
            DisplayFormat.FormatType = FormatType.DateTime;
            DisplayFormat.FormatString = "d";
            EditFormat.FormatType = FormatType.DateTime;
            EditFormat.FormatString = "d";
            Mask.MaskType = MaskType.DateTime;
            Mask.EditMask = "d";
        }

        public RepositoryItemTimeEdit CalendarTimeProperties { get; private set; }
        public DateTime NullDate { get; set; } = DateTime.MinValue;
        public DateTime MinValue { get; set; } = DateTime.MinValue;
        public DateTime MaxValue { get; set; } = DateTime.MinValue;
        public VistaCalendarViewStyle VistaCalendarViewStyle { get; set; }
        public VistaCalendarInitialViewStyle VistaCalendarInitialViewStyle { get; set; }

        public override BaseEdit CreateEditor()
        {
            return new DateEdit(this);
        }

        protected override string FormatValue(FormatInfo format, object value)
        {
            if (value is DateTime d && d == NullDate && NullDate != DateTime.MinValue)
                return "";
            return base.FormatValue(format, value);
        }
    }

    public enum TimeEditStyle
    {
        SpinButtons,
        TouchUI
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemTimeEdit()
        {
            Mask.MaskType = MaskType.DateTime;
            Mask.EditMask = "T";
            DisplayFormat.FormatType = FormatType.DateTime;
            DisplayFormat.FormatString = "T";
        }

        public TimeEditStyle TimeEditStyle { get; set; }

        protected internal override EditorButton CreateDefaultButton()
        {
            return new EditorButton(ButtonPredefines.Combo);
        }

        public override BaseEdit CreateEditor()
        {
            return new TimeEdit(this);
        }

        public override bool TryParse(string text, object oldValue, out object value)
        {
            if (!base.TryParse(text, oldValue, out value) && TimeSpan.TryParse(text, CultureInfo.CurrentCulture, out var ts))
            {
                value = DateTime.Today.Add(ts);
                return true;
            }
            return value != null || string.IsNullOrEmpty(text);
        }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        private bool isFloatValue = true;

        public RepositoryItemSpinEdit()
        {
            Mask.MaskType = MaskType.Numeric;
        }

        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; } = 1;

        public bool IsFloatValue
        {
            get { return isFloatValue; }
            set { isFloatValue = value; OnPropertiesChanged(); }
        }

        protected internal override EditorButton CreateDefaultButton()
        {
            return new EditorButton(ButtonPredefines.Combo);
        }

        public override BaseEdit CreateEditor()
        {
            return new SpinEdit(this);
        }

        /// <summary>The value kept within MinValue..MaxValue (when a range is set) and whole when not IsFloatValue.</summary>
        public decimal CheckRange(decimal value)
        {
            if (!isFloatValue)
                value = Math.Round(value);
            if (MinValue != 0 || MaxValue != 0)
                value = Math.Max(MinValue, Math.Min(MaxValue, value));
            return value;
        }

        protected override string FormatValue(FormatInfo format, object value)
        {
            if (string.IsNullOrEmpty(Mask.EditMask) && (format == null || format.IsEmpty) && value is IFormattable f && !(value is DateTime))
                return f.ToString(isFloatValue ? "G" : "N0", CultureInfo.CurrentCulture);
            return base.FormatValue(format, value);
        }

        public override bool TryParse(string text, object oldValue, out object value)
        {
            if (!base.TryParse(text, oldValue, out value) || value == null)
                return value == null && string.IsNullOrEmpty(text);
            if (!(value is decimal d))
            {
                value = null;
                return false;
            }
            value = CheckRange(d);
            return true;
        }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox()
        {
            Items = new ComboBoxItemCollection();
            Items.CollectionChanged += (s, e) => OnPropertiesChanged();
        }

        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        public event EventHandler DrawItem;

        public ComboBoxItemCollection Items { get; private set; }
        public bool Sorted { get; set; }
        public int DropDownRows { get; set; } = 7;
        public bool AutoComplete { get; set; } = true;
        public bool CycleOnDblClick { get; set; } = true;
        public bool HighlightedItemStyle { get; set; }

        public override BaseEdit CreateEditor()
        {
            return new ComboBoxEdit(this);
        }

        internal void RaiseSelectedIndexChanged(object sender)
        {
            SelectedIndexChanged?.Invoke(sender, EventArgs.Empty);
            SelectedValueChanged?.Invoke(sender, EventArgs.Empty);
        }

        public override bool TryParse(string text, object oldValue, out object value)
        {
            var item = Items.FirstOrDefault(i => Convert.ToString(i) == text);
            value = item ?? (string.IsNullOrEmpty(text) && AllowNullInput != DefaultBoolean.False ? null : text);
            return true;
        }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemComboBox c)
            {
                Items.Clear();
                Items.AddRange(c.Items.ToArray());
                SelectedIndexChanged = c.SelectedIndexChanged;
            }
        }
    }

    /// <summary>The settings of the lookup editors: the rows of DataSource, shown by DisplayMember and kept by ValueMember.</summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        private object dataSource;
        private string displayMember = "", valueMember = "";

        public RepositoryItemLookUpEditBase()
        {
            NullText = "[EditValue is null]";
            AppearanceDropDownHeader = new AppearanceObject();
        }

        public event ProcessNewValueEventHandler ProcessNewValue;
        public event PopupFilterEventHandler PopupFilter;

        public AppearanceObject AppearanceDropDownHeader { get; private set; }
        public int PopupWidth { get; set; }
        public PopupFilterMode PopupFilterMode { get; set; }
        public SearchMode SearchMode { get; set; } = SearchMode.AutoComplete;
        public BestFitMode BestFitMode { get; set; }
        public bool CaseSensitiveSearch { get; set; }
        public int DropDownRows { get; set; } = 7;
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        public int AutoSearchColumnIndex { get; set; }
        public bool HighlightedItemStyle { get; set; }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; OnDataSourceChanged(); }
        }

        public string DisplayMember
        {
            get { return displayMember; }
            set { displayMember = value ?? ""; OnPropertiesChanged(); }
        }

        public string ValueMember
        {
            get { return valueMember; }
            set { valueMember = value ?? ""; OnPropertiesChanged(); }
        }

        protected virtual void OnDataSourceChanged()
        {
            OnPropertiesChanged();
        }

        /// <summary>The rows of the data source (a list, a list source, a DataTable or a BindingSource).</summary>
        public IList GetRows()
        {
            if (dataSource == null)
                return new object[0];
            try
            {
                var list = ListBindingHelper.GetList(dataSource) as IList;
                if (list != null)
                    return list;
                if (ListBindingHelper.GetList(dataSource) is IEnumerable e)
                    return e.Cast<object>().ToList();
            }
            catch (ArgumentException)
            {
            }
            return new object[0];
        }

        public int GetRowCount()
        {
            return GetRows().Count;
        }

        internal static object GetFieldValue(object row, string field)
        {
            if (row == null)
                return null;
            if (string.IsNullOrEmpty(field))
                return row;
            var prop = TypeDescriptor.GetProperties(row).Find(field, true);
            if (prop != null)
                return prop.GetValue(row);
            return Data.Filtering.CriteriaOperator.Parse("[" + field + "]")?.Evaluate(row);
        }

        public object GetRowValue(object row)
        {
            return GetFieldValue(row, valueMember);
        }

        public string GetRowDisplayText(object row)
        {
            var v = GetFieldValue(row, string.IsNullOrEmpty(displayMember) ? valueMember : displayMember);
            return Convert.ToString(v, CultureInfo.CurrentCulture);
        }

        public int GetIndexByKeyValue(object keyValue)
        {
            if (keyValue == null || keyValue == DBNull.Value)
                return -1;
            var rows = GetRows();
            for (int i = 0; i < rows.Count; i++)
                if (KeysEqual(GetRowValue(rows[i]), keyValue))
                    return i;
            return -1;
        }

        public object GetDataSourceRowByKeyValue(object keyValue)
        {
            int i = GetIndexByKeyValue(keyValue);
            return i < 0 ? null : GetRows()[i];
        }

        public object GetDataSourceValue(string fieldName, int rowIndex)
        {
            var rows = GetRows();
            return rowIndex >= 0 && rowIndex < rows.Count ? GetFieldValue(rows[rowIndex], fieldName) : null;
        }

        public object GetDataSourceValue(object keyValue, string fieldName)
        {
            return GetFieldValue(GetDataSourceRowByKeyValue(keyValue), fieldName);
        }

        public object GetKeyValueByDisplayValue(object displayValue)
        {
            var text = Convert.ToString(displayValue, CultureInfo.CurrentCulture);
            var row = GetRows().Cast<object>().FirstOrDefault(r => string.Equals(GetRowDisplayText(r), text, CaseSensitiveSearch ? StringComparison.CurrentCulture : StringComparison.CurrentCultureIgnoreCase));
            return row == null ? null : GetRowValue(row);
        }

        internal static bool KeysEqual(object a, object b)
        {
            if (Equals(a, b))
                return true;
            if (a == null || b == null)
                return false;
            if (a is Enum || b is Enum || a is IConvertible && b is IConvertible && !(a is string) && !(b is string))
            {
                try
                {
                    return Convert.ToDecimal(a, CultureInfo.InvariantCulture) == Convert.ToDecimal(b, CultureInfo.InvariantCulture);
                }
                catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
                {
                }
            }
            return false;
        }

        protected override string FormatValue(FormatInfo format, object value)
        {
            if (value == null || value == DBNull.Value)
                return "";
            var row = GetDataSourceRowByKeyValue(value);
            if (row == null)
                return dataSource == null ? base.FormatValue(format, value) : "";
            return GetRowDisplayText(row);
        }

        public override bool TryParse(string text, object oldValue, out object value)
        {
            if (string.IsNullOrEmpty(text))
            {
                value = null;
                return true;
            }
            var row = GetRows().Cast<object>().FirstOrDefault(r => string.Equals(GetRowDisplayText(r), text, StringComparison.CurrentCultureIgnoreCase));
            if (row != null)
            {
                value = GetRowValue(row);
                return true;
            }
            value = oldValue;
            return false;
        }

        /// <summary>Lets the handler add a typed text that matches no row; true when it did.</summary>
        internal bool RaiseProcessNewValue(object sender, string text)
        {
            if (ProcessNewValue == null)
                return false;
            var e = new ProcessNewValueEventArgs(text);
            ProcessNewValue(sender, e);
            return e.Handled;
        }

        /// <summary>The rows the popup lists for the search text: the PopupFilter criteria if the handler gives one,
        /// else the rows whose display text starts with (or contains) the text.</summary>
        internal IEnumerable<object> FilterRows(object sender, string searchText)
        {
            var rows = GetRows().Cast<object>();
            Data.Filtering.CriteriaOperator criteria = null;
            bool suppress = false;
            if (PopupFilter != null)
            {
                var e = new PopupFilterEventArgs(searchText ?? "");
                PopupFilter(sender, e);
                criteria = e.Criteria;
                suppress = e.SuppressSearchCriteria;
            }
            if (!ReferenceEquals(criteria, null))
                rows = rows.Where(r => criteria.Fit(r));
            if (!suppress && !string.IsNullOrEmpty(searchText))
            {
                rows = PopupFilterMode == PopupFilterMode.Contains || SearchMode == SearchMode.AutoFilter
                    ? rows.Where(r => GetRowDisplayText(r).IndexOf(searchText, StringComparison.CurrentCultureIgnoreCase) >= 0)
                    : rows.Where(r => GetRowDisplayText(r).StartsWith(searchText, StringComparison.CurrentCultureIgnoreCase));
            }
            return rows;
        }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemLookUpEditBase l)
            {
                dataSource = l.dataSource;
                displayMember = l.displayMember;
                valueMember = l.valueMember;
                ProcessNewValue = l.ProcessNewValue;
                PopupFilter = l.PopupFilter;
            }
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public RepositoryItemLookUpEdit()
        {
            Columns = new LookUpColumnInfoCollection();
        }

        public LookUpColumnInfoCollection Columns { get; private set; }
        public bool AllowDropDownWhenReadOnly { get; set; }

        public override BaseEdit CreateEditor()
        {
            return new LookUpEdit(this);
        }

        /// <summary>Adds a column for each property of the data source's rows.</summary>
        public void PopulateColumns()
        {
            Columns.Clear();
            if (DataSource == null)
                return;
            foreach (PropertyDescriptor p in ListBindingHelper.GetListItemProperties(DataSource))
                if (p.PropertyType.IsPrimitive || p.PropertyType == typeof(string) || p.PropertyType == typeof(decimal) || p.PropertyType == typeof(DateTime) || p.PropertyType.IsEnum)
                    Columns.Add(new LookUpColumnInfo(p.Name, p.DisplayName));
        }

        /// <summary>The columns the popup shows: those given, else the display member.</summary>
        internal List<LookUpColumnInfo> VisibleColumns()
        {
            var cols = Columns.Where(c => c.Visible).ToList();
            if (cols.Count == 0)
                cols.Add(new LookUpColumnInfo(string.IsNullOrEmpty(DisplayMember) ? ValueMember : DisplayMember, ""));
            return cols;
        }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemLookUpEdit l)
            {
                Columns.Clear();
                foreach (var c in l.Columns)
                    Columns.Add(c);
                ShowHeader = l.ShowHeader;
            }
        }
    }

    /// <summary>The settings of the lookups whose popup is a grid view (the view itself is added by the grid).</summary>
    public partial class RepositoryItemGridLookUpEditBase : RepositoryItemLookUpEditBase
    {
        public bool ShowClearButton { get; set; } = true;
        public bool AutoComplete { get; set; } = true;
    }

    public partial class RepositoryItemGridLookUpEdit : RepositoryItemGridLookUpEditBase
    {
        public override BaseEdit CreateEditor()
        {
            return new GridLookUpEdit(this);
        }
    }

    public partial class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEditBase
    {
        public RepositoryItemSearchLookUpEdit()
        {
            PopupFilterMode = PopupFilterMode.Contains;
        }

        public bool ShowFindButton { get; set; }

        public override BaseEdit CreateEditor()
        {
            return new SearchLookUpEdit(this);
        }
    }

    public class RepositoryItemMemoExEdit : RepositoryItemPopupBase
    {
        public RepositoryItemMemoExEdit()
        {
        }

        public bool ShowIcon { get; set; } = true;
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;

        public override BaseEdit CreateEditor()
        {
            return new MemoExEdit(this);
        }
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public RepositoryItemPopupContainerEdit()
        {
        }

        public PopupContainerControl PopupControl { get; set; }
        public bool CloseOnOuterMouseClick { get; set; } = true;

        public override BaseEdit CreateEditor()
        {
            return new PopupContainerEdit(this);
        }
    }

    public class CheckBoxOptions
    {
        public CheckStyles Style { get; set; }
        public Size SvgImageSize { get; set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = "Check";

        public RepositoryItemCheckEdit()
        {
            NullText = "";
        }

        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;
        public event EventHandler QueryCheckStateByValue;

        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public bool AllowGrayed { get; set; }
        public int RadioGroupIndex { get; set; } = -1;
        public HorzAlignment GlyphAlignment { get; set; }
        public CheckBoxOptions CheckBoxOptions { get; } = new CheckBoxOptions();

        public string Caption
        {
            get { return caption; }
            set { caption = value; OnPropertiesChanged(); }
        }

        public override BaseEdit CreateEditor()
        {
            return new CheckEdit(this);
        }

        /// <summary>The check state the value stands for.</summary>
        public CheckState GetCheckState(object value)
        {
            if (RepositoryItemLookUpEditBase.KeysEqual(value, ValueChecked))
                return CheckState.Checked;
            if (RepositoryItemLookUpEditBase.KeysEqual(value, ValueUnchecked))
                return CheckState.Unchecked;
            if (value is bool b)
                return b ? CheckState.Checked : CheckState.Unchecked;
            return AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked;
        }

        public object GetValue(CheckState state)
        {
            return state == CheckState.Checked ? ValueChecked : state == CheckState.Unchecked ? ValueUnchecked : ValueGrayed;
        }

        protected override string FormatValue(FormatInfo format, object value)
        {
            var state = GetCheckState(value);
            return state == CheckState.Checked ? "Checked" : state == CheckState.Unchecked ? "Unchecked" : "Indeterminate";
        }

        internal void RaiseCheckedChanged(object sender)
        {
            CheckedChanged?.Invoke(sender, EventArgs.Empty);
            CheckStateChanged?.Invoke(sender, EventArgs.Empty);
        }
    }

    public class RepositoryItemToggleSwitch : RepositoryItemCheckEdit
    {
        public string OnText { get; set; } = "On";
        public string OffText { get; set; } = "Off";
        public bool ShowText { get; set; } = true;

        public override BaseEdit CreateEditor()
        {
            return new ToggleSwitch(this);
        }

        protected override string FormatValue(FormatInfo format, object value)
        {
            return GetCheckState(value) == CheckState.Checked ? OnText : OffText;
        }
    }

    public enum PictureStoreMode
    {
        Default,
        Image,
        ByteArray
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public PictureSizeMode SizeMode { get; set; }
        public bool ShowMenu { get; set; } = true;
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public PictureStoreMode PictureStoreMode { get; set; }
        public HorzAlignment PictureAlignment { get; set; }

        public override BaseEdit CreateEditor()
        {
            return new PictureEdit(this);
        }

        protected override string FormatValue(FormatInfo format, object value)
        {
            return "";
        }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        private int minimum, maximum = 100;

        public int Minimum
        {
            get { return minimum; }
            set { minimum = value; OnPropertiesChanged(); }
        }

        public int Maximum
        {
            get { return maximum; }
            set { maximum = value; OnPropertiesChanged(); }
        }

        public int Step { get; set; } = 10;
        public bool ShowTitle { get; set; }
        public bool PercentView { get; set; } = true;
        public ProgressViewStyle ProgressViewStyle { get; set; }

        public override BaseEdit CreateEditor()
        {
            return new ProgressBarControl(this);
        }

        protected override string FormatValue(FormatInfo format, object value)
        {
            int pos = value == null ? minimum : Convert.ToInt32(value, CultureInfo.InvariantCulture);
            if (!PercentView)
                return pos.ToString(CultureInfo.CurrentCulture);
            return (maximum == minimum ? 0 : (pos - minimum) * 100 / (maximum - minimum)) + "%";
        }
    }

    public enum ProgressViewStyle
    {
        Broken,
        Solid
    }
}
