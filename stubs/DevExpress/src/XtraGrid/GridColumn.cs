// Stand-in for the DevExpress grid (DevExpress.XtraGrid), built on Windows Forms: grid columns (the field of the
// rows a column shows, its caption, place, editor, format, sorting, filter and footer summaries) and summary items.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.RegularExpressions;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public enum AutoFilterCondition
    {
        Default,
        Like,
        Equals,
        Contains,
        BeginsWith,
        EndsWith,
        DoesNotContain,
        DoesNotEqual
    }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowSize { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
        public AutoFilterCondition AutoFilterCondition { get; set; }
    }

    /// <summary>The filter of one column; it narrows the view's rows together with the view's own filter.</summary>
    public class ColumnFilterInfo
    {
        public ColumnFilterInfo()
        {
        }

        public ColumnFilterInfo(string filterString) : this(CriteriaOperator.Parse(filterString))
        {
        }

        public ColumnFilterInfo(CriteriaOperator filterCriteria)
        {
            FilterCriteria = filterCriteria;
        }

        public CriteriaOperator FilterCriteria { get; private set; }

        public bool IsEmpty
        {
            get { return ReferenceEquals(FilterCriteria, null); }
        }
    }

    public class GridColumn
    {
        private string fieldName = "", caption = "";
        private bool visible;
        private int visibleIndex = -1, width = 75, sortIndex = -1, groupIndex = -1;
        private ColumnSortOrder sortOrder;
        private RepositoryItem columnEdit;
        private ColumnFilterInfo filterInfo = new ColumnFilterInfo();

        public GridColumn()
        {
            DisplayFormat = new FormatInfo();
            AppearanceCell = new AppearanceObjectEx();
            AppearanceHeader = new AppearanceObjectEx();
            OptionsColumn = new OptionsColumn();
            OptionsFilter = new OptionsColumnFilter();
            Summary = new GridColumnSummaryItemCollection(this);
            AppearanceCell.Changed += (s, e) => Changed();
            AppearanceHeader.Changed += (s, e) => Changed();
        }

        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public string ToolTip { get; set; }
        public int MinWidth { get; set; } = 20;
        public int MaxWidth { get; set; }
        public FormatInfo DisplayFormat { get; private set; }
        public AppearanceObjectEx AppearanceCell { get; private set; }
        public AppearanceObjectEx AppearanceHeader { get; private set; }
        public OptionsColumn OptionsColumn { get; private set; }
        public OptionsColumnFilter OptionsFilter { get; private set; }
        public GridColumnSummaryItemCollection Summary { get; private set; }

        /// <summary>The view whose Columns hold this column.</summary>
        public ColumnView View { get; internal set; }

        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value ?? ""; Changed(); }
        }

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? ""; Changed(); }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value)
                    return;
                visible = value;
                if (value && visibleIndex < 0)
                    visibleIndex = View == null ? 0 : View.Columns.Count(c => c.visibleIndex >= 0 && c != this);
                if (!value)
                    visibleIndex = -1;
                Changed();
            }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set
            {
                visibleIndex = value < 0 ? -1 : value;
                visible = visibleIndex >= 0;
                Changed();
            }
        }

        public int Width
        {
            get { return width; }
            set { width = value; Changed(); }
        }

        public RepositoryItem ColumnEdit
        {
            get { return columnEdit; }
            set { columnEdit = value; Changed(); }
        }

        public ColumnSortOrder SortOrder
        {
            get { return sortOrder; }
            set
            {
                sortOrder = value;
                if (value == ColumnSortOrder.None)
                    sortIndex = -1;
                else if (sortIndex < 0)
                    sortIndex = View == null ? 0 : View.Columns.Count(c => c.sortIndex >= 0 && c != this);
                View?.OnColumnDataChanged();
            }
        }

        public int SortIndex
        {
            get { return sortIndex; }
            set
            {
                sortIndex = value;
                if (value < 0)
                    sortOrder = ColumnSortOrder.None;
                else if (sortOrder == ColumnSortOrder.None)
                    sortOrder = ColumnSortOrder.Ascending;
                View?.OnColumnDataChanged();
            }
        }

        /// <summary>The column's place among the grouping columns; the rows are kept together by their values.</summary>
        public int GroupIndex
        {
            get { return groupIndex; }
            set { groupIndex = value; View?.OnColumnDataChanged(); }
        }

        public ColumnFilterInfo FilterInfo
        {
            get { return filterInfo; }
            set { filterInfo = value ?? new ColumnFilterInfo(); View?.OnColumnDataChanged(); }
        }

        /// <summary>The first summary of the column's footer (made when the column has none).</summary>
        public GridColumnSummaryItem SummaryItem
        {
            get
            {
                var item = Summary.OfType<GridColumnSummaryItem>().FirstOrDefault();
                if (item == null)
                {
                    item = new GridColumnSummaryItem();
                    Summary.Add(item);
                }
                return item;
            }
        }

        /// <summary>The header text: the caption, or the field name split into words.</summary>
        internal string GetCaption()
        {
            if (!string.IsNullOrEmpty(caption))
                return caption;
            var field = fieldName.Contains('.') ? fieldName.Substring(fieldName.LastIndexOf('.') + 1) : fieldName;
            return Regex.Replace(field, "(?<=[a-z0-9])(?=[A-Z])", " ");
        }

        public override string ToString()
        {
            return GetCaption();
        }

        private void Changed()
        {
            View?.OnColumnLayoutChanged();
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly ColumnView view;

        public GridColumnCollection(ColumnView view)
        {
            this.view = view;
        }

        public GridColumn this[string fieldName]
        {
            get { return ColumnByFieldName(fieldName); }
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (var c in columns)
                Add(c);
        }

        internal GridColumn ColumnByFieldName(string fieldName)
        {
            return this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.Ordinal))
                ?? this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));
        }

        internal GridColumn ColumnByName(string name)
        {
            return this.FirstOrDefault(c => c.Name == name);
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            item.View?.Columns.Remove(item);
            base.InsertItem(index, item);
            item.View = view;
            view.OnColumnLayoutChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].View = null;
            base.RemoveItem(index);
            view.OnColumnLayoutChanged();
        }

        protected override void ClearItems()
        {
            foreach (var c in this)
                c.View = null;
            base.ClearItems();
            view.OnColumnLayoutChanged();
        }
    }
}

