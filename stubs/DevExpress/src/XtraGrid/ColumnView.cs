// Stand-in for the DevExpress grid (DevExpress.XtraGrid), built on Windows Forms: the views of a grid. A view reads
// the rows of the grid's data source (a list, a BindingSource, a DataTable), keeps those that pass its filters in
// the order its sorted columns give, and answers for them by row handle (the place of a row among those shown).
// The focused row, the selection, cell values, summaries, layouts and exports are kept here; GridView shows them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode
    {
        Default,
        ShowAlways,
        Never
    }

    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;
        private int initCount, updateCount;

        public event EventHandler GotFocus;
        public event EventHandler LostFocus;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;

        public string Name { get; set; } = "";
        public string ViewCaption { get; set; } = "";
        public object Tag { get; set; }

        /// <summary>The master view when this view shows the detail rows of a master row.</summary>
        internal BaseView ParentView { get; set; }

        public virtual object DataSource
        {
            get { return null; }
        }

        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (gridControl == value)
                    return;
                gridControl = value;
                value?.RegisterView(this);
                OnGridControlChanged();
            }
        }

        public bool IsInitializing
        {
            get { return initCount > 0 || (gridControl != null && gridControl.IsInitializing); }
        }

        protected bool IsUpdating
        {
            get { return updateCount > 0; }
        }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0 && --initCount == 0)
                OnEndInit();
        }

        public void BeginUpdate()
        {
            updateCount++;
        }

        public void EndUpdate()
        {
            if (updateCount > 0 && --updateCount == 0)
                LayoutChanged();
        }

        public virtual void RefreshData()
        {
        }

        public virtual void LayoutChanged()
        {
        }

        public virtual void Invalidate()
        {
        }

        public virtual void Focus()
        {
        }

        public virtual void CloseEditor()
        {
        }

        public void SaveLayoutToXml(string xmlFile)
        {
            using (var s = File.Create(xmlFile))
                SaveLayoutToStream(s);
        }

        public void RestoreLayoutFromXml(string xmlFile)
        {
            using (var s = File.OpenRead(xmlFile))
                RestoreLayoutFromStream(s);
        }

        internal virtual void SaveLayoutToStream(Stream stream)
        {
        }

        internal virtual void RestoreLayoutFromStream(Stream stream)
        {
        }

        public virtual void ExportToCsv(string filePath)
        {
        }

        public virtual void ExportToXls(string filePath)
        {
        }

        public virtual void ExportToXlsx(string filePath)
        {
        }

        public virtual void PrintDialog()
        {
        }

        /// <summary>The Windows Forms control that shows the view (null for a view that shows nothing itself).</summary>
        internal virtual Control ViewControl
        {
            get { return null; }
        }

        protected virtual void OnGridControlChanged()
        {
        }

        protected virtual void OnEndInit()
        {
        }

        internal void RaiseGotFocus() => GotFocus?.Invoke(this, EventArgs.Empty);
        internal void RaiseLostFocus() => LostFocus?.Invoke(this, EventArgs.Empty);
        internal void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);
        internal void RaiseKeyUp(KeyEventArgs e) => KeyUp?.Invoke(this, e);
    }

    public class ColumnViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool FocusLeaveOnTab { get; set; }
    }

    public class ColumnViewOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    /// <summary>The find panel: shown above the rows when AlwaysVisible.</summary>
    public class ColumnViewOptionsFind
    {
        public bool AlwaysVisible { get; set; }
    }

    public class ColumnView : BaseView
    {
        private object detailSource;
        private IList list;
        private PropertyDescriptorCollection listProps;
        private IBindingList boundList;
        private BindingSource boundSource;
        private readonly List<object> rows = new List<object>();
        private readonly List<int> rowIndices = new List<int>();
        private readonly HashSet<object> selected = new HashSet<object>(RowComparer.Instance);
        private readonly Dictionary<GridColumn, string> autoFilters = new Dictionary<GridColumn, string>();
        private readonly Dictionary<GridColumn, string> columnErrors = new Dictionary<GridColumn, string>();
        private int focusedRowHandle = GridControl.InvalidRowHandle;
        private GridColumn focusedColumn;
        private CriteriaOperator activeFilter;
        private string findText = "";
        private bool rowsDirty = true, summariesDirty = true, syncingSource;

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
            FormatRules = new GridFormatRuleCollection(this);
            OptionsBehavior = new ColumnViewOptionsBehavior();
            OptionsSelectionCore = CreateOptionsSelection();
            OptionsFind = new ColumnViewOptionsFind();
        }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event EventHandler ShownEditor;

        public GridColumnCollection Columns { get; private set; }
        public GridFormatRuleCollection FormatRules { get; private set; }
        public ColumnViewOptionsBehavior OptionsBehavior { get; private set; }
        public ColumnViewOptionsFind OptionsFind { get; private set; }
        internal ColumnViewOptionsSelection OptionsSelectionCore { get; private set; }

        public ColumnViewOptionsSelection OptionsSelection
        {
            get { return OptionsSelectionCore; }
        }

        /// <summary>The editor open in the focused cell, or null.</summary>
        public virtual BaseEdit ActiveEditor
        {
            get { return null; }
        }

        public override object DataSource
        {
            get
            {
                if (detailSource != null)
                    return detailSource;
                return GridControl != null && GridControl.MainView == this ? GridControl.DataSource : null;
            }
        }

        internal IEnumerable<GridColumn> VisibleColumns
        {
            get { return Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList(); }
        }

        public int RowCount
        {
            get
            {
                EnsureRows();
                return rows.Count;
            }
        }

        public int DataRowCount
        {
            get { return RowCount; }
        }

        public int FocusedRowHandle
        {
            get
            {
                EnsureRows();
                return focusedRowHandle;
            }
            set
            {
                EnsureRows();
                if (value < 0 && focusedRowHandle >= 0)
                {
                    int old = focusedRowHandle;
                    focusedRowHandle = GridControl.InvalidRowHandle;
                    OnFocusedRowChangedCore(old);
                }
                else if (value >= 0 && rows.Count > 0)
                    SetFocusedRow(Math.Min(value, rows.Count - 1), true);
            }
        }

        public GridColumn FocusedColumn
        {
            get { return focusedColumn ?? VisibleColumns.FirstOrDefault(); }
            set
            {
                if (focusedColumn == value)
                    return;
                focusedColumn = value;
                OnFocusedColumnMoved();
            }
        }

        public CriteriaOperator ActiveFilterCriteria
        {
            get { return activeFilter; }
            set
            {
                activeFilter = value;
                OnFilterChanged();
            }
        }

        public string ActiveFilterString
        {
            get { return CriteriaOperator.ToString(activeFilter); }
            set { ActiveFilterCriteria = CriteriaOperator.Parse(value); }
        }

        /// <summary>The text of the find panel: the rows shown hold every word of it in one of their visible cells.</summary>
        internal string FindFilterText
        {
            get { return findText; }
            set
            {
                value = value ?? "";
                if (findText == value)
                    return;
                findText = value;
                OnFilterChanged();
            }
        }

        public bool HasColumnErrors
        {
            get { return columnErrors.Count > 0; }
        }

        #region Data

        protected virtual ColumnViewOptionsSelection CreateOptionsSelection()
        {
            return new ColumnViewOptionsSelection();
        }

        /// <summary>Makes the view show a detail list (the child rows of a master row).</summary>
        internal void SetDetailSource(object source, BaseView parent)
        {
            ParentView = parent;
            if (ReferenceEquals(detailSource, source))
            {
                RefreshData();
                return;
            }
            detailSource = source;
            OnDataSourceChanged();
        }

        internal PropertyDescriptorCollection ListProperties
        {
            get
            {
                EnsureRows();
                return listProps;
            }
        }

        /// <summary>Binds the view to the data source it shows now, from its first row.</summary>
        internal void OnDataSourceChanged()
        {
            Bind(true);
        }

        /// <summary>Reads the data source again, keeping the focused and selected rows that are still there.</summary>
        internal void OnDataSourceChangedKeepingFocus()
        {
            Bind(false);
        }

        internal void EndInitByGrid()
        {
            if (!IsInitializing)
                OnEndInit();
        }

        private void Bind(bool reset)
        {
            if (boundList != null)
                boundList.ListChanged -= OnListChanged;
            if (boundSource != null)
                boundSource.PositionChanged -= OnSourcePositionChanged;
            boundList = null;
            boundSource = null;
            list = null;
            listProps = null;
            var source = DataSource;
            if (source != null)
            {
                list = ListBindingHelper.GetList(source) as IList;
                if (list == null && ListBindingHelper.GetList(source) is IEnumerable e)
                    list = e.Cast<object>().ToList();
                listProps = ListBindingHelper.GetListItemProperties(list);
                boundList = list as IBindingList;
                if (boundList != null)
                    boundList.ListChanged += OnListChanged;
                boundSource = source as BindingSource;
                if (boundSource != null)
                    boundSource.PositionChanged += OnSourcePositionChanged;
            }
            if (reset)
            {
                selected.Clear();
                focusedRowHandle = GridControl.InvalidRowHandle;
            }
            InvalidateRows();
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            var grid = GridControl;
            if (grid != null && grid.IsHandleCreated && grid.InvokeRequired)
            {
                grid.BeginInvoke((MethodInvoker)(() => OnListChanged(sender, e)));
                return;
            }
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                summariesDirty = true;
                OnRowsChanged();
            }
            else if (e.ListChangedType == ListChangedType.Reset && list != null)
            {
                // A reset list may hold rows of another kind (a BindingSource given a new data source): its fields are read again.
                listProps = ListBindingHelper.GetListItemProperties(list);
                InvalidateRows();
            }
            else if (e.ListChangedType != ListChangedType.PropertyDescriptorAdded && e.ListChangedType != ListChangedType.PropertyDescriptorChanged)
                InvalidateRows();
        }

        private void OnSourcePositionChanged(object sender, EventArgs e)
        {
            if (syncingSource || boundSource.Position < 0)
                return;
            int handle = GetRowHandle(boundSource.Position);
            if (handle >= 0 && handle != focusedRowHandle)
                SetFocusedRow(handle, true);
        }

        public override void RefreshData()
        {
            InvalidateRows();
        }

        /// <summary>Marks the rows to be read again; a view on screen reads them at once.</summary>
        internal void InvalidateRows()
        {
            rowsDirty = true;
            summariesDirty = true;
            if (IsLive)
                EnsureRows();
        }

        /// <summary>True when the view is on screen and past its initialization, so changes show at once.</summary>
        internal virtual bool IsLive
        {
            get { return false; }
        }

        internal void EnsureRows()
        {
            if (!rowsDirty || IsInitializing)
                return;
            rowsDirty = false;
            var focusedRow = focusedRowHandle >= 0 && focusedRowHandle < rows.Count ? rows[focusedRowHandle] : null;
            int oldHandle = focusedRowHandle;
            rows.Clear();
            rowIndices.Clear();
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    var row = list[i];
                    if (Fits(row, i))
                    {
                        rows.Add(row);
                        rowIndices.Add(i);
                    }
                }
                SortRows();
            }
            if (selected.Count > 0)
            {
                var present = new HashSet<object>(rows, RowComparer.Instance);
                selected.RemoveWhere(r => !present.Contains(r));
            }
            int handle = focusedRow == null ? -1 : rows.FindIndex(r => RowComparer.Instance.Equals(r, focusedRow));
            if (handle < 0 && rows.Count > 0)
                handle = Math.Max(0, Math.Min(oldHandle, rows.Count - 1));
            focusedRowHandle = rows.Count == 0 ? GridControl.InvalidRowHandle : handle;
            if (focusedRowHandle >= 0 && selected.Count == 0 && SelectsFocusedRow)
                selected.Add(rows[focusedRowHandle]);
            summariesDirty = true;
            OnRowsChanged();
            if (focusedRowHandle != oldHandle)
                OnFocusedRowChangedCore(oldHandle);
        }

        /// <summary>True when focusing a row selects it alone (multiple selection of whole rows).</summary>
        internal virtual bool SelectsFocusedRow
        {
            get { return OptionsSelectionCore.MultiSelect; }
        }

        private bool Fits(object row, int listIndex)
        {
            if (!ReferenceEquals(activeFilter, null) && !activeFilter.Fit(row))
                return false;
            foreach (var c in Columns)
            {
                if (!c.FilterInfo.IsEmpty && !c.FilterInfo.FilterCriteria.Fit(row))
                    return false;
            }
            foreach (var f in autoFilters)
            {
                var text = FormatCell(f.Key, GetValue(row, f.Key), listIndex);
                if (!AutoFilterFits(f.Key.OptionsFilter.AutoFilterCondition, text ?? "", f.Value))
                    return false;
            }
            if (findText.Trim().Length > 0)
            {
                var texts = Columns.Where(c => c.Visible).Select(c => FormatCell(c, GetValue(row, c), listIndex) ?? "").ToList();
                foreach (var word in findText.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    if (!texts.Any(t => t.IndexOf(word, StringComparison.CurrentCultureIgnoreCase) >= 0))
                        return false;
                }
            }
            return true;
        }

        private static bool AutoFilterFits(AutoFilterCondition condition, string text, string filter)
        {
            var cmp = StringComparison.CurrentCultureIgnoreCase;
            switch (condition)
            {
                case AutoFilterCondition.Equals:
                    return string.Equals(text, filter, cmp);
                case AutoFilterCondition.DoesNotEqual:
                    return !string.Equals(text, filter, cmp);
                case AutoFilterCondition.BeginsWith:
                case AutoFilterCondition.Like:
                    return text.StartsWith(filter, cmp);
                case AutoFilterCondition.EndsWith:
                    return text.EndsWith(filter, cmp);
                case AutoFilterCondition.DoesNotContain:
                    return text.IndexOf(filter, cmp) < 0;
                default:
                    return text.IndexOf(filter, cmp) >= 0;
            }
        }

        private void SortRows()
        {
            var keys = Columns.Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex)
                .Concat(Columns.Where(c => c.GroupIndex < 0 && c.SortOrder != ColumnSortOrder.None).OrderBy(c => c.SortIndex))
                .ToList();
            if (keys.Count == 0)
                return;
            var values = rows.Select(r => keys.Select(k => GetValue(r, k)).ToArray()).ToList();
            var order = Enumerable.Range(0, rows.Count).ToList();
            order.Sort((a, b) =>
            {
                for (int k = 0; k < keys.Count; k++)
                {
                    int c = CriteriaOperator.Compare(values[a][k], values[b][k]);
                    if (c != 0)
                        return keys[k].SortOrder == ColumnSortOrder.Descending ? -c : c;
                }
                return a.CompareTo(b);
            });
            var sortedRows = order.Select(i => rows[i]).ToList();
            var sortedIndices = order.Select(i => rowIndices[i]).ToList();
            rows.Clear();
            rows.AddRange(sortedRows);
            rowIndices.Clear();
            rowIndices.AddRange(sortedIndices);
        }

        /// <summary>Adds a column for every field of the rows (what a grid shows when it was given no columns).</summary>
        internal void PopulateColumns()
        {
            EnsureRows();
            if (listProps == null)
                return;
            Columns.Clear();
            int index = 0;
            foreach (PropertyDescriptor p in listProps)
            {
                if (!p.IsBrowsable || typeof(IList).IsAssignableFrom(p.PropertyType) && p.PropertyType != typeof(byte[]))
                    continue;
                var c = new GridColumn { FieldName = p.Name, Caption = p.DisplayName == p.Name ? "" : p.DisplayName, Name = "col" + p.Name };
                Columns.Add(c);
                c.VisibleIndex = index++;
            }
        }

        internal void OnColumnLayoutChanged()
        {
            if (!IsInitializing)
                LayoutChanged();
        }

        internal void OnColumnDataChanged()
        {
            InvalidateRows();
            LayoutChanged();
        }

        internal void OnSummaryChanged()
        {
            summariesDirty = true;
            Invalidate();
        }

        private void OnFilterChanged()
        {
            InvalidateRows();
        }

        internal string GetAutoFilterText(GridColumn column)
        {
            return autoFilters.TryGetValue(column, out var text) ? text : "";
        }

        internal void SetAutoFilterText(GridColumn column, string text)
        {
            if (string.IsNullOrEmpty(text))
                autoFilters.Remove(column);
            else
                autoFilters[column] = text;
            OnFilterChanged();
        }

        protected override void OnEndInit()
        {
            InvalidateRows();
            LayoutChanged();
        }

        /// <summary>Called when the rows or their values change, so that the view shows them again.</summary>
        protected virtual void OnRowsChanged()
        {
        }

        #endregion

        #region Rows and values

        internal bool IsValidRowHandle(int rowHandle)
        {
            EnsureRows();
            return rowHandle >= 0 && rowHandle < rows.Count;
        }

        public object GetRow(int rowHandle)
        {
            return IsValidRowHandle(rowHandle) ? rows[rowHandle] : null;
        }

        public object GetFocusedRow()
        {
            return GetRow(FocusedRowHandle);
        }

        internal int GetDataSourceRowIndex(int rowHandle)
        {
            return IsValidRowHandle(rowHandle) ? rowIndices[rowHandle] : GridControl.InvalidRowHandle;
        }

        internal int GetRowHandle(int dataSourceIndex)
        {
            EnsureRows();
            int handle = rowIndices.IndexOf(dataSourceIndex);
            return handle < 0 ? GridControl.InvalidRowHandle : handle;
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            return column == null ? null : GetValue(GetRow(rowHandle), column);
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var column = Columns.ColumnByFieldName(fieldName);
            return column != null ? GetRowCellValue(rowHandle, column) : GetFieldValue(GetRow(rowHandle), fieldName);
        }

        internal string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            return column == null ? "" : FormatCell(column, GetRowCellValue(rowHandle, column), GetDataSourceRowIndex(rowHandle));
        }

        internal void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            var row = GetRow(rowHandle);
            if (row == null || column == null)
                return;
            SetFieldValue(row, column.FieldName, value);
            summariesDirty = true;
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            OnRowsChanged();
        }

        internal object GetValue(object row, GridColumn column)
        {
            if (row == null)
                return null;
            return GetFieldValue(row, column.FieldName);
        }

        /// <summary>The value of a field (or a dotted path of fields) of a row.</summary>
        internal object GetFieldValue(object row, string fieldName)
        {
            if (row == null || string.IsNullOrEmpty(fieldName))
                return null;
            var prop = FindProperty(row, fieldName, out var owner);
            return prop?.GetValue(owner);
        }

        private PropertyDescriptor FindProperty(object row, string fieldName, out object owner)
        {
            owner = row;
            var whole = listProps?.Find(fieldName, true);
            if (whole != null && (!(row is ICustomTypeDescriptor) || row is System.Data.DataRowView))
                return whole;
            var parts = fieldName.Split('.');
            for (int i = 0; i < parts.Length; i++)
            {
                var prop = TypeDescriptor.GetProperties(owner).Find(parts[i], true);
                if (prop == null)
                    return null;
                if (i == parts.Length - 1)
                    return prop;
                owner = prop.GetValue(owner);
                if (owner == null || owner == DBNull.Value)
                    return null;
            }
            return null;
        }

        private void SetFieldValue(object row, string fieldName, object value)
        {
            object owner = null;
            var prop = string.IsNullOrEmpty(fieldName) ? null : FindProperty(row, fieldName, out owner);
            if (prop == null || prop.IsReadOnly)
                return;
            prop.SetValue(owner, ConvertValue(value, prop));
        }

        private static object ConvertValue(object value, PropertyDescriptor prop)
        {
            var type = prop.PropertyType;
            var inner = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value == DBNull.Value || value is string s && s.Length == 0 && inner != typeof(string))
            {
                if (prop.ComponentType == typeof(System.Data.DataRowView))
                    return DBNull.Value;
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            }
            if (inner.IsInstanceOfType(value))
                return value;
            if (inner.IsEnum)
                return value is string name ? Enum.Parse(inner, name) : Enum.ToObject(inner, value);
            if (value is string text)
                return prop.Converter != null && prop.Converter.CanConvertFrom(typeof(string)) ? prop.Converter.ConvertFrom(null, CultureInfo.CurrentCulture, text) : value;
            return value is IConvertible ? Convert.ChangeType(value, inner, CultureInfo.CurrentCulture) : value;
        }

        /// <summary>The type of the values of a column's field (object when it is not known).</summary>
        internal Type GetColumnType(GridColumn column)
        {
            var whole = ListProperties?.Find(column.FieldName, true);
            if (whole != null)
                return whole.PropertyType;
            var type = ListProperties == null || list == null ? null : ListBindingHelper.GetListItemType(list);
            foreach (var part in column.FieldName.Split('.'))
            {
                var prop = type == null ? null : TypeDescriptor.GetProperties(type).Find(part, true);
                if (prop == null)
                    return typeof(object);
                type = prop.PropertyType;
            }
            return type ?? typeof(object);
        }

        /// <summary>The text a cell shows: the editor's or the column's format of the value, then CustomColumnDisplayText.</summary>
        internal string FormatCell(GridColumn column, object value, int listSourceRowIndex)
        {
            string text;
            var item = column.ColumnEdit;
            if (item != null)
                text = item.GetDisplayText(column.DisplayFormat.IsEmpty ? item.DisplayFormat : column.DisplayFormat, value);
            else if (value is DateTime date && column.DisplayFormat.IsEmpty)
                text = date.TimeOfDay == TimeSpan.Zero ? date.ToString("d", CultureInfo.CurrentCulture) : date.ToString("g", CultureInfo.CurrentCulture);
            else
                text = column.DisplayFormat.GetDisplayText(value);
            if (CustomColumnDisplayText != null)
            {
                var e = new CustomColumnDisplayTextEventArgs(column, value, text, listSourceRowIndex);
                CustomColumnDisplayText(this, e);
                text = e.DisplayText;
            }
            return text;
        }

        /// <summary>The text of a cell as it is exported: check boxes as their value, other cells as shown.</summary>
        internal string GetExportText(int rowHandle, GridColumn column)
        {
            var value = GetRowCellValue(rowHandle, column);
            if (column.ColumnEdit is RepositoryItemCheckEdit check)
                return check.GetCheckState(value) == CheckState.Checked ? "True" : "False";
            return GetRowCellDisplayText(rowHandle, column);
        }

        #endregion

        #region Focus and selection

        internal void SetFocusedRow(int rowHandle, bool moveSelection)
        {
            EnsureRows();
            if (rowHandle == focusedRowHandle || rowHandle < 0 || rowHandle >= rows.Count)
                return;
            CloseEditor();
            int old = focusedRowHandle;
            focusedRowHandle = rowHandle;
            if (moveSelection && SelectsFocusedRow)
            {
                selected.Clear();
                selected.Add(rows[rowHandle]);
                OnSelectionChanged();
            }
            OnFocusedRowChangedCore(old);
        }

        private void OnFocusedRowChangedCore(int old)
        {
            if (boundSource != null && focusedRowHandle >= 0 && boundSource.Position != rowIndices[focusedRowHandle])
            {
                syncingSource = true;
                try
                {
                    boundSource.Position = rowIndices[focusedRowHandle];
                }
                finally
                {
                    syncingSource = false;
                }
            }
            OnFocusedRowMoved();
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(old, focusedRowHandle));
        }

        protected virtual void OnFocusedRowMoved()
        {
        }

        protected virtual void OnFocusedColumnMoved()
        {
        }

        protected virtual void OnSelectionChanged()
        {
        }

        public int[] GetSelectedRows()
        {
            EnsureRows();
            if (!OptionsSelectionCore.MultiSelect)
                return focusedRowHandle >= 0 ? new[] { focusedRowHandle } : new int[0];
            var result = new List<int>();
            for (int i = 0; i < rows.Count; i++)
            {
                if (selected.Contains(rows[i]))
                    result.Add(i);
            }
            return result.ToArray();
        }

        public int SelectedRowsCount
        {
            get { return GetSelectedRows().Length; }
        }

        public bool IsRowSelected(int rowHandle)
        {
            if (!OptionsSelectionCore.MultiSelect)
                return rowHandle >= 0 && rowHandle == FocusedRowHandle;
            var row = GetRow(rowHandle);
            return row != null && selected.Contains(row);
        }

        public void SelectRow(int rowHandle)
        {
            if (!OptionsSelectionCore.MultiSelect)
            {
                FocusedRowHandle = rowHandle;
                return;
            }
            var row = GetRow(rowHandle);
            if (row != null && selected.Add(row))
                OnSelectionChanged();
        }

        public void UnselectRow(int rowHandle)
        {
            var row = GetRow(rowHandle);
            if (row != null && selected.Remove(row))
                OnSelectionChanged();
        }

        internal void SelectRange(int startRowHandle, int endRowHandle)
        {
            if (!OptionsSelectionCore.MultiSelect)
                return;
            for (int i = Math.Min(startRowHandle, endRowHandle); i <= Math.Max(startRowHandle, endRowHandle); i++)
            {
                var row = GetRow(i);
                if (row != null)
                    selected.Add(row);
            }
            OnSelectionChanged();
        }

        public void SelectAll()
        {
            if (!OptionsSelectionCore.MultiSelect)
                return;
            EnsureRows();
            foreach (var r in rows)
                selected.Add(r);
            OnSelectionChanged();
        }

        internal void ClearSelection()
        {
            selected.Clear();
            OnSelectionChanged();
        }

        internal void ToggleRowSelection(int rowHandle)
        {
            if (IsRowSelected(rowHandle))
                UnselectRow(rowHandle);
            else
                SelectRow(rowHandle);
        }

        #endregion

        #region Editing and errors

        public virtual void UpdateCurrentRow()
        {
            CloseEditor();
            boundSource?.EndEdit();
            OnRowsChanged();
        }

        public void SetColumnError(GridColumn column, string errorText)
        {
            if (column == null)
                return;
            if (string.IsNullOrEmpty(errorText))
                columnErrors.Remove(column);
            else
                columnErrors[column] = errorText;
            Invalidate();
        }

        public void ClearColumnErrors()
        {
            columnErrors.Clear();
            Invalidate();
        }

        internal void RaiseShownEditor() => ShownEditor?.Invoke(this, EventArgs.Empty);

        /// <summary>True when the user may change the column's cells.</summary>
        internal bool CanEdit(GridColumn column)
        {
            return OptionsBehavior.Editable && column != null && column.OptionsColumn.AllowEdit && !column.OptionsColumn.ReadOnly;
        }

        #endregion

        #region Summaries

        /// <summary>Computes the summaries over the rows shown, when they changed.</summary>
        internal void EnsureSummaries()
        {
            EnsureRows();
            if (!summariesDirty)
                return;
            summariesDirty = false;
            foreach (var item in SummaryItems())
                item.Value = ComputeSummary(item);
        }

        protected virtual IEnumerable<GridSummaryItem> SummaryItems()
        {
            return Columns.SelectMany(c => c.Summary);
        }

        private object ComputeSummary(GridSummaryItem item)
        {
            var field = string.IsNullOrEmpty(item.FieldName) ? item.Column?.FieldName : item.FieldName;
            var column = item.Column != null && item.Column.FieldName == field ? item.Column : null;
            Func<int, object> value = h => column != null ? GetValue(rows[h], column) : GetFieldValue(rows[h], field);
            switch (item.SummaryType)
            {
                case SummaryItemType.Count:
                    return rows.Count;
                case SummaryItemType.Sum:
                case SummaryItemType.Average:
                    decimal sum = 0;
                    int count = 0;
                    for (int h = 0; h < rows.Count; h++)
                    {
                        var v = value(h);
                        if (v == null || v == DBNull.Value)
                            continue;
                        try
                        {
                            sum += Convert.ToDecimal(v, CultureInfo.CurrentCulture);
                            count++;
                        }
                        catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
                        {
                        }
                    }
                    return item.SummaryType == SummaryItemType.Sum ? sum : count == 0 ? (object)null : sum / count;
                case SummaryItemType.Min:
                case SummaryItemType.Max:
                    object best = null;
                    for (int h = 0; h < rows.Count; h++)
                    {
                        var v = value(h);
                        if (v == null || v == DBNull.Value)
                            continue;
                        int c = best == null ? 0 : CriteriaOperator.Compare(v, best);
                        if (best == null || (item.SummaryType == SummaryItemType.Min ? c < 0 : c > 0))
                            best = v;
                    }
                    return best;
                case SummaryItemType.Custom:
                    var e = new CustomSummaryEventArgs(GridControl.InvalidRowHandle, null, item, CustomSummaryProcess.Start);
                    RaiseCustomSummary(e);
                    e.SummaryProcess = CustomSummaryProcess.Calculate;
                    for (int h = 0; h < rows.Count && !e.TotalValueReady; h++)
                    {
                        e.RowHandle = h;
                        e.Row = rows[h];
                        e.FieldValue = value(h);
                        RaiseCustomSummary(e);
                    }
                    e.SummaryProcess = CustomSummaryProcess.Finalize;
                    e.RowHandle = GridControl.InvalidRowHandle;
                    e.Row = null;
                    e.FieldValue = null;
                    RaiseCustomSummary(e);
                    return e.TotalValue;
            }
            return null;
        }

        internal virtual void RaiseCustomSummary(CustomSummaryEventArgs e)
        {
        }

        #endregion

        #region Layout, export and printing

        internal override void SaveLayoutToStream(Stream stream)
        {
            var xml = new XElement("GridLayout", new XAttribute("View", Name ?? ""),
                Columns.Select(c => new XElement("Column",
                    new XAttribute("Name", c.Name ?? ""),
                    new XAttribute("FieldName", c.FieldName),
                    new XAttribute("VisibleIndex", c.VisibleIndex),
                    new XAttribute("Width", c.Width),
                    new XAttribute("SortOrder", c.SortOrder),
                    new XAttribute("SortIndex", c.SortIndex),
                    new XAttribute("GroupIndex", c.GroupIndex))),
                new XElement("Filter", ActiveFilterString));
            xml.Save(stream);
        }

        internal override void RestoreLayoutFromStream(Stream stream)
        {
            var xml = XElement.Load(stream);
            var saved = new List<Tuple<GridColumn, XElement>>();
            foreach (var e in xml.Elements("Column"))
            {
                var name = (string)e.Attribute("Name");
                var column = (string.IsNullOrEmpty(name) ? null : Columns.ColumnByName(name)) ?? Columns.ColumnByFieldName((string)e.Attribute("FieldName"));
                if (column != null)
                    saved.Add(Tuple.Create(column, e));
            }
            BeginUpdate();
            try
            {
                foreach (var s in saved.OrderBy(s => (int)s.Item2.Attribute("VisibleIndex")))
                {
                    s.Item1.VisibleIndex = (int)s.Item2.Attribute("VisibleIndex");
                    s.Item1.Width = (int)s.Item2.Attribute("Width");
                    s.Item1.GroupIndex = (int)s.Item2.Attribute("GroupIndex");
                    s.Item1.SortOrder = (ColumnSortOrder)Enum.Parse(typeof(ColumnSortOrder), (string)s.Item2.Attribute("SortOrder"));
                    s.Item1.SortIndex = (int)s.Item2.Attribute("SortIndex");
                }
                ActiveFilterString = (string)xml.Element("Filter");
            }
            finally
            {
                EndUpdate();
            }
        }

        public override void ExportToCsv(string filePath)
        {
            GridExport.ToCsv(this, filePath);
        }

        public override void ExportToXls(string filePath)
        {
            GridExport.ToWorkbook(this, filePath);
        }

        public override void ExportToXlsx(string filePath)
        {
            GridExport.ToWorkbook(this, filePath);
        }

        public override void PrintDialog()
        {
            GridExport.Print(this, true);
        }


        #endregion

        /// <summary>Tells rows apart by reference, whatever their Equals says.</summary>
        private sealed class RowComparer : IEqualityComparer<object>
        {
            public static readonly RowComparer Instance = new RowComparer();

            public new bool Equals(object x, object y)
            {
                return ReferenceEquals(x, y) || x is System.Data.DataRowView a && y is System.Data.DataRowView b && a.Row == b.Row;
            }

            public int GetHashCode(object obj)
            {
                return obj is System.Data.DataRowView v ? RuntimeHelpers.GetHashCode(v.Row) : RuntimeHelpers.GetHashCode(obj);
            }
        }
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText, int listSourceRowIndex)
        {
            Column = column;
            Value = value;
            DisplayText = displayText;
            ListSourceRowIndex = listSourceRowIndex;
        }

        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
        public string DisplayText { get; set; }
        public int ListSourceRowIndex { get; private set; }
    }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    /// <summary>Painting of a part of a view: a handler may draw it itself (Handled) or change what is drawn.</summary>
    public class CustomDrawEventArgs : EventArgs
    {
        private readonly Action<CustomDrawEventArgs> defaultDraw;

        public CustomDrawEventArgs(GridGraphicsCache cache, System.Drawing.Rectangle bounds, AppearanceObject appearance, Action<CustomDrawEventArgs> defaultDraw)
        {
            Cache = cache;
            Bounds = bounds;
            Appearance = appearance;
            this.defaultDraw = defaultDraw;
        }

        public GridGraphicsCache Cache { get; private set; }
        public System.Drawing.Rectangle Bounds { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public bool Handled { get; set; }

        public System.Drawing.Graphics Graphics
        {
            get { return Cache.Graphics; }
        }

        /// <summary>Draws the part as the view would, so that a handler can draw over it.</summary>
        public void DefaultDraw()
        {
            defaultDraw?.Invoke(this);
            Handled = true;
        }
    }

    public class RowObjectCustomDrawEventArgs : CustomDrawEventArgs
    {
        public RowObjectCustomDrawEventArgs(GridGraphicsCache cache, int rowHandle, System.Drawing.Rectangle bounds, AppearanceObject appearance, Action<CustomDrawEventArgs> defaultDraw)
            : base(cache, bounds, appearance, defaultDraw)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; private set; }
    }

    public class RowCellCustomDrawEventArgs : CustomDrawEventArgs
    {
        public RowCellCustomDrawEventArgs(GridGraphicsCache cache, int rowHandle, GridColumn column, object cellValue, string displayText, System.Drawing.Rectangle bounds, AppearanceObject appearance, Action<CustomDrawEventArgs> defaultDraw)
            : base(cache, bounds, appearance, defaultDraw)
        {
            RowHandle = rowHandle;
            Column = column;
            CellValue = cellValue;
            DisplayText = displayText;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue { get; set; }
        public string DisplayText { get; set; }
    }

    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);
}
