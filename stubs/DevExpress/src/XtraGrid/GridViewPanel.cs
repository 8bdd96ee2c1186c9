// Stand-in for the DevExpress grid (DevExpress.XtraGrid), built on Windows Forms: what shows a grid view on screen.
// A DataGridView in virtual mode asks the view for each cell; clicks and keys move the view's focus and selection and
// raise its events; cells are edited by the column's editor (its repository item) placed over the cell. Above the
// rows stands the find panel, under them the footer with the column summaries.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ObjectState = DevExpress.Utils.Drawing.ObjectState;

namespace DevExpress.XtraGrid.Views.Grid
{
    internal class GridViewPanel : Panel
    {
        private static readonly Color SelectedBack = Color.FromArgb(222, 234, 250);
        private readonly GridView view;
        private readonly RowsGrid grid;
        private readonly Panel findPanel;
        private readonly TextBox findBox;
        private readonly FooterPanel footer;
        private readonly Dictionary<Type, RepositoryItem> defaultItems = new Dictionary<Type, RepositoryItem>();
        private bool hasSelector, building, syncing;
        private int offset;
        private BaseEdit editor;
        private GridColumn editorColumn;
        private int editorRow;
        private object editorOldValue;
        private System.ComponentModel.PropertyDescriptorCollection builtFor;

        public GridViewPanel(GridView view)
        {
            this.view = view;
            grid = new RowsGrid(this)
            {
                Dock = DockStyle.Fill,
                VirtualMode = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                AllowUserToOrderColumns = true,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                EditMode = DataGridViewEditMode.EditProgrammatically,
                BackgroundColor = SystemColors.Window,
                BorderStyle = BorderStyle.None,
                RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing,
                ShowCellToolTips = true
            };
            findBox = new TextBox { Dock = DockStyle.Fill };
            findPanel = new Panel { Dock = DockStyle.Top, Height = findBox.PreferredHeight + 8, Padding = new Padding(4), Visible = false };
            findPanel.Controls.Add(findBox);
            findPanel.Controls.Add(new Label { Text = "Znajdź:", Dock = DockStyle.Left, AutoSize = true, TextAlign = ContentAlignment.MiddleLeft });
            footer = new FooterPanel(this) { Dock = DockStyle.Bottom, Visible = false };
            Controls.Add(grid);
            Controls.Add(findPanel);
            Controls.Add(footer);
            Dock = DockStyle.Fill;

            findBox.TextChanged += (s, e) => view.FindFilterText = findBox.Text;
            grid.CellValueNeeded += Grid_CellValueNeeded;
            grid.CellValuePushed += Grid_CellValuePushed;
            grid.CellFormatting += Grid_CellFormatting;
            grid.CellPainting += Grid_CellPainting;
            grid.CellMouseDown += Grid_CellMouseDown;
            grid.CellMouseClick += Grid_CellMouseClick;
            grid.CellMouseDoubleClick += Grid_CellMouseDoubleClick;
            grid.CurrentCellChanged += Grid_CurrentCellChanged;
            grid.ColumnHeaderMouseClick += Grid_ColumnHeaderMouseClick;
            grid.ColumnWidthChanged += Grid_ColumnWidthChanged;
            grid.ColumnDisplayIndexChanged += Grid_ColumnDisplayIndexChanged;
            grid.Scroll += (s, e) => { CloseEditor(true); footer.Invalidate(); };
            grid.MouseDown += (s, e) => view.GridControl?.RaiseMouse(grid, e, 0);
            grid.MouseUp += Grid_MouseUp;
            grid.MouseClick += (s, e) => view.GridControl?.RaiseMouse(grid, e, 1);
            grid.MouseDoubleClick += (s, e) => view.GridControl?.RaiseMouse(grid, e, 2);
            grid.KeyDown += Grid_KeyDown;
            grid.KeyUp += (s, e) => { view.RaiseKeyUp(e); view.GridControl?.RaiseKey(e, false); };
            grid.CellBeginEdit += (s, e) => { if (e.RowIndex >= offset) e.Cancel = true; };
        }

        internal BaseEdit Editor
        {
            get { return editor; }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            BuildColumns();
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            if (view.GridControl != null)
                view.GridControl.FocusedView = view;
            view.RaiseGotFocus();
        }

        protected override void OnLeave(EventArgs e)
        {
            CloseEditor(true);
            base.OnLeave(e);
            view.RaiseLostFocus();
        }

        #region Columns and rows