namespace DevExpress.XtraGrid
{
    using DevExpress.XtraGrid.Columns;

    public class GridSummaryItem
    {
        private SummaryItemType summaryType;

        public GridSummaryItem() : this(SummaryItemType.None, "", "")
        {
        }

        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : this(summaryType, fieldName, displayFormat, null)
        {
        }

        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat, object tag)
        {
            this.summaryType = summaryType;
            FieldName = fieldName ?? "";
            DisplayFormat = displayFormat ?? "";
            Tag = tag;
        }

        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object Tag { get; set; }

        /// <summary>The column whose footer shows the item (for a column's summary, that column).</summary>
        public GridColumn Column { get; internal set; }

        /// <summary>The view whose rows the item sums up.</summary>
        internal ColumnView View
        {
            get { return Column?.View ?? OwnerView; }
        }

        internal ColumnView OwnerView { get; set; }

        internal object Value { get; set; }

        public SummaryItemType SummaryType
        {
            get { return summaryType; }
            set { summaryType = value; View?.OnSummaryChanged(); }
        }

        /// <summary>The value over the rows that the view shows now.</summary>
        public object SummaryValue
        {
            get
            {
                View?.EnsureSummaries();
                return Value;
            }
        }

        public void SetSummary(SummaryItemType summaryType, string displayFormat)
        {
            DisplayFormat = displayFormat ?? "";
            SummaryType = summaryType;
        }

        internal string GetDisplayText(object value)
        {
            if (summaryType == SummaryItemType.None)
                return "";
            var format = DisplayFormat;
            if (string.IsNullOrEmpty(format))
            {
                switch (summaryType)
                {
                    case SummaryItemType.Sum: format = "SUM={0:#.##}"; break;
                    case SummaryItemType.Min: format = "MIN={0}"; break;
                    case SummaryItemType.Max: format = "MAX={0}"; break;
                    case SummaryItemType.Average: format = "AVG={0:#.##}"; break;
                    default: format = "{0}"; break;
                }
            }
            else if (!format.Contains("{"))
                format = "{0:" + format + "}";
            try
            {
                return string.Format(format, value);
            }
            catch (FormatException)
            {
                return Convert.ToString(value);
            }
        }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem()
        {
        }

        public GridColumnSummaryItem(SummaryItemType summaryType) : base(summaryType, "", "")
        {
        }

        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat)
        {
        }

        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat, object tag) : base(summaryType, fieldName, displayFormat, tag)
        {
        }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem()
        {
        }

        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat) : base(summaryType, fieldName, displayFormat)
        {
            ShowInGroupColumnFooter = showInGroupColumnFooter;
        }

        public GridColumn ShowInGroupColumnFooter { get; set; }
    }

    public class GridSummaryItemCollection : Collection<GridSummaryItem>
    {
        private readonly GridColumn column;
        private readonly ColumnView view;

        internal GridSummaryItemCollection(GridColumn column, ColumnView view)
        {
            this.column = column;
            this.view = view;
        }

        internal ColumnView View
        {
            get { return column?.View ?? view; }
        }

        public void AddRange(GridSummaryItem[] items)
        {
            foreach (var i in items)
                Add(i);
        }

        protected override void InsertItem(int index, GridSummaryItem item)
        {
            base.InsertItem(index, item);
            item.Column = column ?? (item as GridGroupSummaryItem)?.ShowInGroupColumnFooter;
            item.OwnerView = view;
            View?.OnSummaryChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].OwnerView = null;
            base.RemoveItem(index);
            View?.OnSummaryChanged();
        }
    }

    public class GridColumnSummaryItemCollection : GridSummaryItemCollection
    {
        public GridColumnSummaryItemCollection(GridColumn column) : base(column, null)
        {
        }
    }

    public class GridGroupSummaryItemCollection : GridSummaryItemCollection
    {
        public GridGroupSummaryItemCollection(ColumnView view) : base(null, view)
        {
        }
    }
}
