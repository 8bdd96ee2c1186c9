// Stand-in for the DevExpress WinForms controls, built on Windows Forms: the editors with a drop-down (DateEdit,
// ComboBoxEdit, LookUpEdit, GridLookUpEdit, SearchLookUpEdit, MemoExEdit, PopupContainerEdit). The drop-down is a
// borderless window below the editor; the focus stays in the editor, whose arrow keys move through the list.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>The window a drop-down shows in.</summary>
    internal class PopupWindow : Form
    {
        public PopupWindow()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            TopMost = true;
            KeyPreview = true;
        }

        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                var cp = base.CreateParams;
                cp.ExStyle |= 0x80;
                return cp;
            }
        }
    }

    public abstract class PopupBaseEdit : ButtonEdit
    {
        private PopupWindow popup;
        private Control popupContent;

        protected PopupBaseEdit(RepositoryItem item) : base(item)
        {
            MaskBox.MouseDown += (s, e) =>
            {
                if (Properties.TextEditStyle == TextEditStyles.DisableTextEditor && e.Button == MouseButtons.Left)
                    TogglePopup();
            };
        }

        public new RepositoryItemPopupBase Properties
        {
            get { return (RepositoryItemPopupBase)base.Properties; }
        }

        public bool IsPopupOpen
        {
            get { return popup != null && popup.Visible; }
        }

        public event CloseUpEventHandler CloseUp
        {
            add { Properties.CloseUp += value; }
            remove { Properties.CloseUp -= value; }
        }

        public event EventHandler Closed
        {
            add { Properties.Closed += value; }
            remove { Properties.Closed -= value; }
        }

        public event EventHandler Popup
        {
            add { Properties.Popup += value; }
            remove { Properties.Popup -= value; }
        }

        public event CancelEventHandler QueryPopUp
        {
            add { Properties.QueryPopUp += value; }
            remove { Properties.QueryPopUp -= value; }
        }

        public event CancelEventHandler QueryCloseUp
        {
            add { Properties.QueryCloseUp += value; }
            remove { Properties.QueryCloseUp -= value; }
        }

        /// <summary>The control the drop-down shows.</summary>
        protected abstract Control CreatePopupControl();

        /// <summary>The value chosen in the drop-down.</summary>
        protected abstract object GetPopupValue();

        /// <summary>Brings the drop-down up to date with EditValue (and the typed text) before and while it shows.</summary>
        protected virtual void UpdatePopup(Control content)
        {
        }

        protected virtual Size GetPopupSize(Control content)
        {
            var size = Properties.PopupFormSize;
            return new Size(Math.Max(size.Width > 0 ? size.Width : Width, Math.Max(Width, 120)), size.Height > 0 ? size.Height : 200);
        }

        protected Control PopupControl
        {
            get { return popupContent; }
        }

        public virtual void ShowPopup()
        {
            if (IsPopupOpen || !Enabled || (Properties.ReadOnly && !AllowPopupWhenReadOnly) || !Properties.RaiseQueryPopUp(this))
                return;
            if (popup == null || popup.IsDisposed)
            {
                popup = new PopupWindow();
                popupContent = CreatePopupControl();
                popupContent.Dock = DockStyle.Fill;
                popup.Controls.Add(popupContent);
                popup.KeyDown += (s, e) => HandlePopupKey(e);
            }
            var dropDownAppearance = Properties.AppearanceDropDown;
            if (dropDownAppearance.Options.UseFont)
                popup.Font = dropDownAppearance.Font;
            else
                popup.Font = Font;
            UpdatePopup(popupContent);
            popup.Size = GetPopupSize(popupContent);
            var screen = PointToScreen(new Point(0, Height));
            var area = Screen.FromControl(this).WorkingArea;
            if (screen.Y + popup.Height > area.Bottom)
                screen.Y = Math.Max(area.Top, PointToScreen(Point.Empty).Y - popup.Height);
            if (screen.X + popup.Width > area.Right)
                screen.X = Math.Max(area.Left, area.Right - popup.Width);
            popup.Location = screen;
            var owner = FindForm();
            if (owner != null && popup.Owner != owner)
            {
                popup.Owner = owner;
                owner.Deactivate += Owner_Deactivate;
                owner.Move += (s, e) => CancelPopup();
            }
            popup.Show();
            Properties.RaisePopup(this);
            if (!ContainsFocus)
                MaskBox.Focus();
        }

        protected virtual bool AllowPopupWhenReadOnly
        {
            get { return false; }
        }

        private void Owner_Deactivate(object sender, EventArgs e)
        {
            if (IsPopupOpen)
                BeginInvoke(new Action(() =>
                {
                    if (IsPopupOpen && Form.ActiveForm != popup)
                        CancelPopup();
                }));
        }

        /// <summary>Closes the drop-down taking its value.</summary>
        public void ClosePopup()
        {
            ClosePopup(PopupCloseMode.Normal, true);
        }

        /// <summary>Closes the drop-down keeping the value the editor had.</summary>
        public void CancelPopup()
        {
            ClosePopup(PopupCloseMode.Cancel, false);
        }

        protected void ClosePopup(PopupCloseMode mode, bool accept)
        {
            if (!IsPopupOpen)
                return;
            if (accept && !Properties.RaiseQueryCloseUp(this))
                return;
            var e = new CloseUpEventArgs(accept ? GetPopupValue() : EditValue, accept, mode);
            popup.Hide();
            Properties.RaiseCloseUp(this, e);
            if (e.AcceptValue)
                AcceptPopupValue(e.Value);
            else
                UpdateDisplayText();
            Properties.RaiseClosed(this);
            if (FindForm()?.Visible == true && CanFocus)
                MaskBox.Focus();
        }

        protected virtual void AcceptPopupValue(object value)
        {
            EditValue = value;
            UpdateDisplayText();
        }

        public void TogglePopup()
        {
            if (IsPopupOpen)
                CancelPopup();
            else
                ShowPopup();
        }

        public override void PerformClick(EditorButton button)
        {
            if (button != null && (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown) && Properties.ShowDropDown)
            {
                if (button.Enabled && Enabled)
                {
                    var e = new ButtonPressedEventArgs(button);
                    Properties.RaiseButtonPressed(this, e);
                    TogglePopup();
                    Properties.RaiseButtonClick(this, e);
                }
                return;
            }
            base.PerformClick(button);
        }

        protected override void OnEditorKeyDown(KeyEventArgs e)
        {
            if (e.KeyData == Keys.F4 || e.KeyData == (Keys.Alt | Keys.Down) || Properties.CloseUpKey != null && e.KeyData == Properties.CloseUpKey.Key && Properties.CloseUpKey.IsExist)
            {
                TogglePopup();
                e.Handled = true;
                return;
            }
            if (IsPopupOpen)
            {
                HandlePopupKey(e);
                return;
            }
            base.OnEditorKeyDown(e);
        }

        private void HandlePopupKey(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                CancelPopup();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Enter)
            {
                ClosePopup(PopupCloseMode.Normal, true);
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            else
                OnPopupKeyDown(e);
        }

        /// <summary>Keys typed in the editor while the drop-down is open (arrows move through its list).</summary>
        protected virtual void OnPopupKeyDown(KeyEventArgs e)
        {
        }

        protected override void OnLeave(EventArgs e)
        {
            if (IsPopupOpen && Form.ActiveForm != popup)
                CancelPopup();
            base.OnLeave(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && popup != null)
            {
                var owner = popup.Owner;
                if (owner != null)
                    owner.Deactivate -= Owner_Deactivate;
                popup.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    public class DateEdit : PopupBaseEdit
    {
        public DateEdit() : this(null)
        {
        }

        public DateEdit(RepositoryItem item) : base(item)
        {
        }

        public new RepositoryItemDateEdit Properties
        {
            get { return (RepositoryItemDateEdit)base.Properties; }
        }

        public override string EditorTypeName
        {
            get { return "DateEdit"; }
        }

        /// <summary>The date edited; DateTime.MinValue when there is none.</summary>
        public DateTime DateTime
        {
            get { return EditValue is DateTime d ? d : EditValue is DateTimeOffset o ? o.DateTime : DateTime.MinValue; }
            set { EditValue = value; }
        }

        public DateTime? DateTimeOffsetValue
        {
            get { return EditValue as DateTime?; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemDateEdit();
        }

        protected override Control CreatePopupControl()
        {
            var calendar = new MonthCalendar { MaxSelectionCount = 1 };
            calendar.DateSelected += (s, e) => ClosePopup();
            return calendar;
        }

        protected override void UpdatePopup(Control content)
        {
            var calendar = (MonthCalendar)content;
            var d = DateTime != DateTime.MinValue ? DateTime : DateTime.Today;
            if (Properties.MinValue != DateTime.MinValue)
                calendar.MinDate = Properties.MinValue;
            if (Properties.MaxValue != DateTime.MinValue && Properties.MaxValue > calendar.MinDate)
                calendar.MaxDate = Properties.MaxValue;
            if (d >= calendar.MinDate && d <= calendar.MaxDate)
                calendar.SetDate(d);
        }

        protected override Size GetPopupSize(Control content)
        {
            var size = ((MonthCalendar)content).SingleMonthSize;
            return new Size(size.Width + 2, size.Height + 2);
        }

        protected override object GetPopupValue()
        {
            var picked = ((MonthCalendar)PopupControl).SelectionStart.Date;
            return DateTime != DateTime.MinValue ? picked.Add(DateTime.TimeOfDay) : picked;
        }

        protected override void OnPopupKeyDown(KeyEventArgs e)
        {
            var calendar = (MonthCalendar)PopupControl;
            int days = e.KeyCode == Keys.Left ? -1 : e.KeyCode == Keys.Right ? 1 : e.KeyCode == Keys.Up ? -7 : e.KeyCode == Keys.Down ? 7 : 0;
            if (days != 0)
            {
                var d = calendar.SelectionStart.AddDays(days);
                if (d >= calendar.MinDate && d <= calendar.MaxDate)
                    calendar.SetDate(d);
                e.Handled = true;
            }
        }

        protected override void OnEditorKeyDown(KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back) && e.Control && Properties.AllowNullInput != DefaultBoolean.False)
            {
                EditValue = null;
                e.Handled = true;
                return;
            }
            base.OnEditorKeyDown(e);
        }
    }

    /// <summary>The list a drop-down shows: rows in columns, the chosen one highlighted.</summary>
    internal class PopupList : ListView
    {
        private List<object> rows = new List<object>();

        public PopupList()
        {
            View = View.Details;
            FullRowSelect = true;
            HideSelection = false;
            MultiSelect = false;
            GridLines = false;
            TabStop = false;
        }

        public event EventHandler RowChosen;

        public IList<object> Rows
        {
            get { return rows; }
        }

        /// <summary>Fills the list with the rows, one column per (caption, width, text of a row).</summary>
        public void SetRows(IEnumerable<object> items, IList<Tuple<string, int, Func<object, string>>> columns, bool showHeader)
        {
            BeginUpdate();
            try
            {
                Items.Clear();
                Columns.Clear();
                HeaderStyle = showHeader ? ColumnHeaderStyle.Nonclickable : ColumnHeaderStyle.None;
                foreach (var c in columns)
                    Columns.Add(c.Item1, c.Item2);
                rows = items.ToList();
                foreach (var r in rows)
                {
                    var item = new ListViewItem(columns[0].Item3(r));
                    for (int i = 1; i < columns.Count; i++)
                        item.SubItems.Add(columns[i].Item3(r));
                    Items.Add(item);
                }
                FitColumns();
            }
            finally
            {
                EndUpdate();
            }
        }

        public int SelectedRowIndex
        {
            get { return SelectedIndices.Count > 0 ? SelectedIndices[0] : -1; }
            set
            {
                SelectedIndices.Clear();
                if (value >= 0 && value < Items.Count)
                {
                    Items[value].Selected = true;
                    Items[value].Focused = true;
                    if (Visible && ClientSize.Height > 0)
                        EnsureVisible(value);
                }
            }
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible && SelectedRowIndex >= 0 && ClientSize.Height > 0)
                EnsureVisible(SelectedRowIndex);
        }

        public object SelectedRow
        {
            get { int i = SelectedRowIndex; return i >= 0 ? rows[i] : null; }
        }

        public void MoveSelection(int delta)
        {
            if (Items.Count == 0)
                return;
            SelectedRowIndex = Math.Max(0, Math.Min(Items.Count - 1, SelectedRowIndex + delta));
        }

        private void FitColumns()
        {
            if (Columns.Count == 1)
                Columns[0].Width = Math.Max(ClientSize.Width - 4, 50);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            FitColumns();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (GetItemAt(e.X, e.Y) != null)
                RowChosen?.Invoke(this, EventArgs.Empty);
        }
    }

    public class ComboBoxEdit : PopupBaseEdit
    {
        private int lastIndex = -1;

        public ComboBoxEdit() : this(null)
        {
        }

        public ComboBoxEdit(RepositoryItem item) : base(item)
        {
        }

        public new RepositoryItemComboBox Properties
        {
            get { return (RepositoryItemComboBox)base.Properties; }
        }

        public override string EditorTypeName
        {
            get { return "ComboBoxEdit"; }
        }

        public event EventHandler SelectedIndexChanged
        {
            add { Properties.SelectedIndexChanged += value; }
            remove { Properties.SelectedIndexChanged -= value; }
        }

        public event EventHandler SelectedValueChanged
        {
            add { Properties.SelectedValueChanged += value; }
            remove { Properties.SelectedValueChanged -= value; }
        }

        public int SelectedIndex
        {
            get { return IndexOf(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }

        public object SelectedItem
        {
            get { return SelectedIndex >= 0 ? Properties.Items[SelectedIndex] : null; }
            set { EditValue = value; }
        }

        private int IndexOf(object value)
        {
            if (value == null)
                return -1;
            int i = Properties.Items.IndexOf(value);
            if (i < 0)
            {
                var text = Convert.ToString(value, CultureInfo.CurrentCulture);
                for (int j = 0; j < Properties.Items.Count; j++)
                    if (Convert.ToString(Properties.Items[j], CultureInfo.CurrentCulture) == text)
                        return j;
            }
            return i;
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemComboBox();
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            int index = SelectedIndex;
            if (index != lastIndex)
            {
                lastIndex = index;
                Properties.RaiseSelectedIndexChanged(this);
            }
        }

        protected override Control CreatePopupControl()
        {
            var list = new PopupList();
            list.RowChosen += (s, e) => ClosePopup();
            return list;
        }

        protected override void UpdatePopup(Control content)
        {
            var list = (PopupList)content;
            IEnumerable<object> items = Properties.Items;
            if (Properties.Sorted)
                items = items.OrderBy(i => Convert.ToString(i, CultureInfo.CurrentCulture));
            list.SetRows(items, new[] { Tuple.Create("", 100, (Func<object, string>)(o => Convert.ToString(o, CultureInfo.CurrentCulture))) }, false);
            list.SelectedRowIndex = list.Rows.IndexOf(SelectedItem);
        }

        protected override Size GetPopupSize(Control content)
        {
            int rows = Math.Max(1, Math.Min(Properties.DropDownRows, Properties.Items.Count));
            return new Size(Math.Max(Width, 80), rows * (Font.Height + 4) + 6);
        }

        protected override object GetPopupValue()
        {
            return ((PopupList)PopupControl).SelectedRow ?? EditValue;
        }

        protected override void OnPopupKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                ((PopupList)PopupControl).MoveSelection(e.KeyCode == Keys.Up ? -1 : 1);
                e.Handled = true;
            }
        }

        protected override void OnEditorKeyDown(KeyEventArgs e)
        {
            if (!IsPopupOpen && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) && !e.Alt && !Properties.ReadOnly && Properties.Items.Count > 0)
            {
                SelectedIndex = Math.Max(0, Math.Min(Properties.Items.Count - 1, SelectedIndex + (e.KeyCode == Keys.Up ? -1 : 1)));
                e.Handled = true;
                return;
            }
            base.OnEditorKeyDown(e);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            if (Properties.CycleOnDblClick && Properties.TextEditStyle == TextEditStyles.DisableTextEditor && !Properties.ReadOnly && Properties.Items.Count > 0)
                SelectedIndex = (SelectedIndex + 1) % Properties.Items.Count;
        }
    }

    /// <summary>The base of the lookups: EditValue is the ValueMember of a DataSource row, shown by its DisplayMember.</summary>
    public abstract class LookUpEditBase : PopupBaseEdit
    {
        private bool typing;

        protected LookUpEditBase(RepositoryItem item) : base(item)
        {
        }

        public new RepositoryItemLookUpEditBase Properties
        {
            get { return (RepositoryItemLookUpEditBase)base.Properties; }
        }

        public event ProcessNewValueEventHandler ProcessNewValue
        {
            add { Properties.ProcessNewValue += value; }
            remove { Properties.ProcessNewValue -= value; }
        }

        public event PopupFilterEventHandler PopupFilter
        {
            add { Properties.PopupFilter += value; }
            remove { Properties.PopupFilter -= value; }
        }

        /// <summary>The DataSource row of EditValue.</summary>
        public object GetSelectedDataRow()
        {
            return Properties.GetDataSourceRowByKeyValue(EditValue);
        }

        public int ItemIndex
        {
            get { return Properties.GetIndexByKeyValue(EditValue); }
            set
            {
                var rows = Properties.GetRows();
                EditValue = value >= 0 && value < rows.Count ? Properties.GetRowValue(rows[value]) : null;
            }
        }

        public override string Text
        {
            get { return base.Text; }
            set
            {
                if (MaskBox == null)
                {
                    base.Text = value;
                    return;
                }
                var key = Properties.GetKeyValueByDisplayValue(value);
                if (key != null || string.IsNullOrEmpty(value))
                    EditValue = key;
            }
        }

        protected override void UpdateDisplayText()
        {
            if (!typing)
                base.UpdateDisplayText();
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (IsPopupOpen && PopupControl != null)
                UpdatePopup(PopupControl);
        }

        /// <summary>Typing searches the rows (the drop-down opens with the matches); the value is taken on Enter or on leaving.</summary>
        protected override void OnUserTextChanged(string text)
        {
            if (Properties.ReadOnly || !Enabled)
                return;
            typing = true;
            try
            {
                if (!IsPopupOpen && !string.IsNullOrEmpty(text) && ContainsFocus)
                    ShowPopup();
                else if (IsPopupOpen)
                    UpdatePopup(PopupControl);
                if (string.IsNullOrEmpty(text) && Properties.AllowNullInput != DefaultBoolean.False)
                    EditValue = null;
            }
            finally
            {
                typing = false;
            }
        }

        protected string SearchText
        {
            get
            {
                var text = MaskBox.Text;
                return text == Properties.GetDisplayText(EditValue) ? "" : text;
            }
        }

        /// <summary>Takes the typed text: the row it names, or a new value the ProcessNewValue handler adds.</summary>
        protected override void CommitTypedText()
        {
            var text = MaskBox.Text;
            if (text == Properties.GetDisplayText(EditValue))
                return;
            if (string.IsNullOrEmpty(text))
            {
                if (Properties.AllowNullInput != DefaultBoolean.False)
                    EditValue = null;
                return;
            }
            if (Properties.TryParse(text, EditValue, out var value))
            {
                EditValue = value;
                return;
            }
            var match = Properties.FilterRows(this, text).FirstOrDefault();
            if (match != null)
                EditValue = Properties.GetRowValue(match);
            else if (Properties.RaiseProcessNewValue(this, text) && Properties.TryParse(text, EditValue, out value))
                EditValue = value;
            UpdateDisplayText();
        }

        protected override void OnEditorKeyDown(KeyEventArgs e)
        {
            if (!IsPopupOpen && e.KeyCode == Keys.Enter)
                CommitTypedText();
            if (!IsPopupOpen && (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back) && e.Control && Properties.AllowNullInput != DefaultBoolean.False && !Properties.ReadOnly)
            {
                EditValue = null;
                e.Handled = true;
                return;
            }
            if (!IsPopupOpen && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) && !e.Alt && !Properties.ReadOnly)
            {
                int count = Properties.GetRowCount();
                if (count > 0)
                    ItemIndex = Math.Max(0, Math.Min(count - 1, ItemIndex + (e.KeyCode == Keys.Up ? -1 : 1)));
                e.Handled = true;
                return;
            }
            base.OnEditorKeyDown(e);
        }

        /// <summary>The popup's columns: caption, width and the text of a row.</summary>
        protected virtual IList<Tuple<string, int, Func<object, string>>> GetPopupColumns()
        {
            return new[] { Tuple.Create("", 100, (Func<object, string>)Properties.GetRowDisplayText) };
        }

        protected virtual bool ShowPopupHeader
        {
            get { return false; }
        }

        protected override Control CreatePopupControl()
        {
            var list = new PopupList();
            list.RowChosen += (s, e) => ClosePopup();
            return list;
        }

        protected override void UpdatePopup(Control content)
        {
            var list = (PopupList)content;
            list.SetRows(Properties.FilterRows(this, SearchText), GetPopupColumns(), ShowPopupHeader);
            var current = GetSelectedDataRow();
            int index = current == null ? -1 : list.Rows.IndexOf(current);
            list.SelectedRowIndex = index >= 0 || string.IsNullOrEmpty(SearchText) ? index : 0;
        }

        protected override Size GetPopupSize(Control content)
        {
            var list = (PopupList)content;
            int rows = Math.Max(1, Math.Min(Properties.DropDownRows, Math.Max(list.Items.Count, 1)));
            int width = Properties.PopupWidth > 0 ? Properties.PopupWidth : list.Columns.Count <= 1 ? Width : Math.Max(Width, list.Columns.Cast<ColumnHeader>().Sum(c => c.Width) + 24);
            var size = Properties.PopupFormSize;
            return new Size(size.Width > 0 ? size.Width : width, size.Height > 0 ? size.Height : (rows + (ShowPopupHeader ? 1 : 0)) * (Font.Height + 6) + 8);
        }

        protected override object GetPopupValue()
        {
            var row = ((PopupList)PopupControl).SelectedRow;
            return row == null ? EditValue : Properties.GetRowValue(row);
        }

        protected override void AcceptPopupValue(object value)
        {
            typing = false;
            base.AcceptPopupValue(value);
        }

        protected override void OnPopupKeyDown(KeyEventArgs e)
        {
            int delta = e.KeyCode == Keys.Up ? -1 : e.KeyCode == Keys.Down ? 1 : e.KeyCode == Keys.PageUp ? -Properties.DropDownRows : e.KeyCode == Keys.PageDown ? Properties.DropDownRows : 0;
            if (delta != 0)
            {
                ((PopupList)PopupControl).MoveSelection(delta);
                e.Handled = true;
            }
        }
    }

    public class LookUpEdit : LookUpEditBase
    {
        public LookUpEdit() : this(null)
        {
        }

        public LookUpEdit(RepositoryItem item) : base(item)
        {
        }

        public new RepositoryItemLookUpEdit Properties
        {
            get { return (RepositoryItemLookUpEdit)base.Properties; }
        }

        public override string EditorTypeName
        {
            get { return "LookUpEdit"; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemLookUpEdit();
        }

        protected override bool AllowPopupWhenReadOnly
        {
            get { return Properties.AllowDropDownWhenReadOnly; }
        }

        protected override bool ShowPopupHeader
        {
            get { return Properties.ShowHeader && Properties.Columns.Count(c => c.Visible) > 1; }
        }

        protected override IList<Tuple<string, int, Func<object, string>>> GetPopupColumns()
        {
            return Properties.VisibleColumns().Select(c => Tuple.Create(c.Caption ?? c.FieldName, Math.Max(c.Width, 20) * 2, (Func<object, string>)(row =>
            {
                var v = RepositoryItemLookUpEditBase.GetFieldValue(row, c.FieldName);
                return string.IsNullOrEmpty(c.FormatString) ? Convert.ToString(v, CultureInfo.CurrentCulture) : new FormatInfo { FormatType = c.FormatType == FormatType.None ? FormatType.Custom : c.FormatType, FormatString = c.FormatString }.GetDisplayText(v);
            }))).ToList();
        }
    }

    public abstract class GridLookUpEditBase : LookUpEditBase
    {
        protected GridLookUpEditBase(RepositoryItem item) : base(item)
        {
        }

        public new RepositoryItemGridLookUpEditBase Properties
        {
            get { return (RepositoryItemGridLookUpEditBase)base.Properties; }
        }
    }

    public class GridLookUpEdit : GridLookUpEditBase
    {
        public GridLookUpEdit() : this(null)
        {
        }

        public GridLookUpEdit(RepositoryItem item) : base(item)
        {
        }

        public new RepositoryItemGridLookUpEdit Properties
        {
            get { return (RepositoryItemGridLookUpEdit)base.Properties; }
        }

        public override string EditorTypeName
        {
            get { return "GridLookUpEdit"; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemGridLookUpEdit();
        }
    }

    public class SearchLookUpEdit : GridLookUpEditBase
    {
        public SearchLookUpEdit() : this(null)
        {
        }

        public SearchLookUpEdit(RepositoryItem item) : base(item)
        {
        }

        public new RepositoryItemSearchLookUpEdit Properties
        {
            get { return (RepositoryItemSearchLookUpEdit)base.Properties; }
        }

        public override string EditorTypeName
        {
            get { return "SearchLookUpEdit"; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemSearchLookUpEdit();
        }
    }

    public class MemoExEdit : PopupBaseEdit
    {
        public MemoExEdit() : this(null)
        {
        }

        public MemoExEdit(RepositoryItem item) : base(item)
        {
        }

        public new RepositoryItemMemoExEdit Properties
        {
            get { return (RepositoryItemMemoExEdit)base.Properties; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemMemoExEdit();
        }

        protected override Control CreatePopupControl()
        {
            return new TextBox { Multiline = true, AcceptsReturn = true, ScrollBars = Properties.ScrollBars, WordWrap = Properties.WordWrap };
        }

        protected override void UpdatePopup(Control content)
        {
            content.Text = Convert.ToString(EditValue, CultureInfo.CurrentCulture);
        }

        protected override object GetPopupValue()
        {
            return PopupControl.Text;
        }

        public override void ShowPopup()
        {
            base.ShowPopup();
            if (IsPopupOpen)
                PopupControl.Focus();
        }
    }

    /// <summary>The panel a PopupContainerEdit shows as its drop-down.</summary>
    public class PopupContainerControl : PanelControl
    {
        public PopupContainerControl()
        {
            Visible = false;
        }

        public PopupContainerEdit OwnerEdit { get; internal set; }

        /// <summary>The size the panel was given, kept while it fills a drop-down.</summary>
        internal Size PopupSize { get; set; }
    }

    public class PopupContainerEdit : PopupBaseEdit
    {
        public PopupContainerEdit() : this(null)
        {
        }

        public PopupContainerEdit(RepositoryItem item) : base(item)
        {
        }

        public new RepositoryItemPopupContainerEdit Properties
        {
            get { return (RepositoryItemPopupContainerEdit)base.Properties; }
        }

        public override string EditorTypeName
        {
            get { return "PopupContainerEdit"; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemPopupContainerEdit();
        }

        protected override Control CreatePopupControl()
        {
            var host = new Panel();
            return host;
        }

        protected override void UpdatePopup(Control content)
        {
            var control = Properties.PopupControl;
            if (control == null)
                return;
            control.OwnerEdit = this;
            if (control.Parent != content)
            {
                control.PopupSize = control.Size;
                control.Parent?.Controls.Remove(control);
                control.Dock = DockStyle.Fill;
                content.Controls.Add(control);
            }
            control.Visible = true;
        }

        protected override Size GetPopupSize(Control content)
        {
            var control = Properties.PopupControl;
            return control == null ? base.GetPopupSize(content) : new Size(Math.Max(control.PopupSize.Width, Width), control.PopupSize.Height);
        }

        protected override object GetPopupValue()
        {
            return EditValue;
        }

        public override void ShowPopup()
        {
            base.ShowPopup();
            if (IsPopupOpen)
                Properties.PopupControl?.Focus();
        }
    }
}