        /// <summary>Shows the view's visible columns in their order, with its options and appearances.</summary>
        internal void BuildColumns()
        {
            if (building || !IsHandleCreated || view.IsInitializing)
                return;
            building = true;
            syncing = true;
            try
            {
                CloseEditor(true);
                view.EnsureRows();
                builtFor = view.ListProperties;
                if (view.Columns.Count == 0 && view.ListProperties != null)
                    view.PopulateColumns();
                var options = view.OptionsView;
                var selection = view.OptionsSelection;
                grid.RowCount = 0;
                grid.Columns.Clear();
                hasSelector = selection.MultiSelect && selection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect;
                offset = options.ShowAutoFilterRow ? 1 : 0;
                if (hasSelector)
                {
                    grid.Columns.Add(new DataGridViewCheckBoxColumn
                    {
                        Width = Math.Max(selection.CheckBoxSelectorColumnWidth, 24),
                        AutoSizeMode = DataGridViewAutoSizeColumnMode.None,
                        Resizable = DataGridViewTriState.False,
                        SortMode = DataGridViewColumnSortMode.NotSortable,
                        ReadOnly = true,
                        Frozen = true
                    });
                }
                foreach (var column in view.VisibleColumns)
                    grid.Columns.Add(CreateColumn(column));
                grid.StandardTab = view.OptionsBehavior.FocusLeaveOnTab;
                grid.RowHeadersWidth = view.IndicatorWidth > 3 ? view.IndicatorWidth : 24;
                grid.ColumnHeadersHeightSizeMode = options.ColumnHeaderAutoHeight == DefaultBoolean.True ? DataGridViewColumnHeadersHeightSizeMode.AutoSize : DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
                grid.AutoSizeRowsMode = options.RowAutoHeight ? DataGridViewAutoSizeRowsMode.DisplayedCells : DataGridViewAutoSizeRowsMode.None;
                var appearance = view.Appearance;
                grid.DefaultCellStyle.Font = appearance.Row.Options.UseFont ? appearance.Row.Font : Control.DefaultFont;
                grid.ColumnHeadersDefaultCellStyle.Font = appearance.HeaderPanel.Options.UseFont ? appearance.HeaderPanel.Font : Control.DefaultFont;
                grid.RowTemplate.Height = Math.Max(22, grid.DefaultCellStyle.Font.Height + 8);
                findPanel.Visible = view.OptionsFind.AlwaysVisible;
                if (findBox.Text != view.FindFilterText)
                    findBox.Text = view.FindFilterText;
                footer.Visible = options.ShowFooter;
                footer.Height = view.FooterPanelHeight > 0 ? view.FooterPanelHeight : footer.Font.Height + 10;
                appearance.FooterPanel.ApplyTo(footer);
            }
            finally
            {
                building = false;
                syncing = false;
            }
            OnRowsChanged();
        }

        private DataGridViewColumn CreateColumn(GridColumn column)
        {
            DataGridViewColumn result;
            var type = view.GetColumnType(column);
            var inner = Nullable.GetUnderlyingType(type) ?? type;
            if (IsCheckColumn(column))
                result = new DataGridViewCheckBoxColumn { ReadOnly = true };
            else if (column.ColumnEdit is RepositoryItemPictureEdit || column.ColumnEdit == null && typeof(Image).IsAssignableFrom(inner))
                result = new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom, ValuesAreIcons = false };
            else
                result = new DataGridViewTextBoxColumn();
            result.Tag = column;
            result.Name = column.Name;
            result.HeaderText = column.GetCaption();
            result.ToolTipText = column.ToolTip ?? "";
            result.SortMode = DataGridViewColumnSortMode.Programmatic;
            result.MinimumWidth = Math.Max(2, Math.Min(column.MinWidth, column.Width));
            result.Width = Math.Max(result.MinimumWidth, column.Width);
            result.FillWeight = Math.Max(1, column.Width);
            if (!column.OptionsColumn.AllowSize || column.OptionsColumn.FixedWidth)
            {
                result.Resizable = DataGridViewTriState.False;
                result.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            }
            var cell = column.AppearanceCell;
            var style = result.DefaultCellStyle;
            if (cell.Options.UseTextOptions && cell.TextOptions.HAlignment != HorzAlignment.Default)
                style.Alignment = ToAlignment(cell.TextOptions.HAlignment);
            else if (IsNumber(inner))
                style.Alignment = DataGridViewContentAlignment.MiddleRight;
            if (cell.Options.UseTextOptions && cell.TextOptions.WordWrap == WordWrap.Wrap)
                style.WrapMode = DataGridViewTriState.True;
            if (cell.Options.UseFont)
                style.Font = cell.Font;
            if (cell.Options.UseForeColor)
                style.ForeColor = cell.ForeColor;
            if (cell.Options.UseBackColor)
                style.BackColor = cell.BackColor;
            var header = column.AppearanceHeader;
            if (header.Options.UseTextOptions && header.TextOptions.HAlignment != HorzAlignment.Default)
                result.HeaderCell.Style.Alignment = ToAlignment(header.TextOptions.HAlignment);
            if (header.Options.UseTextOptions && header.TextOptions.WordWrap == WordWrap.Wrap)
                result.HeaderCell.Style.WrapMode = DataGridViewTriState.True;
            if (header.Options.UseFont)
                result.HeaderCell.Style.Font = header.Font;
            return result;
        }

