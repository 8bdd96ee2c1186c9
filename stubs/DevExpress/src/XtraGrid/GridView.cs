// Stand-in for the DevExpress grid (DevExpress.XtraGrid), built on Windows Forms: the grid view, a table of rows and
// columns. It is shown by a Windows Forms DataGridView in virtual mode (GridViewPanel) that asks the view for every
// cell, so that sorting, filtering, selection and focus stay the view's own; its options, appearances and events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMultiSelectMode
    {
        RowSelect,
        CellSelect,
        CheckBoxRowSelect
    }

    public enum DrawFocusRectStyle
    {
        None,
        CellFocus,
        RowFocus,
        RowFullFocus
    }

    public enum DetailMode
    {
        Default,
        Classic,
        Embedded,
        TabsWithDetailView
    }

    public enum GridMenuType
    {
        User,
        Summary,
        Column,
        Group,
        Row,
        AutoFilter
    }

    /// <summary>What the view shows; a group panel and a filter panel are not shown (the rows are not grouped on screen).</summary>
    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowAutoFilterRow { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowDetailButtons { get; set; } = true;
        public bool RowAutoHeight { get; set; }
        public DefaultBoolean ColumnHeaderAutoHeight { get; set; } = DefaultBoolean.Default;
        public WaitAnimationOptions WaitAnimationOptions { get; set; }
    }

    public class GridOptionsSelection : ColumnViewOptionsSelection
    {
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public int CheckBoxSelectorColumnWidth { get; set; }
    }

    /// <summary>Details: the first level of the grid's level tree, shown for the focused master row under the rows.</summary>
    public class GridOptionsDetail
    {
        public bool EnableMasterViewMode { get; set; } = true;
        public DetailMode DetailMode { get; set; }
        public bool ShowDetailTabs { get; set; } = true;
    }

    public class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
    }

    public class GridView : ColumnView
    {
        private GridViewPanel panel;
        private readonly HashSet<int> expandedRows = new HashSet<int>();

        public GridView()
        {
            OptionsView = new GridOptionsView();
            OptionsDetail = new GridOptionsDetail();
            Appearance = new GridViewAppearances();
            GroupSummary = new GridGroupSummaryItemCollection(this);
        }

        public event RowClickEventHandler RowClick;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowStyleEventHandler RowStyle;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event FooterCellCustomDrawEventHandler CustomDrawRowFooterCell;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event CustomSummaryEventHandler CustomSummaryCalculate;
        public event MasterRowGetChildListEventHandler MasterRowGetChildList;
        public event MasterRowGetRelationNameEventHandler MasterRowGetRelationName;
        public event MasterRowGetRelationCountEventHandler MasterRowGetRelationCount;
        public event MasterRowEmptyEventHandler MasterRowEmpty;

        public GridOptionsView OptionsView { get; private set; }
        public GridOptionsDetail OptionsDetail { get; private set; }
        public GridViewAppearances Appearance { get; private set; }
        public GridGroupSummaryItemCollection GroupSummary { get; private set; }
        public int IndicatorWidth { get; set; } = -1;
        public DrawFocusRectStyle FocusRectStyle { get; set; } = DrawFocusRectStyle.CellFocus;
        public int LevelIndent { get; set; } = -1;
        public int DetailHeight { get; set; } = 350;
        public int FooterPanelHeight { get; set; } = -1;

        public new GridOptionsSelection OptionsSelection
        {
            get { return (GridOptionsSelection)OptionsSelectionCore; }
        }

        public override BaseEdit ActiveEditor
        {
            get { return panel?.Editor; }
        }

        internal override Control ViewControl
        {
            get { return panel ?? (panel = new GridViewPanel(this)); }
        }

        internal GridViewPanel Panel
        {
            get { return panel; }
        }

        internal override bool IsLive
        {
            get { return panel != null && panel.IsHandleCreated && !IsInitializing; }
        }

        internal override bool SelectsFocusedRow
        {
            get { return OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode != GridMultiSelectMode.CheckBoxRowSelect; }
        }

        protected override ColumnViewOptionsSelection CreateOptionsSelection()
        {
            return new GridOptionsSelection();
        }

        public override void LayoutChanged()
        {
            if (!IsUpdating && IsLive)
                panel.BuildColumns();
        }

        public override void Invalidate()
        {
            panel?.InvalidateRows();
        }

        protected override void OnRowsChanged()
        {
            panel?.OnRowsChanged();
            if (GridControl != null && GridControl.MainView == this)
                GridControl.UpdateDetail();
        }

        protected override void OnFocusedRowMoved()
        {
            panel?.SyncCurrentCell();
            if (GridControl != null && GridControl.MainView == this)
                GridControl.UpdateDetail();
        }

        protected override void OnFocusedColumnMoved()
        {
            panel?.SyncCurrentCell();
        }

        protected override void OnSelectionChanged()
        {
            panel?.InvalidateRows();
        }

        public override void Focus()
        {
            panel?.FocusRows();
        }

        internal void ShowEditor()
        {
            panel?.ShowEditor(FocusedRowHandle, FocusedColumn);
        }

        public override void CloseEditor()
        {
            panel?.CloseEditor(true);
        }

        public void RefreshEditor(bool updateEditorValue)
        {
            panel?.RefreshEditor(updateEditorValue);
            panel?.InvalidateRows();
        }

        public void RefreshRowCell(int rowHandle, GridColumn column)
        {
            panel?.InvalidateRows();
        }

        /// <summary>The rows are kept in their groups' order; group rows are not shown, so there is nothing to expand.</summary>
        public void ExpandAllGroups()
        {
            EnsureRows();
        }

        /// <summary>What lies at a point of the grid control.</summary>
        public GridHitInfo CalcHitInfo(Point pt)
        {
            return panel == null ? new GridHitInfo(this, pt) : panel.CalcHitInfo(pt);
        }

        #region Master-detail

        public void SetMasterRowExpanded(int rowHandle, bool expand)
        {
            if (expand)
                expandedRows.Add(rowHandle);
            else
                expandedRows.Remove(rowHandle);
        }

        /// <summary>The child rows of a master row for its first relation (null when it has none to show).</summary>
        internal IList GetDetailList(int rowHandle, string relationName)
        {
            var row = GetRow(rowHandle);
            if (row == null)
                return null;
            var count = new MasterRowGetRelationCountEventArgs(rowHandle) { RelationCount = 1 };
            MasterRowGetRelationCount?.Invoke(this, count);
            if (count.RelationCount < 1)
                return null;
            var name = new MasterRowGetRelationNameEventArgs(rowHandle, 0) { RelationName = relationName };
            MasterRowGetRelationName?.Invoke(this, name);
            var children = new MasterRowGetChildListEventArgs(rowHandle, 0);
            MasterRowGetChildList?.Invoke(this, children);
            var list = children.ChildList;
            if (list == null && !string.IsNullOrEmpty(name.RelationName) && GetFieldValue(row, name.RelationName) is IEnumerable items && !(items is string))
                list = items as IList ?? items.Cast<object>().ToList();
            var empty = new MasterRowEmptyEventArgs(rowHandle, 0) { IsEmpty = list == null || list.Count == 0 };
            MasterRowEmpty?.Invoke(this, empty);
            return empty.IsEmpty ? null : list ?? new object[0];
        }

        #endregion

        #region Events raised by the panel

        internal void RaiseRowClick(RowClickEventArgs e) => RowClick?.Invoke(this, e);
        internal void RaiseRowStyle(RowStyleEventArgs e) => RowStyle?.Invoke(this, e);
        internal void RaiseRowCellStyle(RowCellStyleEventArgs e) => RowCellStyle?.Invoke(this, e);
        internal void RaiseCustomDrawCell(RowCellCustomDrawEventArgs e) => CustomDrawCell?.Invoke(this, e);
        internal void RaiseCustomDrawRowIndicator(RowIndicatorCustomDrawEventArgs e) => CustomDrawRowIndicator?.Invoke(this, e);
        internal void RaisePopupMenuShowing(PopupMenuShowingEventArgs e) => PopupMenuShowing?.Invoke(this, e);

        /// <summary>The footer of the view; group footers are not shown, so their handlers draw the total footer.</summary>
        internal void RaiseCustomDrawFooterCell(FooterCellCustomDrawEventArgs e)
        {
            CustomDrawRowFooterCell?.Invoke(this, e);
        }

        internal override void RaiseCustomSummary(CustomSummaryEventArgs e)
        {
            CustomSummaryCalculate?.Invoke(this, e);
        }

        #endregion
    }

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle, GridHitInfo hitInfo) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            RowHandle = rowHandle;
            HitInfo = hitInfo;
        }

        public int RowHandle { get; private set; }
        public GridHitInfo HitInfo { get; private set; }
        public bool Handled { get; set; }
    }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance, DevExpress.Utils.Drawing.ObjectState state)
        {
            RowHandle = rowHandle;
            Appearance = appearance;
            State = state;
        }

        public int RowHandle { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public DevExpress.Utils.Drawing.ObjectState State { get; private set; }
        public bool HighPriority { get; set; }
    }

    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, object cellValue, AppearanceObject appearance, DevExpress.Utils.Drawing.ObjectState state)
        {
            RowHandle = rowHandle;
            Column = column;
            CellValue = cellValue;
            Appearance = appearance;
            State = state;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public DevExpress.Utils.Drawing.ObjectState State { get; private set; }
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class RowIndicatorCustomDrawEventArgs : RowObjectCustomDrawEventArgs
    {
        public RowIndicatorCustomDrawEventArgs(GridGraphicsCache cache, int rowHandle, IndicatorObjectInfoArgs info, AppearanceObject appearance, Action<CustomDrawEventArgs> defaultDraw)
            : base(cache, rowHandle, info.Bounds, appearance, defaultDraw)
        {
            Info = info;
        }

        public IndicatorObjectInfoArgs Info { get; private set; }
    }

    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public class FooterCellCustomDrawEventArgs : CustomDrawEventArgs
    {
        public FooterCellCustomDrawEventArgs(GridGraphicsCache cache, int rowHandle, GridColumn column, GridFooterCellInfoArgs info, AppearanceObject appearance)
            : base(cache, info.Bounds, appearance, null)
        {
            RowHandle = rowHandle;
            Column = column;
            Info = info;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public GridFooterCellInfoArgs Info { get; private set; }
    }

    public delegate void FooterCellCustomDrawEventHandler(object sender, FooterCellCustomDrawEventArgs e);

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridMenuType menuType, GridViewMenu menu, GridHitInfo hitInfo, Point point)
        {
            MenuType = menuType;
            Menu = menu;
            HitInfo = hitInfo;
            Point = point;
        }

        public GridMenuType MenuType { get; private set; }
        public GridViewMenu Menu { get; set; }
        public GridHitInfo HitInfo { get; private set; }
        public Point Point { get; private set; }
        public bool Allow { get; set; } = true;
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class MasterRowGetChildListEventArgs : EventArgs
    {
        public MasterRowGetChildListEventArgs(int rowHandle, int relationIndex)
        {
            RowHandle = rowHandle;
            RelationIndex = relationIndex;
        }

        public int RowHandle { get; private set; }
        public int RelationIndex { get; private set; }
        public IList ChildList { get; set; }
    }

    public delegate void MasterRowGetChildListEventHandler(object sender, MasterRowGetChildListEventArgs e);

    public class MasterRowGetRelationNameEventArgs : EventArgs
    {
        public MasterRowGetRelationNameEventArgs(int rowHandle, int relationIndex)
        {
            RowHandle = rowHandle;
            RelationIndex = relationIndex;
        }

        public int RowHandle { get; private set; }
        public int RelationIndex { get; private set; }
        public string RelationName { get; set; }
    }

    public delegate void MasterRowGetRelationNameEventHandler(object sender, MasterRowGetRelationNameEventArgs e);

    public class MasterRowGetRelationCountEventArgs : EventArgs
    {
        public MasterRowGetRelationCountEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; private set; }
        public int RelationCount { get; set; }
    }

    public delegate void MasterRowGetRelationCountEventHandler(object sender, MasterRowGetRelationCountEventArgs e);

    public class MasterRowEmptyEventArgs : EventArgs
    {
        public MasterRowEmptyEventArgs(int rowHandle, int relationIndex)
        {
            RowHandle = rowHandle;
            RelationIndex = relationIndex;
        }

        public int RowHandle { get; private set; }
        public int RelationIndex { get; private set; }
        public bool IsEmpty { get; set; }
    }

    public delegate void MasterRowEmptyEventHandler(object sender, MasterRowEmptyEventArgs e);
}
