// Stand-in for the Janus GridEX object model (Janus.Windows.GridEX): tables, columns, rows, cells,
// selection, layouts, styles, sort keys, drop-downs, the event argument types and the enums the
// program uses. Rows and cells are views on the grid's bound list (see GridEX.cs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Janus.Windows.GridEX
{
    public enum FilterEditType { Default, Date, SingleEntry, AutoComplete, SingleEntryCheckList, DropDownList, CheckList, NoEdit, IntegerUpDown }
    public enum ColumnType { Text, CheckBox, Image, Unbound }
    public enum EditType { TextBox, DropDownList }
    public enum ButtonStyle { Default }
    public enum SortOrder { None, Ascending, Descending }
    public enum SortIndicator { None, Ascending, Descending }
    public enum RowType { Record, EmptyRow }
    public enum AggregateFunction { None, Sum }
    public enum FilterRowButtonState { ShowWhenSet }
    public enum ColumnWidthRestoreMode { ApplicationScaledDPI }
    public enum RestoreLayoutOptions { ColumnFilters }
    public enum TextDateFormat { Short }

    public delegate void ColumnActionEventHandler(object sender, ColumnActionEventArgs e);
    public delegate void RowLoadEventHandler(object sender, RowLoadEventArgs e);
    public delegate void RowActionCancelEventHandler(object sender, RowActionCancelEventArgs e);
    public delegate void CurrentCellChangingEventHandler(object sender, CurrentCellChangingEventArgs e);
    public delegate void RowCheckStateChangeEventHandler(object sender, RowCheckStateChangeEventArgs e);

    public class ColumnActionEventArgs : EventArgs
    {
        public ColumnActionEventArgs(GridEXColumn column) { Column = column; }
        public GridEXColumn Column { get; }
    }

    public class RowLoadEventArgs : EventArgs
    {
        public RowLoadEventArgs(GridEXRow row) { Row = row; }
        public GridEXRow Row { get; }
    }

    public class RowActionCancelEventArgs : CancelEventArgs
    {
        public RowActionCancelEventArgs(GridEXRow row) { Row = row; }
        public GridEXRow Row { get; }
    }

    public class CurrentCellChangingEventArgs : CancelEventArgs
    {
        public CurrentCellChangingEventArgs(GridEXRow row, GridEXColumn column) { Row = row; Column = column; }
        public GridEXRow Row { get; }
        public GridEXColumn Column { get; }
    }

    public class RowCheckStateChangeEventArgs : EventArgs
    {
        public RowCheckStateChangeEventArgs(GridEXRow row) { Row = row; }
        public GridEXRow Row { get; }
    }

    /// <summary>
    /// Holds only back and fore colours, whereas the Janus format style also carries font,
    /// alignment and other settings that have no counterpart in this stub.
    /// </summary>
    public class GridEXFormatStyle
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
    }

    public class GridEXTable
    {
        internal GridEX Grid;
        private GridEXLayoutCollection ownLayouts;

        public GridEXTable() { Columns = new GridEXColumnCollection(this); }
        public GridEXColumnCollection Columns { get; }
        /// <summary>
        /// Child tables cannot be added in this stub, so the collection always stays empty and no
        /// hierarchy is shown, unlike Janus GridEX, which nests child tables under their parent
        /// rows.
        /// </summary>
        public GridEXTableCollection ChildTables { get; } = new GridEXTableCollection();
        public GridEXLayoutCollection Layouts { get { return Grid?.Layouts ?? (ownLayouts ?? (ownLayouts = new GridEXLayoutCollection(null))); } }
    }

    public class GridEXTableCollection : IEnumerable<GridEXTable>
    {
        private readonly List<GridEXTable> list = new List<GridEXTable>();
        public int Count { get { return list.Count; } }
        public IEnumerator<GridEXTable> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class GridEXColumn
    {
        internal GridEXTable Table;
        internal DataGridViewColumn View;
        private string key, caption, dataMember;
        private bool visible = true, allowSort = true;
        private int width = 100;
        private ColumnType columnType;
        private EditType editType;
        private GridEXDropDown dropDown;
        private GridEXFormatStyle cellStyle = new GridEXFormatStyle();

        public GridEXColumn() { }

        public GridEXColumn(string key, ColumnType columnType, int width)
        {
            this.key = key;
            this.columnType = columnType;
            this.width = width;
        }

        public string Key { get { return key ?? ""; } set { key = value; UpdateView(); } }
        public string Caption { get { return caption ?? ""; } set { caption = value; UpdateView(); } }
        public string DataMember { get { return dataMember ?? ""; } set { dataMember = value; UpdateView(); } }
        public bool Visible { get { return visible; } set { visible = value; UpdateView(); } }
        public bool AllowSort { get { return allowSort; } set { allowSort = value; UpdateView(); } }
        public int Width { get { return View?.Width ?? width; } set { width = value; UpdateView(); } }
        public ColumnType ColumnType { get { return columnType; } set { columnType = value; Rebuild(); } }
        public EditType EditType { get { return editType; } set { editType = value; Rebuild(); } }
        public GridEXDropDown DropDown { get { return dropDown; } set { dropDown = value; Rebuild(); } }
        public GridEXFormatStyle CellStyle { get { return cellStyle; } set { cellStyle = value ?? new GridEXFormatStyle(); Table?.Grid?.Invalidate(); } }
        /// <summary>
        /// These settings are only stored, and nothing in the stub reads them, so they add no
        /// filter editor, sort glyph, sorting or total row as they do in Janus GridEX.
        /// </summary>
        public FilterEditType FilterEditType { get; set; }
        public ButtonStyle ButtonStyle { get; set; }
        public GridEXSortKey SortKey { get; set; }
        public SortIndicator SortIndicator { get; set; }
        public SortOrder SortOrder { get; set; }
        public AggregateFunction AggregateFunction { get; set; }

        public void AutoSize()
        {
            GridEX g = Table?.Grid;
            if (g == null || View == null || View.Index < 0) return;
            g.AutoResizeColumn(View.Index, DataGridViewAutoSizeColumnMode.AllCells);
            width = View.Width;
        }

        private void UpdateView() { if (View != null) UpdateView(View); }

        private void Rebuild() { Table?.Grid?.SyncColumns(); }

        internal void UpdateView(DataGridViewColumn v)
        {
            v.Name = Key;
            v.HeaderText = Caption.Length > 0 ? Caption : Key;
            v.DataPropertyName = DataMember;
            v.Visible = visible;
            if (width > 0) v.Width = width;
            v.SortMode = allowSort ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
            if (v is DataGridViewImageColumn) v.DefaultCellStyle.NullValue = null;
        }
    }

    public class GridEXColumnCollection : IEnumerable<GridEXColumn>
    {
        private readonly List<GridEXColumn> list = new List<GridEXColumn>();
        private readonly GridEXTable table;

        internal GridEXColumnCollection(GridEXTable table) { this.table = table; }

        /// <summary>The column with this key (case ignored), or null.</summary>
        public GridEXColumn this[string key]
        {
            get { return key == null ? null : list.FirstOrDefault(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase)); }
        }

        public GridEXColumn this[int index] { get { return list[index]; } }
        public int Count { get { return list.Count; } }
        public bool Contains(string key) { return this[key] != null; }
        public int IndexOf(GridEXColumn column) { return column == null ? -1 : list.IndexOf(column); }

        internal GridEXColumn ByMember(string member)
        {
            return string.IsNullOrEmpty(member) ? null : list.FirstOrDefault(c => string.Equals(c.DataMember, member, StringComparison.OrdinalIgnoreCase));
        }

        public void Add(GridEXColumn column)
        {
            column.Table = table;
            list.Add(column);
            table.Grid?.SyncColumns();
        }

        public void Remove(GridEXColumn column)
        {
            if (column == null || !list.Remove(column)) return;
            column.Table = null;
            column.View = null;
            table.Grid?.SyncColumns();
        }

        public IEnumerator<GridEXColumn> GetEnumerator() { return list.ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>One row of the grid: position <see cref="Position"/> in the bound list (-1 for "no row").</summary>
    public class GridEXRow
    {
        private readonly GridEX grid;
        private readonly int index;

        internal GridEXRow(GridEX grid, int index) { this.grid = grid; this.index = index; }

        public GridEXCellCollection Cells { get { return new GridEXCellCollection(grid, index); } }
        public int Position { get { return index; } }
        public int RowIndex { get { return index; } }
        public int VisibleIndex { get { return index; } }
        public object DataRow { get { return grid.ItemAt(index); } }
        public RowType RowType { get { return grid.ItemAt(index) != null ? RowType.Record : RowType.EmptyRow; } }

        public bool Selected
        {
            get { return index >= 0 && index < grid.Rows.Count && grid.Rows[index].Selected; }
            set { if (index >= 0 && index < grid.Rows.Count) grid.Rows[index].Selected = value; }
        }

        public GridEXFormatStyle RowStyle
        {
            get { return grid.GetRowStyle(index, true); }
            set { grid.SetRowStyle(index, value); }
        }
    }

    public class GridEXCellCollection
    {
        private readonly GridEX grid;
        private readonly int row;

        internal GridEXCellCollection(GridEX grid, int row) { this.grid = grid; this.row = row; }

        /// <summary>The cell of the column with this key (or data member); with neither, the cell reads the bound item's property of that name.</summary>
        public GridEXCell this[string key]
        {
            get { return new GridEXCell(grid, row, grid.RootTable.Columns[key] ?? grid.RootTable.Columns.ByMember(key), key); }
        }

        public GridEXCell this[int columnIndex] { get { return new GridEXCell(grid, row, grid.RootTable.Columns[columnIndex], null); } }
        public GridEXCell this[GridEXColumn column] { get { return new GridEXCell(grid, row, column, null); } }
        public int Count { get { return grid.RootTable.Columns.Count; } }
    }

    public class GridEXCell
    {
        private readonly GridEX grid;
        private readonly string member;

        internal GridEXCell(GridEX grid, int row, GridEXColumn column, string member)
        {
            this.grid = grid;
            RowIndex = row;
            Column = column;
            this.member = member;
        }

        public GridEXColumn Column { get; }
        public int RowIndex { get; }
        public int ColumnIndex { get { return grid.RootTable.Columns.IndexOf(Column); } }

        public object Value
        {
            get { return grid.ReadValue(RowIndex, Column, member); }
            set { grid.WriteValue(RowIndex, Column, member, value); }
        }

        /// <summary>The value as shown: the drop-down text for drop-down columns, otherwise the value as a string.</summary>
        public string Text
        {
            get
            {
                object v = Value;
                GridEXValueListItem item = Column?.DropDown?.ValueList.FirstOrDefault(i => Equals(i.Value, v) || Convert.ToString(i.Value) == Convert.ToString(v));
                return item != null ? item.Text : Convert.ToString(v);
            }
        }

        public string ToolTipText
        {
            get { return ViewCell()?.ToolTipText ?? ""; }
            set { DataGridViewCell c = ViewCell(); if (c != null) c.ToolTipText = value; }
        }

        public void BeginEdit() { grid.BeginEditAt(RowIndex, Column); }

        private DataGridViewCell ViewCell()
        {
            return Column?.View == null || Column.View.Index < 0 || RowIndex < 0 || RowIndex >= grid.Rows.Count ? null
                : grid.Rows[RowIndex].Cells[Column.View.Index];
        }
    }

    public class GridEXSelectedItem
    {
        private readonly GridEXRow row;
        internal GridEXSelectedItem(GridEXRow row) { this.row = row; }
        public GridEXRow GetRow() { return row; }
        public RowType RowType { get { return row.RowType; } }
    }

    public class GridEXSelectedItemCollection : IEnumerable<GridEXSelectedItem>
    {
        private readonly List<GridEXSelectedItem> list;
        internal GridEXSelectedItemCollection(List<GridEXSelectedItem> list) { this.list = list; }
        public int Count { get { return list.Count; } }
        public GridEXSelectedItem this[int index] { get { return list[index]; } }
        public IEnumerator<GridEXSelectedItem> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>A stored layout: the XML &lt;GridEXLayoutData&gt; text; RestoreState applies its columns to the grid.</summary>
    public class GridEXLayout
    {
        internal GridEX Grid;
        public string LayoutString { get; set; }

        public byte[] LayoutData
        {
            get { return LayoutString == null ? null : Encoding.UTF8.GetBytes(LayoutString); }
            set { LayoutString = value == null ? null : Encoding.UTF8.GetString(value); }
        }

        public void RestoreState() { Grid?.ApplyLayout(LayoutString); }
    }

    public class GridEXLayoutCollection : IEnumerable<GridEXLayout>
    {
        private readonly List<GridEXLayout> list = new List<GridEXLayout>();
        private readonly GridEX grid;

        internal GridEXLayoutCollection(GridEX grid) { this.grid = grid; }

        public GridEXLayout this[int index] { get { return list[index]; } }
        public int Count { get { return list.Count; } }
        public void Add(GridEXLayout layout) { layout.Grid = grid; list.Add(layout); }
        public void AddRange(GridEXLayout[] layouts) { foreach (GridEXLayout l in layouts) Add(l); }
        public IEnumerator<GridEXLayout> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class GridEXSortKey
    {
        public GridEXSortKey(GridEXColumn column) : this(column, SortOrder.Ascending) { }
        public GridEXSortKey(GridEXColumn column, SortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridEXColumn Column { get; set; }
        public SortOrder SortOrder { get; set; }
    }

    /// <summary>The grid's sort keys; every change re-sorts the bound list when that list can sort.</summary>
    public class GridEXSortKeyCollection : IEnumerable<GridEXSortKey>
    {
        private readonly List<GridEXSortKey> list = new List<GridEXSortKey>();
        private readonly GridEX grid;

        internal GridEXSortKeyCollection(GridEX grid) { this.grid = grid; }

        public int Count { get { return list.Count; } }

        public void Add(GridEXSortKey key) { list.Add(key); grid.ApplySort(); }

        public void Add(string member, SortOrder sortOrder)
        {
            GridEXColumn col = grid.RootTable.Columns.ByMember(member) ?? grid.RootTable.Columns[member]
                ?? new GridEXColumn { Key = member, DataMember = member };
            Add(new GridEXSortKey(col, sortOrder));
        }

        public void Clear() { list.Clear(); grid.ApplySort(); }
        public IEnumerator<GridEXSortKey> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class GridEXDropDownBindingList
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowNew { get; set; } = true;
        public bool AllowRemove { get; set; } = true;
    }

    public class GridEXDropDown
    {
        internal GridEXDropDown(string key) { Key = key; }
        public string Key { get; }
        public GridEXDropDownBindingList BindingList { get; } = new GridEXDropDownBindingList();
        public GridEXValueListItemCollection ValueList { get; } = new GridEXValueListItemCollection();
    }

    public class GridEXDropDownCollection
    {
        private readonly List<GridEXDropDown> list = new List<GridEXDropDown>();

        public GridEXDropDown this[string key]
        {
            get { return list.FirstOrDefault(d => string.Equals(d.Key, key, StringComparison.OrdinalIgnoreCase)); }
        }

        public int Count { get { return list.Count; } }

        public GridEXDropDown Add(string key)
        {
            var d = new GridEXDropDown(key);
            list.Add(d);
            return d;
        }
    }

    public class GridEXValueListItem
    {
        public GridEXValueListItem(object value, string text) { Value = value; Text = text; }
        public object Value { get; }
        public string Text { get; }
    }

    public class GridEXValueListItemCollection : IEnumerable<GridEXValueListItem>
    {
        private readonly List<GridEXValueListItem> list = new List<GridEXValueListItem>();
        public int Count { get { return list.Count; } }
        public void Add(object value, string text) { list.Add(new GridEXValueListItem(value, text)); }
        public void AddRange(GridEXValueListItemCollection items) { list.AddRange(items.list); }
        public IEnumerator<GridEXValueListItem> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
