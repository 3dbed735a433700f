// A plain stand-in for the DevExpress grid types (DevExpress.XtraGrid and its Columns and Views
// namespaces) that this program's forms use; not DevExpress code.
// A GridControl shows its DataSource (a DataTable) in a read-only DataGridView, refilled through
// its MainView when the data source, the shown columns, the grouping or the table change:
// - a column per visible GridColumn in VisibleIndex order (Name = FieldName, HeaderText = Caption);
// - a row per row not deleted, sorted by the grouped columns (GroupIndex), then SortInfo, all
//   ascending (Tag = the row handle: the row's index in DataTable.Rows); groups are shown flat;
// - cell values are the texts after CustomColumnDisplayText; a cell whose editor (ColumnEdit or
//   CustomRowCellEdit's choice) is a RepositoryItemButtonEdit, not a popup editor nor ReadOnly, is
//   a button cell whose click raises ButtonClick with the GridControl as sender.
// Appearance, band and option settings are only stored.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    public enum ColumnFilterMode
    {
        DisplayText
    }

    public class GridSummaryItem
    {
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        /// <summary>
        /// All four arguments are dropped in this stub; DevExpress keeps the summary type, field
        /// name, footer column and display format, and shows the summary in group rows.
        /// </summary>
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter,
            string displayFormat)
        {
        }
    }

    public class GridLevelNode
    {
        public BaseView LevelTemplate { get; set; }
        public string RelationName { get; set; }
    }

    public class GridLevelTree
    {
        public StandInCollection<GridLevelNode> Nodes { get; } = new StandInCollection<GridLevelNode>();
    }

    public class GridControl : Control, ISupportInitialize
    {
        internal const int InvalidRowHandle = int.MinValue;

        private readonly DataGridView grid = new DataGridView();
        private BaseView mainView;
        private object dataSource;
        private int initCount;
        private bool refreshPending;
        private bool refreshPosted;
        private bool rebuilding;
        private bool updatingSelection;

        public GridControl()
        {
            grid.Name = "InnerGrid";
            grid.Dock = DockStyle.Fill;
            // Cells are never editable here, whatever OptionsColumn.AllowEdit or ReadOnly say; a
            // DevExpress grid edits cells in place by default.
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            // Columns cannot be dragged into a new order here, unlike DevExpress, where moving
            // columns by their headers is allowed by default.
            grid.AllowUserToOrderColumns = false;
            grid.AllowUserToResizeRows = false;
            // No row indicator column is shown here; a DevExpress GridView shows one at the left
            // by default (OptionsView.ShowIndicator).
            grid.RowHeadersVisible = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // Only one row can be selected at a time, whatever OptionsSelection.MultiSelect says;
            // DevExpress selects several rows when MultiSelect is true.
            grid.MultiSelect = false;
            grid.CurrentCellChanged += Grid_CurrentCellChanged;
            grid.CellContentClick += Grid_CellContentClick;
            grid.MouseDown += Grid_MouseDown;
            grid.MouseUp += Grid_MouseUp;
            grid.Click += Grid_Click;
            grid.DoubleClick += Grid_DoubleClick;
            Controls.Add(grid);
            Size = new Size(400, 200);
        }

        public StandInCollection<RepositoryItem> RepositoryItems { get; } = new StandInCollection<RepositoryItem>();
        public StandInCollection<BaseView> ViewCollection { get; } = new StandInCollection<BaseView>();
        public GridLevelTree LevelTree { get; } = new GridLevelTree();

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null)
                {
                    value.GridControl = this;
                }
                RefreshDataSource();
            }
        }

        /// <summary>A DataTable.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                BindTable();
            }
        }

        internal DataTable BoundTable { get; private set; }

        void ISupportInitialize.BeginInit()
        {
            initCount++;
        }

        void ISupportInitialize.EndInit()
        {
            if (initCount > 0)
            {
                initCount--;
            }
            if (initCount == 0 && refreshPending)
            {
                RefreshDataSource();
            }
        }

        /// <summary>Refills the DataGridView from the data source now, or after initialization.</summary>
        internal void RefreshDataSource()
        {
            refreshPending = true;
            if (initCount > 0 || (mainView != null && mainView.IsInitializing) || rebuilding)
            {
                return;
            }
            refreshPending = false;
            Rebuild();
        }

        internal void RefreshIfPending()
        {
            if (refreshPending)
            {
                RefreshDataSource();
            }
        }

        private void BindTable()
        {
            // A DataSet, DataView or other list gives null here, so no rows are shown; DevExpress
            // binds any such list source.
            DataTable table = dataSource as DataTable;
            if (table != BoundTable)
            {
                if (BoundTable != null)
                {
                    BoundTable.RowChanged -= Table_RowChanged;
                    BoundTable.RowDeleted -= Table_RowChanged;
                    BoundTable.TableCleared -= Table_TableCleared;
                    BoundTable.Columns.CollectionChanged -= Table_ColumnsChanged;
                }
                BoundTable = table;
                if (BoundTable != null)
                {
                    BoundTable.RowChanged += Table_RowChanged;
                    BoundTable.RowDeleted += Table_RowChanged;
                    BoundTable.TableCleared += Table_TableCleared;
                    BoundTable.Columns.CollectionChanged += Table_ColumnsChanged;
                }
            }
            RefreshDataSource();
        }

        private void Table_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            // Accepting or rejecting changes fires once per row, so those refills are posted once.
            bool bulk = e.Action == DataRowAction.Commit || e.Action == DataRowAction.Rollback;
            OnTableChanged(bulk);
        }

        private void Table_TableCleared(object sender, DataTableClearEventArgs e)
        {
            OnTableChanged(false);
        }

        private void Table_ColumnsChanged(object sender, CollectionChangeEventArgs e)
        {
            OnTableChanged(false);
        }

        private void OnTableChanged(bool deferred)
        {
            if (rebuilding)
            {
                return;
            }
            if (IsHandleCreated && (deferred || InvokeRequired))
            {
                refreshPending = true;
                if (!refreshPosted)
                {
                    refreshPosted = true;
                    BeginInvoke(new MethodInvoker(delegate
                    {
                        refreshPosted = false;
                        RefreshIfPending();
                    }));
                }
                return;
            }
            RefreshDataSource();
        }

        private void Rebuild()
        {
            ColumnView view = mainView as ColumnView;
            rebuilding = true;
            updatingSelection = true;
            try
            {
                int oldFocus = view != null ? view.FocusedRowHandle : InvalidRowHandle;
                int oldPosition = GetRowIndex(oldFocus);

                grid.SuspendLayout();
                grid.Rows.Clear();
                grid.Columns.Clear();
                if (view == null)
                {
                    return;
                }

                List<GridColumn> columns = view.GetShownColumns();
                foreach (GridColumn column in columns)
                {
                    DataGridViewTextBoxColumn gridColumn = new DataGridViewTextBoxColumn();
                    gridColumn.Name = column.FieldName ?? "";
                    gridColumn.HeaderText = string.IsNullOrEmpty(column.Caption) ? column.FieldName : column.Caption;
                    // Clicking a header does not sort here; in DevExpress a header click sorts by
                    // that column by default.
                    gridColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                    gridColumn.ReadOnly = true;
                    gridColumn.Tag = column;
                    if (column.Width > 0)
                    {
                        // The width is used as it stands; DevExpress by default stretches columns
                        // to fill the view (OptionsView.ColumnAutoWidth).
                        gridColumn.Width = column.Width;
                    }
                    grid.Columns.Add(gridColumn);
                }

                List<int> handles = view.GetShownRowHandles(BoundTable);
                int focus = InvalidRowHandle;
                if (handles.Contains(oldFocus))
                {
                    focus = oldFocus;
                }
                else if (handles.Count > 0)
                {
                    focus = handles[Math.Min(Math.Max(oldPosition, 0), handles.Count - 1)];
                }
                view.FocusedRowHandle = focus;

                if (columns.Count == 0)
                {
                    return;
                }
                DataGridViewRow[] rows = new DataGridViewRow[handles.Count];
                for (int i = 0; i < handles.Count; i++)
                {
                    int handle = handles[i];
                    DataGridViewRow row = new DataGridViewRow();
                    row.Tag = handle;
                    foreach (GridColumn column in columns)
                    {
                        string text = view.GetShownText(handle, column);
                        RepositoryItemButtonEdit button = AsClickableButton(view.GetCellEditor(handle, column));
                        DataGridViewCell cell;
                        if (button != null)
                        {
                            cell = new DataGridViewButtonCell();
                            cell.Tag = button;
                        }
                        else
                        {
                            cell = new DataGridViewTextBoxCell();
                        }
                        cell.Value = text;
                        row.Cells.Add(cell);
                    }
                    rows[i] = row;
                }
                grid.Rows.AddRange(rows);
                SelectRowOfHandle(focus);
            }
            finally
            {
                grid.ResumeLayout();
                updatingSelection = false;
                rebuilding = false;
            }
        }

        private static RepositoryItemButtonEdit AsClickableButton(RepositoryItem item)
        {
            RepositoryItemButtonEdit button = item as RepositoryItemButtonEdit;
            if (button == null || button is RepositoryItemPopupBase || button.ReadOnly)
            {
                return null;
            }
            return button;
        }

        /// <summary>The DataGridView row index that shows a row handle, or -1.</summary>
        private int GetRowIndex(int rowHandle)
        {
            if (rowHandle < 0)
            {
                return -1;
            }
            for (int i = 0; i < grid.Rows.Count; i++)
            {
                object tag = grid.Rows[i].Tag;
                if (tag is int && (int)tag == rowHandle)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>The row handle shown by a DataGridView row index, or InvalidRowHandle.</summary>
        private int GetRowHandle(int rowIndex)
        {
            if (rowIndex < 0 || rowIndex >= grid.Rows.Count || !(grid.Rows[rowIndex].Tag is int))
            {
                return InvalidRowHandle;
            }
            return (int)grid.Rows[rowIndex].Tag;
        }

        private void SelectRowOfHandle(int rowHandle)
        {
            bool wasUpdating = updatingSelection;
            updatingSelection = true;
            try
            {
                int index = GetRowIndex(rowHandle);
                if (index < 0)
                {
                    grid.ClearSelection();
                    return;
                }
                DataGridViewRow row = grid.Rows[index];
                DataGridViewCell current = grid.CurrentCell;
                if (current == null || current.RowIndex != index)
                {
                    int column = current != null && current.ColumnIndex >= 0 ? current.ColumnIndex : 0;
                    if (column < row.Cells.Count)
                    {
                        grid.CurrentCell = row.Cells[column];
                    }
                }
                row.Selected = true;
            }
            catch (InvalidOperationException)
            {
                // The DataGridView refuses to move its current cell in some states; the view's
                // FocusedRowHandle is still set.
            }
            finally
            {
                updatingSelection = wasUpdating;
            }
        }

        internal GridHitInfo CalcHitInfo(Point point)
        {
            DataGridView.HitTestInfo hit = grid.HitTest(point.X - grid.Left, point.Y - grid.Top);
            return new GridHitInfo { RowHandle = GetRowHandle(hit.RowIndex) };
        }

        private void FocusRowIndex(int rowIndex, int columnIndex)
        {
            ColumnView view = mainView as ColumnView;
            int handle = GetRowHandle(rowIndex);
            if (view == null || handle == InvalidRowHandle)
            {
                return;
            }
            view.FocusedRowHandle = handle;
            bool wasUpdating = updatingSelection;
            updatingSelection = true;
            try
            {
                DataGridViewRow row = grid.Rows[rowIndex];
                int column = columnIndex >= 0 && columnIndex < row.Cells.Count ? columnIndex : 0;
                if (column < row.Cells.Count && grid.CurrentCell != row.Cells[column])
                {
                    grid.CurrentCell = row.Cells[column];
                }
                row.Selected = true;
            }
            catch (InvalidOperationException)
            {
            }
            finally
            {
                updatingSelection = wasUpdating;
            }
        }

        private void Grid_CurrentCellChanged(object sender, EventArgs e)
        {
            ColumnView view = mainView as ColumnView;
            if (updatingSelection || view == null || grid.CurrentCell == null)
            {
                return;
            }
            int handle = GetRowHandle(grid.CurrentCell.RowIndex);
            if (handle != InvalidRowHandle)
            {
                view.FocusedRowHandle = handle;
            }
        }

        private void Grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= grid.Rows.Count || e.ColumnIndex < 0 || e.ColumnIndex >= grid.Columns.Count)
            {
                return;
            }
            DataGridViewCell cell = grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
            RepositoryItemButtonEdit item = cell.Tag as RepositoryItemButtonEdit;
            if (!(cell is DataGridViewButtonCell) || item == null)
            {
                return;
            }
            FocusRowIndex(e.RowIndex, e.ColumnIndex);
            item.RaiseButtonClick(this);
        }

        private void Grid_MouseDown(object sender, MouseEventArgs e)
        {
            // A press of any button focuses the row under the mouse, as in the original grid.
            DataGridView.HitTestInfo hit = grid.HitTest(e.X, e.Y);
            if (hit.RowIndex >= 0 && hit.RowIndex < grid.Rows.Count)
            {
                FocusRowIndex(hit.RowIndex, hit.ColumnIndex);
            }
        }

        private void Grid_MouseUp(object sender, MouseEventArgs e)
        {
            // In GridControl client coordinates.
            mainView?.RaiseMouseUp(new MouseEventArgs(e.Button, e.Clicks, e.X + grid.Left, e.Y + grid.Top, e.Delta));
        }

        private void Grid_Click(object sender, EventArgs e)
        {
            mainView?.RaiseClick(e);
        }

        private void Grid_DoubleClick(object sender, EventArgs e)
        {
            mainView?.RaiseDoubleClick(e);
        }

        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            // The DataGridView covers the whole control, so it carries the menu too.
            grid.ContextMenuStrip = ContextMenuStrip;
            base.OnContextMenuStripChanged(e);
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle
    {
        Left
    }

    public enum AutoFilterCondition
    {
        Contains
    }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; }
        public bool AllowFocus { get; set; }
        public DefaultBoolean AllowGroup { get; set; }
        public DefaultBoolean AllowMerge { get; set; }
        public bool FixedWidth { get; set; }
        public bool ReadOnly { get; set; }
    }

    public class OptionsColumnFilter
    {
        public AutoFilterCondition AutoFilterCondition { get; set; }
    }

    public class GridColumn
    {
        private int visibleIndex = -1;
        private int groupIndex = -1;

        public string Name { get; set; }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public GridSummaryItem SummaryItem { get; } = new GridSummaryItem();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public ColumnFilterMode FilterMode { get; set; }
        public FixedStyle Fixed { get; set; }

        /// <summary>The view whose Columns holds this column.</summary>
        internal ColumnView View { get; set; }

        /// <summary>Setting true puts the column after the visible ones; false sets VisibleIndex -1.</summary>
        public bool Visible
        {
            get { return visibleIndex >= 0; }
            set
            {
                if (value != Visible)
                {
                    VisibleIndex = value ? int.MaxValue : -1;
                }
            }
        }

        /// <summary>The column's place among the visible columns; -1 when hidden.</summary>
        public int VisibleIndex
        {
            get { return visibleIndex; }
            set
            {
                if (View != null)
                {
                    View.SetColumnVisibleIndex(this, value);
                }
                else
                {
                    visibleIndex = value < 0 ? -1 : value;
                }
            }
        }

        /// <summary>The column's grouping level (-1: not grouped). Groups are shown flat, sorted first.</summary>
        public int GroupIndex
        {
            get { return groupIndex; }
            set
            {
                if (groupIndex == value)
                {
                    return;
                }
                groupIndex = value < 0 ? -1 : value;
                View?.OnLayoutChanged();
            }
        }

        internal int RawVisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value; }
        }
    }

    /// <summary>Sorts ascending by the column (the only order the program uses).</summary>
    public class GridColumnSortInfo
    {
        /// <summary>
        /// sortOrder is ignored in this stub; DevExpress keeps it and sorts descending for
        /// ColumnSortOrder.Descending.
        /// </summary>
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
        {
            Column = column;
        }

        internal GridColumn Column { get; }
    }

    public class GridColumnCollection : StandInCollection<GridColumn>
    {
        private readonly ColumnView view;

        internal GridColumnCollection(ColumnView view)
        {
            this.view = view;
        }

        /// <summary>The column with this FieldName, whatever the case; null when there is none.</summary>
        public GridColumn this[string fieldName]
        {
            get
            {
                foreach (GridColumn column in this)
                {
                    if (string.Equals(column.FieldName, fieldName, StringComparison.Ordinal))
                    {
                        return column;
                    }
                }
                foreach (GridColumn column in this)
                {
                    if (string.Equals(column.FieldName, fieldName, StringComparison.OrdinalIgnoreCase))
                    {
                        return column;
                    }
                }
                return null;
            }
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            item.View = view;
            base.InsertItem(index, item);
            // Places a column made visible before it was added (VisibleIndex int.MaxValue: last).
            view.SetColumnVisibleIndex(item, item.VisibleIndex);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        internal CustomColumnDisplayTextEventArgs(GridColumn column, object value, int rowHandle, string displayText)
        {
            Column = column;
            Value = value;
            RowHandle = rowHandle;
            DisplayText = displayText;
        }

        public GridColumn Column { get; }
        public object Value { get; }
        public int RowHandle { get; }
        public string DisplayText { get; set; }
    }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class BaseView : Component, ISupportInitialize
    {
        private int initCount;

        public string Name { get; set; }
        public GridControl GridControl { get; set; }

        internal bool IsInitializing => initCount > 0;

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseUp;

        internal void RaiseClick(EventArgs e) => Click?.Invoke(this, e);
        internal void RaiseDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);
        internal void RaiseMouseUp(MouseEventArgs e) => MouseUp?.Invoke(this, e);

        /// <summary>Tells the grid control to refill, when this view is the one it shows.</summary>
        internal void OnLayoutChanged()
        {
            if (GridControl != null && GridControl.MainView == this && initCount == 0)
            {
                GridControl.RefreshDataSource();
            }
        }

        void ISupportInitialize.BeginInit()
        {
            initCount++;
        }

        void ISupportInitialize.EndInit()
        {
            if (initCount > 0)
            {
                initCount--;
            }
            if (initCount == 0)
            {
                OnLayoutChanged();
            }
        }
    }

    /// <summary>A view of rows and columns; row handles are indexes in the bound DataTable's Rows.</summary>
    public class ColumnView : BaseView
    {
        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
        }

        public GridColumnCollection Columns { get; }
        public StandInCollection<GridColumnSortInfo> SortInfo { get; } = new StandInCollection<GridColumnSortInfo>();

        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;

        /// <summary>The focused row's handle; negative when no data row is focused.</summary>
        public int FocusedRowHandle { get; internal set; } = GridControl.InvalidRowHandle;

        public DataRow GetDataRow(int rowHandle)
        {
            DataTable table = GridControl != null ? GridControl.BoundTable : null;
            if (table == null || rowHandle < 0 || rowHandle >= table.Rows.Count)
            {
                return null;
            }
            DataRow row = table.Rows[rowHandle];
            if (row.RowState == DataRowState.Deleted || row.RowState == DataRowState.Detached)
            {
                return null;
            }
            return row;
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            DataRow row = GetDataRow(rowHandle);
            if (row == null)
            {
                return null;
            }
            DataColumn column = FindDataColumn(row.Table, fieldName);
            return column == null ? null : row[column];
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            return column == null ? null : GetRowCellValue(rowHandle, column.FieldName);
        }

        public object GetFocusedRowCellValue(string fieldName)
        {
            return GetRowCellValue(FocusedRowHandle, fieldName);
        }

        /// <summary>Marks the row deleted (DataRow.Delete); the bound table's event refills the grid.</summary>
        public void DeleteRow(int rowHandle)
        {
            GetDataRow(rowHandle)?.Delete();
        }

        private static DataColumn FindDataColumn(DataTable table, string fieldName)
        {
            if (table == null || string.IsNullOrEmpty(fieldName))
            {
                return null;
            }
            foreach (DataColumn column in table.Columns)
            {
                if (string.Equals(column.ColumnName, fieldName, StringComparison.Ordinal))
                {
                    return column;
                }
            }
            foreach (DataColumn column in table.Columns)
            {
                if (string.Equals(column.ColumnName, fieldName, StringComparison.OrdinalIgnoreCase))
                {
                    return column;
                }
            }
            return null;
        }

        /// <summary>Moves a column to a place among the visible columns (-1 hides it) and renumbers.</summary>
        internal void SetColumnVisibleIndex(GridColumn column, int index)
        {
            List<GridColumn> visible = new List<GridColumn>();
            foreach (GridColumn c in Columns)
            {
                if (c != column && c.RawVisibleIndex >= 0)
                {
                    visible.Add(c);
                }
            }
            List<GridColumn> ordered = OrderByVisibleIndex(visible);
            if (index >= 0)
            {
                ordered.Insert(Math.Min(index, ordered.Count), column);
            }
            else
            {
                column.RawVisibleIndex = -1;
            }
            for (int i = 0; i < ordered.Count; i++)
            {
                ordered[i].RawVisibleIndex = i;
            }
            OnLayoutChanged();
        }

        private List<GridColumn> OrderByVisibleIndex(List<GridColumn> columns)
        {
            List<GridColumn> ordered = new List<GridColumn>(columns);
            ordered.Sort(delegate (GridColumn a, GridColumn b)
            {
                int result = a.RawVisibleIndex.CompareTo(b.RawVisibleIndex);
                return result != 0 ? result : Columns.IndexOf(a).CompareTo(Columns.IndexOf(b));
            });
            return ordered;
        }

        internal List<GridColumn> GetShownColumns()
        {
            List<GridColumn> visible = new List<GridColumn>();
            foreach (GridColumn column in Columns)
            {
                if (column.RawVisibleIndex >= 0)
                {
                    visible.Add(column);
                }
            }
            return OrderByVisibleIndex(visible);
        }

        /// <summary>Grouped columns (by GroupIndex) first, then SortInfo; all ascending.</summary>
        private List<GridColumn> GetSortColumns()
        {
            List<GridColumn> grouped = new List<GridColumn>();
            foreach (GridColumn column in Columns)
            {
                if (column.GroupIndex >= 0)
                {
                    grouped.Add(column);
                }
            }
            grouped.Sort(delegate (GridColumn a, GridColumn b)
            {
                int result = a.GroupIndex.CompareTo(b.GroupIndex);
                return result != 0 ? result : Columns.IndexOf(a).CompareTo(Columns.IndexOf(b));
            });

            List<GridColumn> sort = new List<GridColumn>(grouped);
            foreach (GridColumnSortInfo info in SortInfo)
            {
                if (info.Column != null && !grouped.Contains(info.Column))
                {
                    sort.Add(info.Column);
                }
            }
            return sort;
        }

        internal List<int> GetShownRowHandles(DataTable table)
        {
            List<int> handles = new List<int>();
            if (table == null)
            {
                return handles;
            }
            for (int i = 0; i < table.Rows.Count; i++)
            {
                DataRowState state = table.Rows[i].RowState;
                if (state != DataRowState.Deleted && state != DataRowState.Detached)
                {
                    handles.Add(i);
                }
            }

            List<DataColumn> sortColumns = new List<DataColumn>();
            foreach (GridColumn sortColumn in GetSortColumns())
            {
                DataColumn column = FindDataColumn(table, sortColumn.FieldName);
                if (column != null)
                {
                    sortColumns.Add(column);
                }
            }
            if (sortColumns.Count > 0)
            {
                handles.Sort(delegate (int a, int b)
                {
                    foreach (DataColumn column in sortColumns)
                    {
                        int result = CompareValues(table.Rows[a][column], table.Rows[b][column]);
                        if (result != 0)
                        {
                            return result;
                        }
                    }
                    return a.CompareTo(b);
                });
            }
            return handles;
        }

        private static int CompareValues(object a, object b)
        {
            bool aEmpty = a == null || a is DBNull;
            bool bEmpty = b == null || b is DBNull;
            if (aEmpty || bEmpty)
            {
                return aEmpty == bEmpty ? 0 : (aEmpty ? -1 : 1);
            }
            if (a.GetType() == b.GetType() && a is IComparable)
            {
                return ((IComparable)a).CompareTo(b);
            }
            return string.Compare(PlainText(a), PlainText(b), StringComparison.CurrentCulture);
        }

        private static string PlainText(object value)
        {
            if (value == null || value is DBNull)
            {
                return "";
            }
            IFormattable formattable = value as IFormattable;
            return formattable != null ? formattable.ToString(null, CultureInfo.CurrentCulture) : value.ToString();
        }

        /// <summary>The cell's plain text, passed through CustomColumnDisplayText; a throwing handler leaves the plain text.</summary>
        internal string GetShownText(int rowHandle, GridColumn column)
        {
            object value = GetRowCellValue(rowHandle, column);
            string text = PlainText(value);
            CustomColumnDisplayTextEventHandler handler = CustomColumnDisplayText;
            if (handler == null)
            {
                return text;
            }
            CustomColumnDisplayTextEventArgs e = new CustomColumnDisplayTextEventArgs(column, value, rowHandle, text);
            try
            {
                handler(this, e);
                return e.DisplayText ?? "";
            }
            catch (Exception)
            {
                return text;
            }
        }

        internal virtual RepositoryItem GetCellEditor(int rowHandle, GridColumn column)
        {
            return column.ColumnEdit;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GroupFooterShowMode
    {
        Hidden
    }

    public enum GroupDrawMode
    {
        Standard
    }

    public enum GridMultiSelectMode
    {
        CellSelect
    }

    public class CustomRowCellEditEventArgs : EventArgs
    {
        internal CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem repositoryItem)
        {
            RowHandle = rowHandle;
            Column = column;
            RepositoryItem = repositoryItem;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public RepositoryItem RepositoryItem { get; set; }
    }

    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

    public class GridOptionsView
    {
        public bool AllowCellMerge { get; set; }
        public bool ColumnAutoWidth { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public GroupDrawMode GroupDrawMode { get; set; }
        public bool RowAutoHeight { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        /// <summary>
        /// No group panel exists here; in DevExpress this is true by default and shows a panel
        /// above the headers that columns are dragged onto to group by them.
        /// </summary>
        public bool ShowGroupPanel { get; set; }
    }

    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
    }

    /// <summary>The view's appearance settings; only stored.</summary>
    public class GridViewAppearances
    {
        public AppearanceObject BandPanel { get; } = new AppearanceObject();
        public AppearanceObject BandPanelBackground { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButton { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButtonActive { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject FilterCloseButton { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject FixedLine { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupButton { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanelBackground { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject RowSeparator { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject TopNewRow { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
    }

    public class GridView : ColumnView
    {
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public StandInCollection<GridSummaryItem> GroupSummary { get; } = new StandInCollection<GridSummaryItem>();
        public int GroupCount { get; set; }
        public GroupFooterShowMode GroupFooterShowMode { get; set; }
        public string GroupFormat { get; set; }
        public object Images { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }

        /// <summary>Raised for each shown cell; the chosen RepositoryItem decides whether it is a button.</summary>
        public event CustomRowCellEditEventHandler CustomRowCellEdit;

        /// <summary>What is at a point given in GridControl client coordinates.</summary>
        public GridHitInfo CalcHitInfo(Point point)
        {
            return GridControl != null ? GridControl.CalcHitInfo(point) : new GridHitInfo { RowHandle = GridControl.InvalidRowHandle };
        }

        /// <summary>Groups are shown flat, so this only makes sure every row is shown.</summary>
        public void ExpandAllGroups()
        {
            GridControl?.RefreshIfPending();
        }

        internal override RepositoryItem GetCellEditor(int rowHandle, GridColumn column)
        {
            RepositoryItem item = column.ColumnEdit;
            CustomRowCellEditEventHandler handler = CustomRowCellEdit;
            if (handler == null)
            {
                return item;
            }
            CustomRowCellEditEventArgs e = new CustomRowCellEditEventArgs(rowHandle, column, item);
            try
            {
                handler(this, e);
                return e.RepositoryItem;
            }
            catch (Exception)
            {
                return item;
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        /// <summary>
        /// Only the row handle is filled in this stub; DevExpress's GridHitInfo also reports the
        /// column and the kind of element hit, such as a header or a row cell.
        /// </summary>
        public int RowHandle { get; internal set; }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class GridBandOptions
    {
        public bool AllowHotTrack { get; set; }
        public bool AllowMove { get; set; }
        public bool AllowPress { get; set; }
        public bool AllowSize { get; set; }
    }

    public class BandedGridColumn : GridColumn
    {
    }

    /// <summary>A caption over a group of columns; only stored (the columns are shown flat).</summary>
    public class GridBand
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public FixedStyle Fixed { get; set; }
        public StandInCollection<BandedGridColumn> Columns { get; } = new StandInCollection<BandedGridColumn>();
        public GridBandOptions OptionsBand { get; } = new GridBandOptions();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
    }

    public class BandedGridView : GridView
    {
        public StandInCollection<GridBand> Bands { get; } = new StandInCollection<GridBand>();
    }
}
