// Stand-in for DevExpress WinForms 9.2, written for this project: DevExpress.XtraGrid, the grid
// the program uses. A GridControl shows its MainView (a GridView) over a DataTable or DataView
// in a DataGridView; a row handle is the row's index in the grid's DataView.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items)
        {
            foreach (RepositoryItem item in items) Add(item);
        }
    }
}

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;

        internal readonly DataGridView Grid = new DataGridView();
        internal readonly Panel Footer = new Panel();
        readonly ControlNavigator navigator;
        readonly RepositoryItemCollection repositoryItems = new RepositoryItemCollection();
        readonly ViewRepositoryCollection viewCollection = new ViewRepositoryCollection();
        object dataSource;
        BaseView mainView;
        DataView dataView;
        internal int InitCount;

        public GridControl()
        {
            Grid.Dock = DockStyle.Fill;
            Grid.RightToLeft = RightToLeft.No;
            Grid.AutoGenerateColumns = false;
            Grid.AllowUserToAddRows = false;
            Grid.AllowUserToDeleteRows = false;
            Grid.MultiSelect = false;
            Grid.BackgroundColor = SystemColors.Window;
            Grid.BorderStyle = BorderStyle.None;
            Grid.BindingContext = new BindingContext();
            Grid.Click += delegate(object s, EventArgs e) { OnClick(e); };
            Footer.Dock = DockStyle.Bottom;
            Footer.Height = 20;
            Footer.Visible = false;
            Footer.RightToLeft = RightToLeft.No;
            navigator = new ControlNavigator(this);
            Controls.Add(Grid);
            Controls.Add(Footer);
            Controls.Add(navigator.Strip);
        }
        protected override Size DefaultSize { get { return new Size(400, 200); } }

        /// <summary>A DataTable or DataView (or a list source giving one).</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                Bind();
            }
        }
        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null) value.GridControl = this;
                Bind();
            }
        }
        public ControlNavigator EmbeddedNavigator { get { return navigator; } }
        public bool UseEmbeddedNavigator
        {
            get { return navigator.Strip.Visible; }
            set { navigator.Strip.Visible = value; }
        }
        public RepositoryItemCollection RepositoryItems { get { return repositoryItems; } }
        public ViewRepositoryCollection ViewCollection { get { return viewCollection; } }
        public void BeginInit() { InitCount++; }
        public void EndInit()
        {
            if (--InitCount <= 0)
            {
                InitCount = 0;
                Bind();
            }
        }
        public void RefreshDataSource() { Bind(); }

        internal DataView DataView { get { return dataView; } }

        void Bind()
        {
            DataView old = dataView;
            dataView = ToDataView(dataSource, old);
            ColumnView view = mainView as ColumnView;
            if (view != null && view.GridControl == this) view.OnDataSourceChanged();
        }
        /// <summary>
        /// Unlike DevExpress, which binds any list and picks a DataSet's table through DataMember,
        /// this stub reads only a DataView, a DataTable, the first table of a DataSet, or a list
        /// source that gives a DataView; anything else leaves the grid with no view and no rows. A
        /// DataTable that the current view already wraps keeps that view, so its sort survives a
        /// rebind.
        /// </summary>
        static DataView ToDataView(object source, DataView old)
        {
            DataView view = source as DataView;
            if (view != null) return view;
            DataTable table = source as DataTable;
            DataSet set = source as DataSet;
            if (table == null && set != null && set.Tables.Count > 0) table = set.Tables[0];
            if (table != null) return old != null && old.Table == table ? old : new DataView(table);
            IListSource list = source as IListSource;
            return list == null ? null : list.GetList() as DataView;
        }
        internal void DoNavigatorAction(NavigatorButtonType type)
        {
            ColumnView view = mainView as ColumnView;
            if (view == null) return;
            int page = Math.Max(1, Grid.DisplayedRowCount(false));
            switch (type)
            {
                case NavigatorButtonType.First: view.FocusedRowHandle = 0; break;
                case NavigatorButtonType.PrevPage: view.FocusedRowHandle = Math.Max(0, view.FocusedRowHandle - page); break;
                case NavigatorButtonType.Prev: view.FocusedRowHandle = Math.Max(0, view.FocusedRowHandle - 1); break;
                case NavigatorButtonType.Next: view.FocusedRowHandle = view.FocusedRowHandle + 1; break;
                case NavigatorButtonType.NextPage: view.FocusedRowHandle = view.FocusedRowHandle + page; break;
                case NavigatorButtonType.Last: view.MoveLast(); break;
                case NavigatorButtonType.EndEdit: view.UpdateCurrentRow(); break;
                case NavigatorButtonType.CancelEdit: Grid.CancelEdit(); break;
                case NavigatorButtonType.Remove:
                    DataRow row = view.GetDataRow(view.FocusedRowHandle);
                    if (row != null) row.Delete();
                    break;
                case NavigatorButtonType.Append:
                    if (dataView == null) break;
                    DataRowView added = dataView.AddNew();
                    try
                    {
                        added.EndEdit();
                        view.MoveLast();
                    }
                    catch (DataException) { added.CancelEdit(); }
                    break;
            }
        }
    }

    public class ViewRepositoryCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views)
        {
            foreach (BaseView view in views) Add(view);
        }
    }

    /// <summary>A summary over the rows of a view (footer or group summary).</summary>
    public class GridSummaryItem
    {
        string fieldName;
        public GridSummaryItem() { SummaryType = SummaryItemType.None; }
        public SummaryItemType SummaryType { get; set; }
        public string DisplayFormat { get; set; }
        public string FieldName
        {
            get { return string.IsNullOrEmpty(fieldName) && Column != null ? Column.FieldName : fieldName; }
            set { fieldName = value; }
        }
        internal GridColumn Column;
        internal ColumnView View;
        /// <summary>The summary computed over the view's rows now.</summary>
        public object SummaryValue
        {
            get
            {
                ColumnView view = View ?? (Column == null ? null : Column.View);
                return view == null ? null : view.CalcSummary(SummaryType, FieldName);
            }
        }
        internal string SummaryText
        {
            get
            {
                if (SummaryType == SummaryItemType.None) return "";
                string format = string.IsNullOrEmpty(DisplayFormat) ? "{0}" : DisplayFormat;
                try { return string.Format(format, SummaryValue); }
                catch (FormatException) { return format; }
            }
        }
    }

    public class GridColumnSummaryItem : GridSummaryItem { }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        /// <summary>
        /// showInColumn is ignored here, while DevExpress shows the group summary under that
        /// column; this stub draws no groups, so group summaries are never displayed.
        /// </summary>
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInColumn, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            DisplayFormat = displayFormat;
        }
    }

    public class GridGroupSummaryItemCollection : Collection<GridSummaryItem>
    {
        readonly ColumnView view;
        internal GridGroupSummaryItemCollection(ColumnView view) { this.view = view; }
        public void AddRange(GridSummaryItem[] items)
        {
            foreach (GridSummaryItem item in items) Add(item);
        }
        protected override void InsertItem(int index, GridSummaryItem item)
        {
            item.View = view;
            base.InsertItem(index, item);
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        readonly GridColumn column;
        bool allowEdit = true, readOnly;
        internal OptionsColumn(GridColumn column) { this.column = column; }
        public bool AllowEdit { get { return allowEdit; } set { allowEdit = value; column.OnChanged(true); } }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; column.OnChanged(true); } }
    }

    /// <summary>A grid column: the FieldName it shows, its caption, order and in-cell editor.</summary>
    public class GridColumn : Component
    {
        readonly OptionsColumn optionsColumn;
        readonly GridColumnSummaryItem summaryItem = new GridColumnSummaryItem();
        string caption, fieldName = "";
        int visibleIndex = -1, width = 75;
        RepositoryItem columnEdit;
        internal ColumnView View;

        public GridColumn()
        {
            optionsColumn = new OptionsColumn(this);
            summaryItem.Column = this;
        }
        public string Name { get; set; }
        public string Caption
        {
            get { return string.IsNullOrEmpty(caption) ? fieldName : caption; }
            set { caption = value; OnChanged(false); }
        }
        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; OnChanged(true); } }
        /// <summary>Position among the shown columns; -1 hides the column.</summary>
        public int VisibleIndex { get { return visibleIndex; } set { visibleIndex = value < 0 ? -1 : value; OnChanged(true); } }
        public bool Visible
        {
            get { return visibleIndex >= 0; }
            set
            {
                if (value == Visible) return;
                VisibleIndex = value ? (View == null ? 0 : View.Columns.Max(c => c.VisibleIndex) + 1) : -1;
            }
        }
        public int Width { get { return width; } set { width = value; OnChanged(false); } }
        public RepositoryItem ColumnEdit { get { return columnEdit; } set { columnEdit = value; OnChanged(true); } }
        /// <summary>
        /// GroupIndex is only stored: this stub never groups rows by it, whereas in DevExpress a
        /// non-negative value groups the view by this column.
        /// </summary>
        public int GroupIndex { get; set; }
        public OptionsColumn OptionsColumn { get { return optionsColumn; } }
        public GridColumnSummaryItem SummaryItem { get { return summaryItem; } }
        public string SummaryText { get { return summaryItem.SummaryText; } }
        /// <summary>The data type of the bound field (object when unknown).</summary>
        public Type ColumnType
        {
            get
            {
                DataView data = View == null ? null : View.DataView;
                return data != null && data.Table.Columns.Contains(fieldName) ? data.Table.Columns[fieldName].DataType : typeof(object);
            }
        }
        internal void OnChanged(bool layout)
        {
            if (View != null) View.OnColumnChanged(this, layout);
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }
        /// <summary>The column showing the field, or null.</summary>
        public GridColumn this[string fieldName]
        {
            get { return this.FirstOrDefault(c => c.FieldName == fieldName); }
        }
        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn column in columns) Add(column);
        }
        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            item.View = view;
            view.OnColumnChanged(item, true);
        }
        protected override void RemoveItem(int index)
        {
            GridColumn item = this[index];
            base.RemoveItem(index);
            item.View = null;
            view.OnColumnChanged(item, true);
        }
    }

    /// <summary>The shown columns in VisibleIndex order.</summary>
    public class GridColumnReadOnlyCollection : ReadOnlyCollection<GridColumn>
    {
        internal GridColumnReadOnlyCollection(IList<GridColumn> columns) : base(columns) { }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
        {
            Column = column;
            SortOrder = sortOrder;
        }
        public GridColumn Column { get; private set; }
        public ColumnSortOrder SortOrder { get; private set; }
    }

    public class GridColumnSortInfoCollection : Collection<GridColumnSortInfo>
    {
        readonly ColumnView view;
        internal GridColumnSortInfoCollection(ColumnView view) { this.view = view; }
        /// <summary>
        /// Only AddRange re-sorts the data. Add, Insert, Remove and Clear leave the DataView's sort
        /// as it was, and ApplySort returns early on an empty collection, so clearing the
        /// collection does not undo a sort. In DevExpress any change to SortInfo re-sorts the view.
        /// </summary>
        public void AddRange(GridColumnSortInfo[] infos)
        {
            foreach (GridColumnSortInfo info in infos) Items.Add(info);
            view.ApplySort();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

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

    /// <summary>A cell about to be drawn; DisplayText may be replaced.</summary>
    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(int rowHandle, GridColumn column, object cellValue, string displayText)
        {
            RowHandle = rowHandle;
            Column = column;
            CellValue = cellValue;
            DisplayText = displayText;
        }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public string DisplayText { get; set; }
    }

    public class BaseView : Component, ISupportInitialize
    {
        GridControl gridControl;
        internal int InitCount;

        public string Name { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (gridControl == value) return;
                gridControl = value;
                OnGridControlChanged();
            }
        }
        public virtual int RowCount { get { return 0; } }
        public void BeginInit() { InitCount++; }
        public void EndInit()
        {
            if (--InitCount <= 0)
            {
                InitCount = 0;
                OnEndInit();
            }
        }
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;

        internal virtual void OnGridControlChanged() { }
        internal virtual void OnEndInit() { }
        internal void RaiseDoubleClick(EventArgs e)
        {
            if (DoubleClick != null) DoubleClick(this, e);
        }
        internal void RaiseKeyDown(KeyEventArgs e)
        {
            if (KeyDown != null) KeyDown(this, e);
        }
    }

    /// <summary>Rows and columns over the grid's DataView: the focused row and cell access.</summary>
    public class ColumnView : BaseView
    {
        readonly GridColumnCollection columns;
        readonly GridColumnSortInfoCollection sortInfo;
        DataView hooked;
        DataGridView wired;
        int focusedRow = GridControl.InvalidRowHandle;
        GridColumn focusedColumn;
        bool syncing;

        public ColumnView()
        {
            columns = new GridColumnCollection(this);
            sortInfo = new GridColumnSortInfoCollection(this);
        }
        public GridColumnCollection Columns { get { return columns; } }
        public GridColumnSortInfoCollection SortInfo { get { return sortInfo; } }
        public GridColumnReadOnlyCollection VisibleColumns
        {
            get { return new GridColumnReadOnlyCollection(columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList()); }
        }
        public override int RowCount { get { return DataView == null ? 0 : DataView.Count; } }
        internal DataView DataView { get { return GridControl == null ? null : GridControl.DataView; } }
        DataGridView Grid { get { return GridControl == null ? null : GridControl.Grid; } }

        public event CellValueChangedEventHandler CellValueChanged;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;

        /// <summary>The focused row's handle; GridControl.InvalidRowHandle when there is none.</summary>
        public int FocusedRowHandle
        {
            get { return focusedRow; }
            set { SetFocusedRow(value, true); }
        }
        public GridColumn FocusedColumn
        {
            get
            {
                DataGridView grid = Grid;
                if (grid != null && grid.CurrentCell != null)
                {
                    GridColumn column = grid.Columns[grid.CurrentCell.ColumnIndex].Tag as GridColumn;
                    if (column != null) return column;
                }
                return focusedColumn;
            }
            set
            {
                focusedColumn = value;
                PushFocus();
            }
        }

        public DataRow GetDataRow(int rowHandle)
        {
            DataView data = DataView;
            return data != null && rowHandle >= 0 && rowHandle < data.Count ? data[rowHandle].Row : null;
        }
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            DataRow row = GetDataRow(rowHandle);
            return row != null && fieldName != null && row.Table.Columns.Contains(fieldName) ? row[fieldName] : null;
        }
        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            return column == null ? null : GetRowCellValue(rowHandle, column.FieldName);
        }
        /// <summary>The cell's text as shown: lookup values as their display text.</summary>
        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            return column == null ? "" : GetDisplayText(column, GetRowCellValue(rowHandle, column));
        }
        public string GetRowCellDisplayText(int rowHandle, string fieldName)
        {
            GridColumn column = columns[fieldName];
            return column != null ? GetRowCellDisplayText(rowHandle, column) : GetDisplayText(null, GetRowCellValue(rowHandle, fieldName));
        }
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            SetCellValue(rowHandle, columns[fieldName], fieldName, value);
        }
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column != null) SetCellValue(rowHandle, column, column.FieldName, value);
        }
        public void SetFocusedRowCellValue(GridColumn column, object value) { SetRowCellValue(focusedRow, column, value); }
        public void SetFocusedRowCellValue(string fieldName, object value) { SetRowCellValue(focusedRow, fieldName, value); }

        /// <summary>Writes the value into the row (null as DBNull) and raises CellValueChanged.</summary>
        void SetCellValue(int rowHandle, GridColumn column, string fieldName, object value)
        {
            DataRow row = GetDataRow(rowHandle);
            if (row == null || !row.Table.Columns.Contains(fieldName)) return;
            row[fieldName] = value ?? DBNull.Value;
            if (CellValueChanged != null) CellValueChanged(this, new CellValueChangedEventArgs(rowHandle, column, value));
            InvalidateFooter();
        }
        /// <summary>Commits the focused row's edits to the data source.</summary>
        public bool UpdateCurrentRow()
        {
            DataGridView grid = Grid;
            try
            {
                if (grid != null && grid.IsCurrentCellInEditMode && !syncing) grid.EndEdit();
                DataRow row = GetDataRow(focusedRow);
                if (row != null && row.HasVersion(DataRowVersion.Proposed)) row.EndEdit();
                return true;
            }
            catch (Exception e)
            {
                if (e is DataException || e is InvalidOperationException || e is ArgumentException) return false;
                throw;
            }
        }
        public void MoveLast() { FocusedRowHandle = RowCount - 1; }
        public int LocateByDisplayText(int startRowHandle, GridColumn column, string text)
        {
            for (int i = Math.Max(0, startRowHandle); i < RowCount; i++)
                if (GetRowCellDisplayText(i, column) == text) return i;
            return GridControl.InvalidRowHandle;
        }
        /// <summary>Makes a shown column for every field of the data source.</summary>
        public void PopulateColumns()
        {
            DataView data = DataView;
            if (data == null) return;
            columns.Clear();
            foreach (DataColumn c in data.Table.Columns)
                columns.Add(new GridColumn { FieldName = c.ColumnName, Name = "col" + c.ColumnName, VisibleIndex = columns.Count });
        }

        internal string GetDisplayText(GridColumn column, object value)
        {
            if (column != null && column.ColumnEdit != null) return column.ColumnEdit.GetDisplayText(value);
            if (value is DateTime) return DateEdit.Format((DateTime)value);
            return value == null || value is DBNull ? "" : Convert.ToString(value);
        }
        internal object CalcSummary(SummaryItemType type, string fieldName)
        {
            DataView data = DataView;
            if (type == SummaryItemType.Count) return data == null ? 0 : data.Count;
            // A Custom summary gives null here; DevExpress instead raises GridView's
            // CustomSummaryCalculate event to get the value.
            if (type == SummaryItemType.None || type == SummaryItemType.Custom) return null;
            decimal sum = 0, min = decimal.MaxValue, max = decimal.MinValue;
            int n = 0;
            if (data != null && fieldName != null && data.Table.Columns.Contains(fieldName))
            {
                foreach (DataRowView row in data)
                {
                    object v = row[fieldName];
                    if (v is DBNull) continue;
                    decimal d;
                    // Only values that convert to decimal are counted, so Min, Max and Average of
                    // a date or text column give null and Sum gives 0, whereas DevExpress also
                    // finds the minimum and maximum of dates and strings.
                    try { d = Convert.ToDecimal(v); }
                    catch (Exception e) when (e is FormatException || e is InvalidCastException) { continue; }
                    sum += d;
                    min = Math.Min(min, d);
                    max = Math.Max(max, d);
                    n++;
                }
            }
            switch (type)
            {
                case SummaryItemType.Sum: return sum;
                case SummaryItemType.Average: return n == 0 ? null : (object)(sum / n);
                case SummaryItemType.Min: return n == 0 ? null : (object)min;
                default: return n == 0 ? null : (object)max;
            }
        }
        internal void ApplySort()
        {
            DataView data = DataView;
            if (data == null || sortInfo.Count == 0) return;
            data.Sort = string.Join(", ", sortInfo.Select(s => "[" + s.Column.FieldName + "]" + (s.SortOrder == ColumnSortOrder.Descending ? " DESC" : " ASC")));
        }

        void SetFocusedRow(int rowHandle, bool push)
        {
            int count = RowCount;
            if (count == 0) rowHandle = GridControl.InvalidRowHandle;
            else if (rowHandle != GridControl.InvalidRowHandle) rowHandle = Math.Max(0, Math.Min(rowHandle, count - 1));
            int prev = focusedRow;
            focusedRow = rowHandle;
            if (push) PushFocus();
            if (prev != rowHandle && FocusedRowChanged != null) FocusedRowChanged(this, new FocusedRowChangedEventArgs(prev, rowHandle));
        }
        /// <summary>Moves the DataGridView's current cell to the focused row and column.</summary>
        void PushFocus()
        {
            DataGridView grid = Grid;
            if (grid == null || syncing || focusedRow < 0 || focusedRow >= grid.Rows.Count || grid.Columns.Count == 0) return;
            int col = 0;
            for (int i = 0; i < grid.Columns.Count; i++)
                if (grid.Columns[i].Tag == focusedColumn && focusedColumn != null) col = i;
            if (grid.CurrentCell != null && grid.CurrentCell.RowIndex == focusedRow && (focusedColumn == null || grid.CurrentCell.ColumnIndex == col)) return;
            syncing = true;
            try { grid.CurrentCell = grid.Rows[focusedRow].Cells[col]; }
            catch (InvalidOperationException) { }
            finally { syncing = false; }
        }
        void ClampFocus()
        {
            int count = RowCount;
            if (count == 0) SetFocusedRow(GridControl.InvalidRowHandle, false);
            else if (focusedRow < 0) SetFocusedRow(0, false);
            else if (focusedRow >= count) SetFocusedRow(count - 1, false);
        }

        internal void OnDataSourceChanged()
        {
            DataView data = DataView;
            if (hooked != data)
            {
                if (hooked != null) hooked.ListChanged -= OnListChanged;
                hooked = data;
                if (data != null) data.ListChanged += OnListChanged;
            }
            if (data != null && columns.Count == 0) PopulateColumns();
            ApplySort();
            RebuildGrid();
            ClampFocus();
            PushFocus();
            InvalidateFooter();
        }
        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType != ListChangedType.ItemChanged) ClampFocus();
            InvalidateFooter();
        }
        internal override void OnGridControlChanged()
        {
            if (GridControl != null && GridControl.MainView == this) OnDataSourceChanged();
        }
        internal override void OnEndInit() { RebuildGrid(); }
        internal void OnColumnChanged(GridColumn column, bool layout)
        {
            DataGridView grid = Grid;
            if (grid == null || GridControl.MainView != this || InitCount > 0 || GridControl.InitCount > 0) return;
            if (layout)
            {
                RebuildGrid();
                return;
            }
            foreach (DataGridViewColumn c in grid.Columns)
            {
                if (c.Tag != column) continue;
                c.HeaderText = column.Caption;
                if (column.Width > 0) c.Width = column.Width;
            }
            InvalidateFooter();
        }
        internal void InvalidateFooter()
        {
            if (GridControl != null) GridControl.Footer.Invalidate();
        }

        /// <summary>Remakes the DataGridView's columns from the shown columns and binds the DataView.</summary>
        internal virtual void RebuildGrid()
        {
            DataGridView grid = Grid;
            if (grid == null || GridControl.MainView != this || InitCount > 0 || GridControl.InitCount > 0) return;
            Wire(grid);
            syncing = true;
            try
            {
                grid.DataSource = null;
                grid.Columns.Clear();
                foreach (GridColumn column in VisibleColumns)
                {
                    // Every column gets a text box cell whatever its ColumnEdit, so lookup, combo
                    // and date values are typed as text rather than picked from a popup or
                    // calendar as in DevExpress.
                    DataGridViewColumn c = new DataGridViewTextBoxColumn();
                    // Cells are unbound: they show the row's value (CellFormatting) and an edit is
                    // written to the row by the view (CellValidating), the same on Mono and .NET.
                    c.ValueType = typeof(string);
                    c.HeaderText = column.Caption;
                    c.Name = column.Name;
                    c.Tag = column;
                    if (column.Width > 0) c.Width = column.Width;
                    c.SortMode = DataGridViewColumnSortMode.Programmatic;
                    grid.Columns.Add(c);
                }
                ApplyOptions(grid);
                grid.DataSource = DataView;
            }
            finally { syncing = false; }
            PushFocus();
        }
        internal virtual void ApplyOptions(DataGridView grid) { }
        internal virtual bool CanEdit(GridColumn column)
        {
            return column.OptionsColumn.AllowEdit && !column.OptionsColumn.ReadOnly;
        }
        internal static bool IsCheckColumn(GridColumn column)
        {
            return column.ColumnEdit is RepositoryItemCheckEdit || (column.ColumnEdit == null && column.ColumnType == typeof(bool));
        }
        static bool IsChecked(GridColumn column, object value)
        {
            RepositoryItemCheckEdit check = column.ColumnEdit as RepositoryItemCheckEdit;
            return check == null ? value is bool && (bool)value : Equals(value, check.ValueChecked);
        }

        void Wire(DataGridView grid)
        {
            if (wired == grid) return;
            wired = grid;
            // A grid keeps the handlers of every view it has shown: only its MainView's act.
            grid.CurrentCellChanged += delegate
            {
                if (!Shows(grid) || syncing || grid.CurrentCell == null) return;
                focusedColumn = grid.Columns[grid.CurrentCell.ColumnIndex].Tag as GridColumn;
                SetFocusedRow(grid.CurrentCell.RowIndex, false);
            };
            grid.CellValidating += delegate(object s, DataGridViewCellValidatingEventArgs e) { if (Shows(grid)) OnCellValidating(grid, e); };
            grid.ColumnHeaderMouseClick += delegate(object s, DataGridViewCellMouseEventArgs e)
            {
                DataGridViewColumn c = grid.Columns[e.ColumnIndex];
                GridColumn column = c.Tag as GridColumn;
                DataView data = DataView;
                if (!Shows(grid) || column == null || data == null || !data.Table.Columns.Contains(column.FieldName)) return;
                bool ascending = c.HeaderCell.SortGlyphDirection != SortOrder.Ascending;
                // The header click replaces the whole DataView sort with this one column and
                // leaves SortInfo unchanged; in DevExpress a header click updates SortInfo, and
                // Shift+click adds the column to the existing sort.
                data.Sort = "[" + column.FieldName + "]" + (ascending ? " ASC" : " DESC");
                foreach (DataGridViewColumn other in grid.Columns) other.HeaderCell.SortGlyphDirection = SortOrder.None;
                c.HeaderCell.SortGlyphDirection = ascending ? SortOrder.Ascending : SortOrder.Descending;
            };
            grid.CellClick += delegate(object s, DataGridViewCellEventArgs e)
            {
                // Check box cells are read-only in the DataGridView: a click toggles the value here.
                GridColumn column = e.RowIndex < 0 || e.ColumnIndex < 0 ? null : grid.Columns[e.ColumnIndex].Tag as GridColumn;
                if (!Shows(grid) || column == null || !IsCheckColumn(column) || !CanEdit(column)) return;
                RepositoryItemCheckEdit check = column.ColumnEdit as RepositoryItemCheckEdit;
                bool on = IsChecked(column, GetRowCellValue(e.RowIndex, column));
                SetRowCellValue(e.RowIndex, column, check == null ? !on : on ? check.ValueUnchecked : check.ValueChecked);
            };
            grid.CellFormatting += delegate(object s, DataGridViewCellFormattingEventArgs e) { if (Shows(grid)) OnCellFormatting(grid, e); };
            grid.CellPainting += delegate(object s, DataGridViewCellPaintingEventArgs e)
            {
                GridColumn column = e.RowIndex < 0 || e.ColumnIndex < 0 ? null : grid.Columns[e.ColumnIndex].Tag as GridColumn;
                if (!Shows(grid) || column == null || !IsCheckColumn(column)) return;
                e.Paint(e.CellBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
                Rectangle box = new Rectangle(e.CellBounds.X + (e.CellBounds.Width - 13) / 2, e.CellBounds.Y + (e.CellBounds.Height - 13) / 2, 13, 13);
                ControlPaint.DrawCheckBox(e.Graphics, box, ButtonState.Flat | (IsChecked(column, GetRowCellValue(e.RowIndex, column)) ? ButtonState.Checked : ButtonState.Normal));
                e.Handled = true;
            };
            grid.RowPostPaint += delegate(object s, DataGridViewRowPostPaintEventArgs e) { if (Shows(grid)) OnRowPostPaint(grid, e); };
            grid.DataError += delegate(object s, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; };
            grid.DoubleClick += delegate(object s, EventArgs e) { if (Shows(grid)) RaiseDoubleClick(e); };
            grid.KeyDown += delegate(object s, KeyEventArgs e) { if (Shows(grid)) RaiseKeyDown(e); };
            grid.Scroll += delegate { InvalidateFooter(); };
            grid.ColumnWidthChanged += delegate { InvalidateFooter(); };
            GridControl.Footer.Paint += delegate(object s, PaintEventArgs e) { if (Shows(grid)) OnFooterPaint(grid, e); };
        }

        bool Shows(DataGridView grid)
        {
            return GridControl != null && GridControl.Grid == grid && GridControl.MainView == this;
        }

        /// <summary>The typed text as a value of the column (a lookup's text as its value).</summary>
        object ParseCell(GridColumn column, object formatted)
        {
            string text = formatted as string;
            if (text == null) return formatted;
            RepositoryItemLookUpEditBase lookup = column.ColumnEdit as RepositoryItemLookUpEditBase;
            if (lookup != null)
            {
                DataRowView row = lookup.FindRowByText(text);
                if (row != null && row.DataView.Table.Columns.Contains(lookup.ValueMember)) return row[lookup.ValueMember];
            }
            if (text.Length == 0) return DBNull.Value;
            Type type = column.ColumnType;
            if (type == typeof(string) || type == typeof(object)) return text;
            try { return TypeDescriptor.GetConverter(type).ConvertFromString(text); }
            catch (Exception) { return text; }
        }
        void OnCellValidating(DataGridView grid, DataGridViewCellValidatingEventArgs e)
        {
            GridColumn column = grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (column == null || !grid.IsCurrentCellInEditMode) return;
            // Only a changed cell is validated and written, as in the grid an unchanged editor is not.
            if (Convert.ToString(e.FormattedValue) == GetDisplayText(column, GetRowCellValue(e.RowIndex, column))) return;
            object value = ParseCell(column, e.FormattedValue);
            DataGridViewCell cell = grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
            syncing = true;
            try
            {
                if (column.ColumnEdit != null)
                {
                    BaseEdit editor = column.ColumnEdit.InplaceEditor;
                    editor.EditValue = value is DBNull ? null : value;
                    CancelEventArgs cancel = new CancelEventArgs();
                    column.ColumnEdit.RaiseValidating(editor, cancel);
                    if (cancel.Cancel)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                BaseContainerValidateEditorEventArgs args = new BaseContainerValidateEditorEventArgs(value);
                if (ValidatingEditor != null) ValidatingEditor(this, args);
                string error = args.Valid ? null : args.ErrorText ?? "";
                if (error == null)
                {
                    try { SetCellValue(e.RowIndex, column, column.FieldName, args.Value); }
                    catch (Exception x) when (x is ArgumentException || x is FormatException || x is InvalidCastException || x is DataException)
                    {
                        error = x.Message;
                    }
                }
                cell.ErrorText = error ?? "";
                e.Cancel = error != null;
            }
            finally { syncing = false; }
        }
        void OnCellFormatting(DataGridView grid, DataGridViewCellFormattingEventArgs e)
        {
            GridColumn column = grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (column == null || e.RowIndex < 0) return;
            GridView gridView = this as GridView;
            object value = GetRowCellValue(e.RowIndex, column);
            if (IsCheckColumn(column))
            {
                e.Value = "";
                e.FormattingApplied = true;
            }
            else
            {
                string text = GetDisplayText(column, value);
                if (gridView != null) text = gridView.CustomDrawText(e.RowIndex, column, value, text);
                e.Value = text;
                e.FormattingApplied = true;
            }
            if (gridView != null) gridView.ApplyRowStyle(e.RowIndex, e.CellStyle);
        }
        void OnRowPostPaint(DataGridView grid, DataGridViewRowPostPaintEventArgs e)
        {
            GridView gridView = this as GridView;
            if (gridView == null || !grid.RowHeadersVisible) return;
            string text = gridView.IndicatorText(e.RowIndex);
            if (string.IsNullOrEmpty(text)) return;
            Rectangle r = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, grid.RowHeadersWidth, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, text, grid.Font, r, grid.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
        void OnFooterPaint(DataGridView grid, PaintEventArgs e)
        {
            foreach (DataGridViewColumn c in grid.Columns)
            {
                GridColumn column = c.Tag as GridColumn;
                if (column == null || column.SummaryItem.SummaryType == SummaryItemType.None) continue;
                Rectangle r = grid.GetColumnDisplayRectangle(c.Index, false);
                if (r.Width <= 0) continue;
                TextRenderer.DrawText(e.Graphics, column.SummaryText, grid.Font, new Rectangle(r.X, 0, r.Width, GridControl.Footer.Height), grid.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right | TextFormatFlags.EndEllipsis);
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus }

    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        readonly IndicatorObjectInfoArgs info = new IndicatorObjectInfoArgs { IsRowIndicator = true };
        public RowIndicatorCustomDrawEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; private set; }
        public IndicatorObjectInfoArgs Info { get { return info; } }
    }

    public class RowStyleEventArgs : EventArgs
    {
        readonly AppearanceObject appearance = new AppearanceObject();
        public RowStyleEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; private set; }
        public AppearanceObject Appearance { get { return appearance; } }
    }

    public class GridOptionsView
    {
        readonly GridView view;
        bool columnAutoWidth = true, showFooter, showIndicator = true;
        internal GridOptionsView(GridView view) { this.view = view; }
        public bool ColumnAutoWidth { get { return columnAutoWidth; } set { columnAutoWidth = value; view.OnOptionsChanged(); } }
        public bool ShowFooter { get { return showFooter; } set { showFooter = value; view.OnOptionsChanged(); } }
        public bool ShowIndicator { get { return showIndicator; } set { showIndicator = value; view.OnOptionsChanged(); } }
        /// <summary>
        /// Only stored: this stub draws no group panel, while in DevExpress the panel appears above
        /// the rows and this option defaults to true.
        /// </summary>
        public bool ShowGroupPanel { get; set; }
    }

    public class GridOptionsBehavior
    {
        readonly GridView view;
        bool editable = true;
        internal GridOptionsBehavior(GridView view) { this.view = view; }
        public bool Editable { get { return editable; } set { editable = value; view.OnOptionsChanged(); } }
    }

    public class GridOptionsSelection
    {
        /// <summary>
        /// Only stored: the DataGridView keeps its own focused-cell look whatever this is set to,
        /// unlike DevExpress, where it turns the focused cell's appearance on or off and defaults
        /// to true.
        /// </summary>
        public bool EnableAppearanceFocusedCell { get; set; }
    }

    public class GridViewAppearances
    {
        /// <summary>
        /// Appearance.Row is not applied to the grid by this stub; only RowStyle handlers change a
        /// row's colours and font.
        /// </summary>
        readonly AppearanceObject row = new AppearanceObject();
        public AppearanceObject Row { get { return row; } }
    }

    /// <summary>The table view: rows by columns, footer summaries, row indicator.</summary>
    public class GridView : ColumnView
    {
        readonly GridOptionsView optionsView;
        readonly GridOptionsBehavior optionsBehavior;
        readonly GridOptionsSelection optionsSelection = new GridOptionsSelection();
        readonly GridViewAppearances appearance = new GridViewAppearances();
        readonly GridGroupSummaryItemCollection groupSummary;
        int indicatorWidth = -1;

        public GridView()
        {
            optionsView = new GridOptionsView(this);
            optionsBehavior = new GridOptionsBehavior(this);
            groupSummary = new GridGroupSummaryItemCollection(this);
        }
        public GridOptionsView OptionsView { get { return optionsView; } }
        public GridOptionsBehavior OptionsBehavior { get { return optionsBehavior; } }
        public GridOptionsSelection OptionsSelection { get { return optionsSelection; } }
        public GridViewAppearances Appearance { get { return appearance; } }
        public GridGroupSummaryItemCollection GroupSummary { get { return groupSummary; } }
        /// <summary>
        /// Only stored: the DataGridView draws its own focus cue whatever style is chosen here.
        /// </summary>
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int IndicatorWidth { get { return indicatorWidth; } set { indicatorWidth = value; OnOptionsChanged(); } }

        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event RowStyleEventHandler RowStyle;

        /// <summary>Groups are not drawn by the stand-in: every row is always shown.</summary>
        public void ExpandAllGroups() { }

        /// <summary>Writes the shown columns and rows, as shown, to an Excel (.xls) file.</summary>
        public void ExportToXls(string filePath)
        {
            NPOI.HSSF.UserModel.HSSFWorkbook book = new NPOI.HSSF.UserModel.HSSFWorkbook();
            NPOI.SS.UserModel.ISheet sheet = book.CreateSheet("Sheet1");
            GridColumnReadOnlyCollection shown = VisibleColumns;
            NPOI.SS.UserModel.IRow header = sheet.CreateRow(0);
            for (int c = 0; c < shown.Count; c++) header.CreateCell(c).SetCellValue(shown[c].Caption);
            for (int r = 0; r < RowCount; r++)
            {
                NPOI.SS.UserModel.IRow row = sheet.CreateRow(r + 1);
                for (int c = 0; c < shown.Count; c++)
                {
                    object value = GetRowCellValue(r, shown[c]);
                    NPOI.SS.UserModel.ICell cell = row.CreateCell(c);
                    if (shown[c].ColumnEdit == null && (value is decimal || value is double || value is float || value is int || value is long || value is short))
                        cell.SetCellValue(Convert.ToDouble(value));
                    else
                        cell.SetCellValue(GetRowCellDisplayText(r, shown[c]));
                }
            }
            using (FileStream file = new FileStream(filePath, FileMode.Create, FileAccess.Write))
                book.Write(file);
        }

        internal void OnOptionsChanged()
        {
            if (GridControl != null && GridControl.MainView == this) ApplyOptions(GridControl.Grid);
        }
        internal override void ApplyOptions(DataGridView grid)
        {
            grid.ReadOnly = !optionsBehavior.Editable;
            grid.SelectionMode = optionsBehavior.Editable ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
            grid.AutoSizeColumnsMode = optionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            grid.RowHeadersVisible = optionsView.ShowIndicator;
            if (indicatorWidth >= 4) grid.RowHeadersWidth = indicatorWidth;
            GridControl.Footer.Visible = optionsView.ShowFooter;
            // Column read-only flags are reapplied after the grid-wide one.
            foreach (DataGridViewColumn c in grid.Columns)
            {
                GridColumn column = c.Tag as GridColumn;
                if (column != null && (IsCheckColumn(column) || !base.CanEdit(column))) c.ReadOnly = true;
            }
        }
        internal override bool CanEdit(GridColumn column)
        {
            return optionsBehavior.Editable && base.CanEdit(column);
        }
        /// <summary>
        /// Only the DisplayText a CustomDrawCell handler leaves is used. The stub's event args
        /// carry no Graphics or Handled flag, so a handler cannot paint the cell itself as it can
        /// in DevExpress.
        /// </summary>
        internal string CustomDrawText(int rowHandle, GridColumn column, object value, string text)
        {
            if (CustomDrawCell == null) return text;
            RowCellCustomDrawEventArgs e = new RowCellCustomDrawEventArgs(rowHandle, column, value, text);
            CustomDrawCell(this, e);
            return e.DisplayText;
        }
        internal void ApplyRowStyle(int rowHandle, DataGridViewCellStyle style)
        {
            if (RowStyle == null) return;
            RowStyleEventArgs e = new RowStyleEventArgs(rowHandle);
            RowStyle(this, e);
            if (!e.Appearance.BackColor.IsEmpty) style.BackColor = e.Appearance.BackColor;
            if (!e.Appearance.ForeColor.IsEmpty) style.ForeColor = e.Appearance.ForeColor;
            if (e.Appearance.Font != null) style.Font = e.Appearance.Font;
        }
        /// <summary>
        /// Only the indicator's DisplayText is used; the rest of the handler's custom drawing has
        /// no effect in this stub.
        /// </summary>
        internal string IndicatorText(int rowHandle)
        {
            if (CustomDrawRowIndicator == null) return null;
            RowIndicatorCustomDrawEventArgs e = new RowIndicatorCustomDrawEventArgs(rowHandle);
            CustomDrawRowIndicator(this, e);
            return e.Info.DisplayText;
        }
    }
}