        private static DataGridViewContentAlignment ToAlignment(HorzAlignment alignment)
        {
            return alignment == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight
                : alignment == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleLeft;
        }

        private static bool IsNumber(Type type)
        {
            return type == typeof(int) || type == typeof(long) || type == typeof(short) || type == typeof(decimal) || type == typeof(double) || type == typeof(float);
        }

        private bool IsCheckColumn(GridColumn column)
        {
            if (column.ColumnEdit != null)
                return column.ColumnEdit is RepositoryItemCheckEdit;
            var type = view.GetColumnType(column);
            return type == typeof(bool) || type == typeof(bool?);
        }

        /// <summary>The column shown at a place of the DataGridView (null for the selector and the indicator).</summary>
        private GridColumn ColumnAt(int index)
        {
            return index >= 0 && index < grid.Columns.Count ? grid.Columns[index].Tag as GridColumn : null;
        }

        private int IndexOf(GridColumn column)
        {
            for (int i = 0; i < grid.Columns.Count; i++)
            {
                if (grid.Columns[i].Tag == column)
                    return i;
            }
            return -1;
        }

        internal int ToRowHandle(int rowIndex)
        {
            return rowIndex < 0 ? GridControl.InvalidRowHandle : rowIndex < offset ? GridControl.AutoFilterRowHandle : rowIndex - offset;
        }

        /// <summary>Shows the view's rows again (their number, focus, sort marks, values and summaries).</summary>
        internal void OnRowsChanged()
        {
            if (!IsHandleCreated || building)
                return;
            // Columns are made from a list's fields once: a list whose fields give none is not built again.
            if (grid.Columns.Count == 0 && view.Columns.Count == 0 && view.ListProperties != null && view.ListProperties != builtFor)
            {
                BuildColumns();
                return;
            }
            int count = grid.Columns.Count == 0 ? 0 : view.RowCount + offset;
            if (grid.RowCount != count)
            {
                CloseEditor(true);
                syncing = true;
                try
                {
                    grid.RowCount = count;
                    if (offset > 0 && count > 0)
                    {
                        grid.Rows[0].Frozen = true;
                        grid.Rows[0].DefaultCellStyle.BackColor = SystemColors.Info;
                    }
                }
                finally
                {
                    syncing = false;
                }
            }
            foreach (DataGridViewColumn c in grid.Columns)
            {
                if (c.Tag is GridColumn column && c.SortMode == DataGridViewColumnSortMode.Programmatic)
                    c.HeaderCell.SortGlyphDirection = column.SortOrder == Data.ColumnSortOrder.Ascending ? SortOrder.Ascending
                        : column.SortOrder == Data.ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.None;
            }
            SyncCurrentCell();
            InvalidateRows();
        }

        internal void InvalidateRows()
        {
            grid.Invalidate();
            footer.Invalidate();
        }

