// Stand-in for the DevExpress grid (DevExpress.XtraGrid), built on Windows Forms: hit information, painting
// arguments, the grid's popup menu, the other view kinds the files name, and the grid view of the grid lookups.
using System;
using System.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Drawing
{
    /// <summary>The Graphics of a painted part of a grid, with the drawing helpers that handlers call.</summary>
    public class GridGraphicsCache
    {
        public GridGraphicsCache(Graphics graphics)
        {
            Graphics = graphics;
        }

        public Graphics Graphics { get; private set; }

        public void DrawImage(Image image, Point point)
        {
            Graphics.DrawImage(image, new Rectangle(point, image.Size));
        }
    }

    /// <summary>The row indicator cell (the row header) being painted.</summary>
    public class IndicatorObjectInfoArgs
    {
        public IndicatorObjectInfoArgs(Rectangle bounds, bool isRowIndicator)
        {
            Bounds = bounds;
            IsRowIndicator = isRowIndicator;
        }

        public Rectangle Bounds { get; private set; }
        public bool IsRowIndicator { get; private set; }
        public string DisplayText { get; set; } = "";
    }

    /// <summary>A footer cell being painted: its column, summary and text.</summary>
    public class GridFooterCellInfoArgs
    {
        public GridFooterCellInfoArgs(Rectangle bounds, GridColumn column, GridSummaryItem summaryItem, string displayText)
        {
            Bounds = bounds;
            Column = column;
            SummaryItem = summaryItem;
            DisplayText = displayText;
        }

        public Rectangle Bounds { get; private set; }
        public GridColumn Column { get; private set; }
        public GridSummaryItem SummaryItem { get; private set; }
        public string DisplayText { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Base.ViewInfo
{
    public class BaseHitInfo
    {
        public BaseHitInfo(Point hitPoint)
        {
            HitPoint = hitPoint;
        }

        public Point HitPoint { get; private set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest
    {
        None,
        EmptyRow,
        Column,
        ColumnPanel,
        RowIndicator,
        RowCell,
        Footer
    }

    /// <summary>What lies at a point of a grid view: a row, a cell, a column header or the footer.</summary>
    public class GridHitInfo : Base.ViewInfo.BaseHitInfo
    {
        public GridHitInfo(GridView view, Point hitPoint) : base(hitPoint)
        {
            View = view;
        }

        public GridView View { get; private set; }
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; internal set; }
        public GridHitTest HitTest { get; internal set; }
        internal bool InRowCore { get; set; }

        public bool InRow
        {
            get { return InRowCore; }
        }

        public bool InColumnPanel
        {
            get { return HitTest == GridHitTest.Column || HitTest == GridHitTest.ColumnPanel; }
        }
    }
}

namespace DevExpress.XtraGrid.Menu
{
    /// <summary>The popup menu of a grid view; PopupMenuShowing handlers add their items to it.</summary>
    public class GridViewMenu : DXPopupMenu
    {
        public GridViewMenu(GridView view)
        {
            View = view;
        }

        public GridView View { get; private set; }
    }
}

namespace DevExpress.XtraGrid.Views.Card
{
    /// <summary>A view of cards; the files only name its namespace, so it shows nothing of its own.</summary>
    public class CardView : ColumnView
    {
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    /// <summary>A view of laid-out cards; the files only name its namespace, so it shows nothing of its own.</summary>
    public class LayoutView : ColumnView
    {
    }
}

namespace DevExpress.XtraGrid.Views.Layout.Events
{
    public class CardClickEventArgs : EventArgs
    {
        public CardClickEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; private set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>The grid view that a grid lookup shows its rows in.</summary>
    public partial class RepositoryItemGridLookUpEditBase
    {
        private ColumnView popupView;

        public ColumnView PopupView
        {
            get { return popupView ?? (popupView = new GridView()); }
            set { popupView = value; }
        }

        public GridView View
        {
            get { return PopupView as GridView; }
            set { PopupView = value; }
        }
    }
}