        /// <summary>Puts the DataGridView's current cell on the view's focused row and column.</summary>
        internal void SyncCurrentCell()
        {
            if (!IsHandleCreated || building || syncing)
                return;
            int handle = view.FocusedRowHandle;
            syncing = true;
            try
            {
                if (handle < 0 || handle + offset >= grid.RowCount)
                {
                    grid.CurrentCell = null;
                    return;
                }
                int col = IndexOf(view.FocusedColumn);
                if (col < 0)
                    col = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Index).DefaultIfEmpty(-1).First();
                if (col < 0)
                    return;
                var cell = grid.Rows[handle + offset].Cells[col];
                if (grid.CurrentCell != cell)
                    grid.CurrentCell = cell;
            }
            catch (InvalidOperationException)
            {
            }
            finally
            {
                syncing = false;
            }
        }

        internal void MakeRowVisible(int rowHandle)
        {
            if (rowHandle >= 0 && rowHandle + offset < grid.RowCount && !grid.Rows[rowHandle + offset].Displayed)
                grid.FirstDisplayedScrollingRowIndex = rowHandle + offset;
        }

        internal void FocusRows()
        {
            grid.Focus();
        }

        #endregion

        #region Cells

        private void Grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            var column = ColumnAt(e.ColumnIndex);
            if (e.RowIndex < offset)
            {
                e.Value = column == null || grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn ? null : view.GetAutoFilterText(column);
                return;
            }
            int handle = e.RowIndex - offset;
            if (column == null)
            {
                e.Value = view.IsRowSelected(handle);
                return;
            }
            var value = view.GetRowCellValue(handle, column);
            var dgvColumn = grid.Columns[e.ColumnIndex];
            if (dgvColumn is DataGridViewCheckBoxColumn)
                e.Value = column.ColumnEdit is RepositoryItemCheckEdit check ? check.GetCheckState(value) == CheckState.Checked : value is bool b && b;
            else if (dgvColumn is DataGridViewImageColumn)
                e.Value = value as Image;
            else
                e.Value = view.FormatCell(column, value, view.GetDataSourceRowIndex(handle));
        }

        private void Grid_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            var column = ColumnAt(e.ColumnIndex);
            if (e.RowIndex < offset && column != null)
            {
                var text = Convert.ToString(e.Value);
                BeginInvoke((MethodInvoker)(() => view.SetAutoFilterText(column, text)));
            }
        }

        private void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < offset || e.ColumnIndex < 0)
                return;
            int handle = e.RowIndex - offset;
            var column = ColumnAt(e.ColumnIndex);
            bool focused = handle == view.FocusedRowHandle;
            bool selected = !focused && view.OptionsSelection.MultiSelect && view.IsRowSelected(handle);
            var state = focused ? ObjectState.Selected | ObjectState.Hot : selected ? ObjectState.Selected : ObjectState.Normal;
            var appearance = (AppearanceObject)view.Appearance.Row.Clone();
            if (column != null)
            {
                Merge(appearance, column.AppearanceCell);
                foreach (var rule in view.FormatRules)
                {
                    if (rule.Enabled && rule.Rule is FormatConditionRuleValue value && (rule.ApplyToRow || (rule.ColumnApplyTo ?? rule.Column) == column)
                        && value.IsFit(view.GetRowCellValue(handle, rule.Column)))
                        Merge(appearance, value.Appearance);
                }
            }
            var rowArgs = new RowStyleEventArgs(handle, appearance, state);
            view.RaiseRowStyle(rowArgs);
            if (column != null)
                view.RaiseRowCellStyle(new RowCellStyleEventArgs(handle, column, view.GetRowCellValue(handle, column), appearance, state));
            if (selected && !rowArgs.HighPriority)
                appearance.BackColor = SelectedBack;
            if (focused && !rowArgs.HighPriority)
            {
                var focus = view.Appearance.FocusedRow;
                appearance.BackColor = focus.Options.UseBackColor ? focus.BackColor : SystemColors.Highlight;
                appearance.ForeColor = focus.Options.UseForeColor ? focus.ForeColor : SystemColors.HighlightText;
                if (focus.Options.UseFont)
                    appearance.Font = focus.Font;
            }
            var style = e.CellStyle;
            if (!appearance.BackColor.IsEmpty)
                style.BackColor = style.SelectionBackColor = appearance.BackColor;
            else
                style.SelectionBackColor = style.BackColor;
            if (!appearance.ForeColor.IsEmpty)
                style.ForeColor = style.SelectionForeColor = appearance.ForeColor;
            else
                style.SelectionForeColor = style.ForeColor;
            if (appearance.Options.UseFont)
                style.Font = appearance.Font;
            if (column != null && appearance.Options.UseTextOptions && appearance.TextOptions.HAlignment != HorzAlignment.Default)
                style.Alignment = ToAlignment(appearance.TextOptions.HAlignment);
        }

        private static void Merge(AppearanceObject target, AppearanceObject source)
        {
            if (source.Options.UseBackColor)
                target.BackColor = source.BackColor;
            if (source.Options.UseForeColor)
                target.ForeColor = source.ForeColor;
            if (source.Options.UseFont)
                target.Font = source.Font;
            if (source.Options.UseTextOptions)
            {
                target.Options.UseTextOptions = true;
                target.TextOptions.HAlignment = source.TextOptions.HAlignment;
            }
        }

        private void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            var cache = new GridGraphicsCache(e.Graphics);
            if (e.ColumnIndex < 0)
            {
                int handle = ToRowHandle(e.RowIndex);
                var info = new IndicatorObjectInfoArgs(e.CellBounds, e.RowIndex >= offset);
                var args = new RowIndicatorCustomDrawEventArgs(cache, handle, info, view.Appearance.Row, a => e.Paint(e.ClipBounds, DataGridViewPaintParts.All));
                view.RaiseCustomDrawRowIndicator(args);
                if (args.Handled)
                    e.Handled = true;
                else if (!string.IsNullOrEmpty(info.DisplayText))
                {
                    e.Paint(e.ClipBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
                    TextRenderer.DrawText(e.Graphics, info.DisplayText, e.CellStyle.Font ?? grid.Font, e.CellBounds, e.CellStyle.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                    e.Handled = true;
                }
                return;
            }
            var column = ColumnAt(e.ColumnIndex);
            if (column == null)
                return;
            if (e.RowIndex < offset)
            {
                if (grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn || grid.Columns[e.ColumnIndex] is DataGridViewImageColumn)
                {
                    e.Paint(e.ClipBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
                    e.Handled = true;
                }
                return;
            }
            int row = e.RowIndex - offset;
            var value = view.GetRowCellValue(row, column);
            var text = e.FormattedValue as string ?? view.FormatCell(column, value, view.GetDataSourceRowIndex(row));
            var appearance = new AppearanceObject();
            appearance.BackColor = e.CellStyle.BackColor;
            appearance.ForeColor = e.CellStyle.ForeColor;
            var draw = new RowCellCustomDrawEventArgs(cache, row, column, value, text, e.CellBounds, appearance, a => e.Paint(e.ClipBounds, DataGridViewPaintParts.All));
            view.RaiseCustomDrawCell(draw);
            if (draw.Handled)
            {
                e.Handled = true;
                return;
            }
            var icon = IconFor(row, column);
            if (draw.DisplayText != text || icon != null)
            {
                bool textCell = grid.Columns[e.ColumnIndex] is DataGridViewTextBoxColumn;
                e.Paint(e.ClipBounds, textCell ? DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground : DataGridViewPaintParts.All);
                var bounds = e.CellBounds;
                if (icon != null)
                {
                    int size = Math.Min(16, bounds.Height - 4);
                    e.Graphics.DrawImage(icon, bounds.X + 2, bounds.Y + (bounds.Height - size) / 2, size, size);
                    bounds = new Rectangle(bounds.X + size + 4, bounds.Y, Math.Max(0, bounds.Width - size - 4), bounds.Height);
                }
                if (textCell)
                {
                    var color = grid.CurrentCell != null && grid.CurrentCell.RowIndex == e.RowIndex ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor;
                    TextRenderer.DrawText(e.Graphics, draw.DisplayText ?? "", e.CellStyle.Font ?? grid.Font, Rectangle.Inflate(bounds, -2, 0), color, TextFlags(e.CellStyle));
                }
                e.Handled = true;
            }
        }

        private Image IconFor(int handle, GridColumn column)
        {
            foreach (var rule in view.FormatRules)
            {
                if (rule.Enabled && rule.Rule is FormatConditionRuleIconSet icons && (rule.ColumnApplyTo ?? rule.Column) == column)
                    return icons.GetIcon(view.GetRowCellValue(handle, rule.Column))?.Icon;
            }
            return null;
        }

        private static TextFormatFlags TextFlags(DataGridViewCellStyle style)
        {
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix;
            switch (style.Alignment)
            {
                case DataGridViewContentAlignment.MiddleRight:
                case DataGridViewContentAlignment.TopRight:
                case DataGridViewContentAlignment.BottomRight:
                    return flags | TextFormatFlags.Right;
                case DataGridViewContentAlignment.MiddleCenter:
                case DataGridViewContentAlignment.TopCenter:
                case DataGridViewContentAlignment.BottomCenter:
                    return flags | TextFormatFlags.HorizontalCenter;
            }
            return flags;
        }

        #endregion

        #region Mouse and keys

        private void Grid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || e.RowIndex < offset)
                return;
            int handle = e.RowIndex - offset;
            var column = ColumnAt(e.ColumnIndex);
            var keys = ModifierKeys;
            if (e.ColumnIndex >= 0 && column == null)
            {
                view.ToggleRowSelection(handle);
                view.SetFocusedRow(handle, false);
                return;
            }
            if (view.OptionsSelection.MultiSelect && (keys & Keys.Control) != 0)
            {
                view.ToggleRowSelection(handle);
                view.SetFocusedRow(handle, false);
            }
            else if (view.OptionsSelection.MultiSelect && (keys & Keys.Shift) != 0 && view.FocusedRowHandle >= 0)
            {
                if (view.SelectsFocusedRow)
                    view.ClearSelection();
                view.SelectRange(view.FocusedRowHandle, handle);
                view.SetFocusedRow(handle, false);
            }
            else
                view.SetFocusedRow(handle, true);
            if (column != null)
                view.FocusedColumn = column;
        }

        private void Grid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            if (e.RowIndex < offset)
            {
                if (e.ColumnIndex >= 0 && grid.Columns[e.ColumnIndex] is DataGridViewTextBoxColumn)
                {
                    grid.CurrentCell = grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    grid.BeginEdit(true);
                }
                return;
            }
            int handle = e.RowIndex - offset;
            var args = new RowClickEventArgs(ToGridArgs(e, 1), handle, CalcHitInfo(ToGridPoint(e)));
            view.RaiseRowClick(args);
            var column = ColumnAt(e.ColumnIndex);
            if (args.Handled || e.Button != MouseButtons.Left || column == null || !view.CanEdit(column) || ModifierKeys != Keys.None)
                return;
            if (IsCheckColumn(column))
            {
                var check = column.ColumnEdit as RepositoryItemCheckEdit;
                var state = check != null ? check.GetCheckState(view.GetRowCellValue(handle, column)) : view.GetRowCellValue(handle, column) is bool b && b ? CheckState.Checked : CheckState.Unchecked;
                var value = check != null ? check.GetValue(state == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked) : (object)(state != CheckState.Checked);
                view.SetRowCellValue(handle, column, value);
            }
            else
                ShowEditor(handle, column);
        }

        private void Grid_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < offset)
                return;
            view.RaiseRowClick(new RowClickEventArgs(ToGridArgs(e, 2), e.RowIndex - offset, CalcHitInfo(ToGridPoint(e))));
        }

        private Point ToGridPoint(DataGridViewCellMouseEventArgs e)
        {
            var rect = grid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            return ToControlPoint(new Point(rect.X + e.X, rect.Y + e.Y));
        }

        private MouseEventArgs ToGridArgs(DataGridViewCellMouseEventArgs e, int clicks)
        {
            var p = ToGridPoint(e);
            return new MouseEventArgs(e.Button, clicks, p.X, p.Y, e.Delta);
        }

        /// <summary>A point of the DataGridView in the coordinates of the grid control.</summary>
        private Point ToControlPoint(Point p)
        {
            var target = (Control)view.GridControl ?? this;
            return target.PointToClient(grid.PointToScreen(p));
        }

        private void Grid_CurrentCellChanged(object sender, EventArgs e)
        {
            if (syncing || building || grid.CurrentCell == null)
                return;
            int rowIndex = grid.CurrentCell.RowIndex;
            var column = ColumnAt(grid.CurrentCell.ColumnIndex);
            syncing = true;
            try
            {
                if (rowIndex >= offset)
                    view.SetFocusedRow(rowIndex - offset, (ModifierKeys & Keys.Shift) == 0 || !view.OptionsSelection.MultiSelect);
                if (column != null)
                    view.FocusedColumn = column;
            }
            finally
            {
                syncing = false;
            }
            grid.Invalidate();
        }

        private void Grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            var column = ColumnAt(e.ColumnIndex);
            if (column == null)
            {
                if (hasSelector)
                {
                    if (view.SelectedRowsCount == view.RowCount)
                        view.ClearSelection();
                    else
                        view.SelectAll();
                }
                return;
            }
            if ((ModifierKeys & Keys.Control) != 0)
            {
                column.SortOrder = Data.ColumnSortOrder.None;
                return;
            }
            var order = column.SortOrder == Data.ColumnSortOrder.Ascending ? Data.ColumnSortOrder.Descending : Data.ColumnSortOrder.Ascending;
            if ((ModifierKeys & Keys.Shift) == 0)
            {
                foreach (var c in view.Columns.Where(c => c != column && c.SortOrder != Data.ColumnSortOrder.None && c.GroupIndex < 0).ToList())
                    c.SortOrder = Data.ColumnSortOrder.None;
            }
            column.SortOrder = order;
        }

        private void Grid_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            footer.Invalidate();
            if (!syncing && !building && e.Column.Tag is GridColumn column)
            {
                building = true;
                column.Width = e.Column.Width;
                building = false;
            }
        }

        private void Grid_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            footer.Invalidate();
            if (syncing || building)
                return;
            building = true;
            try
            {
                var ordered = grid.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).Select(c => c.Tag).OfType<GridColumn>().ToList();
                for (int i = 0; i < ordered.Count; i++)
                    ordered[i].VisibleIndex = i;
            }
            finally
            {
                building = false;
            }
        }

        private void Grid_MouseUp(object sender, MouseEventArgs e)
        {
            view.GridControl?.RaiseMouse(grid, e, -1);
            if (e.Button != MouseButtons.Right)
                return;
            var point = ToControlPoint(e.Location);
            var hit = CalcHitInfo(point);
            var type = hit.InRow ? GridMenuType.Row : hit.InColumnPanel ? GridMenuType.Column : GridMenuType.User;
            var args = new PopupMenuShowingEventArgs(type, new GridViewMenu(view), hit, point);
            view.RaisePopupMenuShowing(args);
            if (args.Allow && args.Menu != null && args.Menu.Items.Count > 0)
                args.Menu.ShowPopup(grid, e.Location);
        }

        private void Grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (!grid.KeyRaised(e.KeyData))
                view.GridControl?.RaiseKey(e, true);
            if (e.Handled)
                return;
            view.RaiseKeyDown(e);
            if (e.Handled)
                return;
            int handle = view.FocusedRowHandle;
            if (e.KeyCode == Keys.Space && hasSelector && handle >= 0)
            {
                view.ToggleRowSelection(handle);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.A && e.Control && view.OptionsSelection.MultiSelect)
            {
                view.SelectAll();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.F2 && handle >= 0)
            {
                ShowEditor(handle, view.FocusedColumn);
                e.Handled = true;
            }
        }

        /// <summary>The keys that the grid control sees before its view (ProcessGridKey); true when one was handled.</summary>
        internal bool ProcessGridKey(Keys keyData)
        {
            var e = new KeyEventArgs(keyData);
            view.GridControl?.RaiseKey(e, true);
            if (!e.Handled && keyData == Keys.Enter && view.FocusedRowHandle >= 0 && view.CanEdit(view.FocusedColumn))
            {
                ShowEditor(view.FocusedRowHandle, view.FocusedColumn);
                return true;
            }
            return e.Handled;
        }

        internal GridHitInfo CalcHitInfo(Point point)
        {
            var hit = new GridHitInfo(view, point);
            var local = grid.PointToClient(((Control)view.GridControl ?? this).PointToScreen(point));
            if (!grid.ClientRectangle.Contains(local))
            {
                if (footer.Visible && footer.ClientRectangle.Contains(footer.PointToClient(grid.PointToScreen(local))))
                    hit.HitTest = GridHitTest.Footer;
                return hit;
            }
            var test = grid.HitTest(local.X, local.Y);
            switch (test.Type)
            {
                case DataGridViewHitTestType.Cell:
                    hit.RowHandle = ToRowHandle(test.RowIndex);
                    hit.Column = ColumnAt(test.ColumnIndex);
                    hit.HitTest = test.RowIndex < offset ? GridHitTest.RowCell : hit.Column == null ? GridHitTest.RowIndicator : GridHitTest.RowCell;
                    hit.InRowCore = test.RowIndex >= offset;
                    break;
                case DataGridViewHitTestType.RowHeader:
                    hit.RowHandle = ToRowHandle(test.RowIndex);
                    hit.HitTest = GridHitTest.RowIndicator;
                    hit.InRowCore = test.RowIndex >= offset;
                    break;
                case DataGridViewHitTestType.ColumnHeader:
                    hit.Column = ColumnAt(test.ColumnIndex);
                    hit.HitTest = GridHitTest.Column;
                    break;
                case DataGridViewHitTestType.TopLeftHeader:
                    hit.HitTest = GridHitTest.ColumnPanel;
                    break;
                default:
                    hit.HitTest = GridHitTest.EmptyRow;
                    break;
            }
            return hit;
        }

        #endregion

        #region Editors

        /// <summary>Opens the column's editor over the cell, with the cell's value.</summary>
        internal void ShowEditor(int handle, GridColumn column)
        {
            if (handle < 0 || column == null || !view.CanEdit(column) || IsCheckColumn(column))
                return;
            int index = IndexOf(column);
            if (index < 0)
                return;
            CloseEditor(true);
            MakeRowVisible(handle);
            var bounds = grid.GetCellDisplayRectangle(index, handle + offset, false);
            if (bounds.IsEmpty)
                return;
            var item = column.ColumnEdit ?? DefaultItem(view.GetColumnType(column));
            editorColumn = column;
            editorRow = handle;
            editorOldValue = view.GetRowCellValue(handle, column);
            editor = item.CreateEditor();
            editor.Bounds = bounds;
            editor.EditValue = editorOldValue;
            editor.KeyDown += Editor_KeyDown;
            editor.Leave += Editor_Leave;
            grid.Controls.Add(editor);
            editor.Focus();
            view.RaiseShownEditor();
        }

        private RepositoryItem DefaultItem(Type type)
        {
            var inner = Nullable.GetUnderlyingType(type) ?? type;
            if (!defaultItems.TryGetValue(inner, out var item))
            {
                item = inner == typeof(DateTime) ? new RepositoryItemDateEdit() : (RepositoryItem)new RepositoryItemTextEdit();
                defaultItems[inner] = item;
            }
            return item;
        }

        private void Editor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                CloseEditor(true);
                grid.Focus();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                CloseEditor(false);
                grid.Focus();
            }
        }

        private void Editor_Leave(object sender, EventArgs e)
        {
            var closing = sender;
            BeginInvoke((MethodInvoker)(() =>
            {
                if (editor == closing && !editor.ContainsFocus)
                    CloseEditor(true);
            }));
        }

        /// <summary>Writes the editor's value into the cell when it changed; false when the editor refuses it.</summary>
        internal bool PostEditor()
        {
            if (editor == null)
                return true;
            if (!editor.DoValidate())
                return false;
            var value = editor.EditValue;
            if (!Equals(value, editorOldValue))
            {
                try
                {
                    view.SetRowCellValue(editorRow, editorColumn, value);
                }
                catch (Exception ex) when (ex is FormatException || ex is ArgumentException || ex is InvalidCastException || ex is OverflowException)
                {
                    editor.ErrorText = ex.Message;
                    return false;
                }
                editorOldValue = value;
            }
            return true;
        }

        /// <summary>Shows the cell's value again in the open editor.</summary>
        internal void RefreshEditor(bool updateEditorValue)
        {
            if (editor != null && updateEditorValue)
            {
                editorOldValue = view.GetRowCellValue(editorRow, editorColumn);
                editor.EditValue = editorOldValue;
            }
        }

        internal void CloseEditor(bool post)
        {
            if (editor == null || post && !PostEditor())
                return;
            var closed = editor;
            editor = null;
            closed.KeyDown -= Editor_KeyDown;
            closed.Leave -= Editor_Leave;
            grid.Controls.Remove(closed);
            closed.Dispose();
        }

        #endregion

        /// <summary>The DataGridView of the panel; it hands the grid control the keys it handles itself first.</summary>
        private sealed class RowsGrid : DataGridView
        {
            private readonly GridViewPanel owner;
            private Keys raised;

            public RowsGrid(GridViewPanel owner)
            {
                this.owner = owner;
                DoubleBuffered = true;
            }

            /// <summary>True when the key was already given to ProcessGridKey on its way here.</summary>
            public bool KeyRaised(Keys keyData)
            {
                bool result = raised == keyData;
                raised = Keys.None;
                return result;
            }

            protected override bool ProcessDialogKey(Keys keyData)
            {
                if (owner.ProcessGridKey(keyData))
                    return true;
                raised = keyData;
                return base.ProcessDialogKey(keyData);
            }
        }

        /// <summary>The footer: the summaries of each column, under the column.</summary>
        private sealed class FooterPanel : Control
        {
            private readonly GridViewPanel owner;

            public FooterPanel(GridViewPanel owner)
            {
                this.owner = owner;
                DoubleBuffered = true;
                BackColor = SystemColors.Control;
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                var grid = owner.grid;
                var view = owner.view;
                var cache = new GridGraphicsCache(e.Graphics);
                using (var pen = new Pen(SystemColors.ControlDark))
                    e.Graphics.DrawLine(pen, 0, 0, Width, 0);
                foreach (DataGridViewColumn c in grid.Columns)
                {
                    if (!(c.Tag is GridColumn column) || !c.Displayed)
                        continue;
                    var rect = grid.GetColumnDisplayRectangle(c.Index, false);
                    var bounds = new Rectangle(rect.X, 1, rect.Width, Height - 1);
                    var items = column.Summary.Where(s => s.SummaryType != Data.SummaryItemType.None).ToList();
                    var text = string.Join(" ", items.Select(s => s.GetDisplayText(s.SummaryValue)));
                    var info = new GridFooterCellInfoArgs(bounds, column, items.FirstOrDefault(), text);
                    var args = new FooterCellCustomDrawEventArgs(cache, GridControl.InvalidRowHandle, column, info, view.Appearance.FooterPanel);
                    view.RaiseCustomDrawFooterCell(args);
                    if (args.Handled || string.IsNullOrEmpty(info.DisplayText))
                        continue;
                    var flags = TextFlags(c.DefaultCellStyle.Alignment == DataGridViewContentAlignment.NotSet ? grid.DefaultCellStyle : c.DefaultCellStyle);
                    TextRenderer.DrawText(e.Graphics, info.DisplayText, Font, Rectangle.Inflate(bounds, -3, 0), ForeColor, flags);
                }
            }
        }
    }
}
