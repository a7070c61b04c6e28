// Stand-in for Janus.Windows.GridEX.GridEX (Janus GridEX grid control): a DataGridView that binds the
// data source, builds its columns from the bound list (RetrieveStructure) and reads and writes the
// bound objects through the Janus-style members the program calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml;

namespace Janus.Windows.GridEX
{
    public class GridEX : DataGridView
    {
        private GridEXTable rootTable;
        private readonly ConditionalWeakTable<object, GridEXFormatStyle> rowStyles = new ConditionalWeakTable<object, GridEXFormatStyle>();
        private int lastFormattedRow = -1;
        private bool editing, editChanged;
        internal int ColumnBatch;

        public GridEX()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = true;
            rootTable = new GridEXTable { Grid = this };
            Layouts = new GridEXLayoutCollection(this);
            DropDowns = new GridEXDropDownCollection();
            SortKeys = new GridEXSortKeyCollection(this);
        }

        public event EventHandler RootTableChanged;
        public event ColumnActionEventHandler CellEdited;
        public event ColumnActionEventHandler ColumnHeaderClick;
        /// <summary>
        /// ColumnButtonClick, AddingRecord, CollapsingRow and ExpandingRow are declared but never
        /// raised in this stub, since it draws no column buttons, no new-record row and no child
        /// rows, while Janus GridEX raises them for those actions.
        /// </summary>
        public event ColumnActionEventHandler ColumnButtonClick;
        public event RowLoadEventHandler FormattingRow;
        public event CancelEventHandler AddingRecord;
        public event RowActionCancelEventHandler CollapsingRow;
        public event RowActionCancelEventHandler ExpandingRow;
        public event CurrentCellChangingEventHandler CurrentCellChanging;
        public event RowCheckStateChangeEventHandler RowCheckStateChanged;

        // Designer-style settings: kept as set.
        public bool GroupByBoxVisible { get; set; }
        public ColumnWidthRestoreMode ColumnWidthRestoreMode { get; set; }
        public FilterRowButtonState FilterRowButton { get; set; }
        public new SortOrder SortOrder { get; set; }
        public ButtonStyle ButtonStyle { get; set; }
        public GridEXLayoutCollection Layouts { get; }
        public GridEXDropDownCollection DropDowns { get; }
        public GridEXSortKeyCollection SortKeys { get; }

        #region binding and structure
        public new object DataSource
        {
            get { return base.DataSource; }
            set { SetDataBinding(value, DataMember); }
        }

        public new string DataMember
        {
            get { return base.DataMember; }
            set { SetDataBinding(DataSource, value); }
        }

        public void SetDataBinding(object dataSource, string dataMember)
        {
            // A member that names no list of the source is left out.
            if (!string.IsNullOrEmpty(dataMember) && (dataSource == null ||
                ListBindingHelper.GetListItemProperties(dataSource).Find(dataMember, true) == null))
                dataMember = "";
            if (!ReferenceEquals(base.DataSource, dataSource)) base.DataSource = dataSource;
            if (base.DataMember != (dataMember ?? "")) base.DataMember = dataMember ?? "";
            if (dataSource != null && !StructureFits()) RetrieveStructure();
        }

        // The columns fit when at least one of them names a property of the bound items.
        private bool StructureFits()
        {
            PropertyDescriptorCollection props = ItemProperties();
            return rootTable.Columns.Any(c => !string.IsNullOrEmpty(c.DataMember) && props.Find(c.DataMember, true) != null);
        }

        private PropertyDescriptorCollection ItemProperties()
        {
            return base.DataSource == null ? PropertyDescriptorCollection.Empty
                : ListBindingHelper.GetListItemProperties(ListBindingHelper.GetList(base.DataSource, base.DataMember));
        }

        /// <summary>Builds a new root table with one column per property (or DataTable column) of the bound items.</summary>
        public void RetrieveStructure()
        {
            var table = new GridEXTable();
            foreach (PropertyDescriptor pd in ItemProperties())
            {
                Type t = Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
                if (t != typeof(byte[]) && t != typeof(string) && (typeof(IList).IsAssignableFrom(t) || typeof(IListSource).IsAssignableFrom(t)))
                    continue;
                ColumnType type = t == typeof(bool) ? ColumnType.CheckBox
                    : (t == typeof(byte[]) || typeof(System.Drawing.Image).IsAssignableFrom(t)) ? ColumnType.Image : ColumnType.Text;
                table.Columns.Add(new GridEXColumn(pd.Name, type, 100) { DataMember = pd.Name, Caption = pd.DisplayName });
            }
            RootTable = table;
        }

        public GridEXTable RootTable
        {
            get { return rootTable; }
            set
            {
                if (rootTable != null && rootTable != value) rootTable.Grid = null;
                rootTable = value ?? new GridEXTable();
                rootTable.Grid = this;
                SyncColumns();
                RootTableChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public new GridEXColumnCollection Columns { get { return rootTable.Columns; } }

        // Rebuilds the DataGridView columns, one per root-table column and in the same order.
        internal void SyncColumns()
        {
            if (ColumnBatch > 0) return;
            if (IsCurrentCellInEditMode) CancelEdit();
            base.Columns.Clear();
            foreach (GridEXColumn c in rootTable.Columns)
            {
                c.View = CreateView(c);
                base.Columns.Add(c.View);
            }
        }

        private static DataGridViewColumn CreateView(GridEXColumn c)
        {
            DataGridViewColumn v;
            if (c.DropDown != null && c.EditType == EditType.DropDownList)
                v = new DataGridViewComboBoxColumn
                {
                    DataSource = c.DropDown.ValueList.ToList(),
                    ValueMember = "Value",
                    DisplayMember = "Text"
                };
            else if (c.ColumnType == ColumnType.CheckBox) v = new DataGridViewCheckBoxColumn();
            else if (c.ColumnType == ColumnType.Image) v = new DataGridViewImageColumn();
            else v = new DataGridViewTextBoxColumn();
            c.UpdateView(v);
            return v;
        }

        internal IList Items
        {
            get { return base.DataSource == null ? null : ListBindingHelper.GetList(base.DataSource, base.DataMember) as IList; }
        }

        internal GridEXColumn ColumnAt(int viewIndex)
        {
            return rootTable.Columns.FirstOrDefault(c => c.View != null && c.View.Index == viewIndex);
        }
        #endregion

        #region rows and values
        public new int RowCount { get { return Items?.Count ?? 0; } }

        private int CurrentIndex { get { return CurrentCellAddress.Y; } }

        /// <summary>Position of the current row; setting it moves the current row.</summary>
        public int Row
        {
            get { return CurrentIndex; }
            set { MoveTo(value, null); }
        }

        /// <summary>Position of the current record (-1 when there is none).</summary>
        public int CurrentRecord { get { return CurrentIndex; } }

        public GridEXRow GetRow() { return new GridEXRow(this, CurrentIndex); }

        public new GridEXRow CurrentRow { get { return GetRow(); } }

        public GridEXRow[] GetRows()
        {
            int n = RowCount;
            var rows = new GridEXRow[n];
            for (int i = 0; i < n; i++) rows[i] = new GridEXRow(this, i);
            return rows;
        }

        public IEnumerable<GridEXRow> EnumerateItems() { return GetRows(); }

        public GridEXColumn CurrentColumn
        {
            get { return CurrentCell == null ? null : ColumnAt(CurrentCell.ColumnIndex); }
        }

        public object GetValue(GridEXColumn column) { return ReadValue(CurrentIndex, column, null); }

        public object GetValue(string columnKey) { return GetRow().Cells[columnKey].Value; }

        public void SetValue(string columnKey, object value) { GetRow().Cells[columnKey].Value = value; }

        public GridEXSelectedItemCollection SelectedItems
        {
            get
            {
                var rows = SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i);
                return new GridEXSelectedItemCollection(rows.Select(i => new GridEXSelectedItem(new GridEXRow(this, i))).ToList());
            }
        }

        public bool IsEditing { get { return editing && IsCurrentCellInEditMode; } }

        public Control EditControl { get { return EditingControl; } }

        /// <summary>Makes row <paramref name="row"/> current, in the column with key <paramref name="columnKey"/> (or the first visible one).</summary>
        public void MoveTo(int row, string columnKey)
        {
            if (row < 0 || row >= Rows.Count) return;
            GridEXColumn col = columnKey == null ? null : rootTable.Columns[columnKey];
            DataGridViewColumn view = col?.View != null && col.View.Visible ? col.View
                : base.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).FirstOrDefault();
            if (view != null) CurrentCell = Rows[row].Cells[view.Index];
        }

        internal static object RowKey(object item) { return item is DataRowView drv ? drv.Row : item; }

        internal object ItemAt(int row)
        {
            IList items = Items;
            return items == null || row < 0 || row >= items.Count ? null : items[row];
        }

        private static PropertyDescriptor Prop(object item, string member)
        {
            return item == null || string.IsNullOrEmpty(member) ? null : TypeDescriptor.GetProperties(item).Find(member, true);
        }

        internal object ReadValue(int row, GridEXColumn column, string member)
        {
            object item = ItemAt(row);
            if (item == null) return null;
            string m = column != null ? column.DataMember : member;
            PropertyDescriptor pd = Prop(item, m);
            if (pd != null)
            {
                object v = pd.GetValue(item);
                return v is DBNull ? null : v;
            }
            if (column?.View != null && column.View.Index >= 0 && row < Rows.Count)
                return Rows[row].Cells[column.View.Index].Value;
            return null;
        }

        internal void WriteValue(int row, GridEXColumn column, string member, object value)
        {
            object item = ItemAt(row);
            if (item == null) return;
            PropertyDescriptor pd = Prop(item, column != null ? column.DataMember : member);
            if (pd != null)
            {
                if (pd.IsReadOnly || Equals(ReadValue(row, column, member), value)) return;
                Type t = Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
                object v = value;
                if (v != null && !t.IsInstanceOfType(v)) v = Convert.ChangeType(v, t);
                if (v == null && item is DataRowView) v = DBNull.Value;
                pd.SetValue(item, v);
                if (item is DataRowView drv && drv.IsEdit) drv.EndEdit();
            }
            else if (column?.View != null && column.View.Index >= 0 && row < Rows.Count)
                Rows[row].Cells[column.View.Index].Value = value;
            else return;
            if (row < Rows.Count) InvalidateRow(row);
        }

        internal GridEXFormatStyle GetRowStyle(int row, bool create)
        {
            object item = ItemAt(row);
            if (item == null) return null;
            return create ? rowStyles.GetValue(RowKey(item), k => new GridEXFormatStyle())
                : (rowStyles.TryGetValue(RowKey(item), out GridEXFormatStyle s) ? s : null);
        }

        internal void SetRowStyle(int row, GridEXFormatStyle style)
        {
            object item = ItemAt(row);
            if (item == null) return;
            object key = RowKey(item);
            rowStyles.Remove(key);
            if (style != null) rowStyles.Add(key, style);
            if (row < Rows.Count) InvalidateRow(row);
        }

        internal void BeginEditAt(int row, GridEXColumn column)
        {
            if (column?.View == null || row < 0 || row >= Rows.Count) return;
            DataGridViewCell cell = Rows[row].Cells[column.View.Index];
            if (CurrentCell != cell) CurrentCell = cell;
            BeginEdit(true);
        }
        #endregion

        #region sorting, grouping, layout
        public void RemoveSortKeys() { SortKeys.Clear(); }

        // Sorts through the bound list when it can sort (DataView, or a BindingSource over a sortable list).
        internal void ApplySort()
        {
            string sort = string.Join(", ", SortKeys.Where(k => k.SortOrder != SortOrder.None && !string.IsNullOrEmpty(k.Column?.DataMember))
                .Select(k => "[" + k.Column.DataMember + "]" + (k.SortOrder == SortOrder.Descending ? " DESC" : " ASC")));
            if (base.DataSource is BindingSource bs)
            {
                if (bs.SupportsSorting) bs.Sort = sort.Length == 0 ? null : sort;
            }
            else if (Items is DataView dv) dv.Sort = sort;
            Invalidate();
        }

        // The stand-in draws no group rows and has no filter row: these have nothing to change.
        public void AddGroup(int columnIndex) { }
        public void MoveGroup(string columnKey) { }
        public void RemoveGroups() { }
        public void RemoveFilters() { }

        public void AutoSizeColumns() { AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells); }

        public void CancelCurrentEdit()
        {
            CancelEdit();
            if (BindingContext != null && base.DataSource != null)
                BindingContext[base.DataSource, base.DataMember].CancelCurrentEdit();
        }

        /// <summary>
        /// The options argument is ignored here, and every column entry in the file is applied,
        /// whereas in Janus GridEX it picks which saved parts of the layout are restored.
        /// </summary>
        public void LoadLayoutFile(string fileName, RestoreLayoutOptions options)
        {
            ApplyLayout(File.ReadAllText(fileName));
        }

        // Reads <RootTable><Columns><ColumnN> entries (Key, DataMember, Caption, Visible, Width) into the root table.
        internal void ApplyLayout(string xml)
        {
            if (string.IsNullOrEmpty(xml)) return;
            var doc = new XmlDocument();
            doc.LoadXml(xml);
            ColumnBatch++;
            try
            {
                foreach (XmlNode n in doc.SelectNodes("//RootTable/Columns/*"))
                {
                    string key = n["Key"]?.InnerText, member = n["DataMember"]?.InnerText;
                    GridEXColumn col = rootTable.Columns[key ?? member] ?? rootTable.Columns.ByMember(member);
                    if (col == null)
                    {
                        col = new GridEXColumn(key ?? member, ColumnType.Text, 100) { DataMember = member };
                        rootTable.Columns.Add(col);
                    }
                    if (n["Caption"] != null) col.Caption = n["Caption"].InnerText;
                    if (n["Visible"] != null) col.Visible = bool.Parse(n["Visible"].InnerText);
                    if (n["Width"] != null) col.Width = int.Parse(n["Width"].InnerText);
                }
            }
            finally { ColumnBatch--; }
            SyncColumns();
        }
        #endregion

        #region DataGridView events turned into GridEX events
        protected override void OnPaint(PaintEventArgs e)
        {
            lastFormattedRow = -1;
            base.OnPaint(e);
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            if (e.RowIndex < 0) return;
            if (e.RowIndex != lastFormattedRow)
            {
                lastFormattedRow = e.RowIndex;
                FormattingRow?.Invoke(this, new RowLoadEventArgs(new GridEXRow(this, e.RowIndex)));
            }
            ApplyStyle(e.CellStyle, ColumnAt(e.ColumnIndex)?.CellStyle);
            ApplyStyle(e.CellStyle, GetRowStyle(e.RowIndex, false));
        }

        private static void ApplyStyle(DataGridViewCellStyle target, GridEXFormatStyle style)
        {
            if (style == null) return;
            if (!style.BackColor.IsEmpty) target.BackColor = style.BackColor;
            if (!style.ForeColor.IsEmpty) target.ForeColor = style.ForeColor;
        }

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            base.OnCellBeginEdit(e);
            editing = !e.Cancel;
            editChanged = false;
        }

        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            base.OnCellValueChanged(e);
            if (editing) editChanged = true;
            // A check box column is the row's check: its new value is the row's new check state.
            if (e.RowIndex >= 0 && ColumnAt(e.ColumnIndex)?.ColumnType == ColumnType.CheckBox)
                RowCheckStateChanged?.Invoke(this, new RowCheckStateChangeEventArgs(new GridEXRow(this, e.RowIndex)));
        }

        protected override void OnCellEndEdit(DataGridViewCellEventArgs e)
        {
            editing = false;
            base.OnCellEndEdit(e);
            if (editChanged)
            {
                editChanged = false;
                CellEdited?.Invoke(this, new ColumnActionEventArgs(ColumnAt(e.ColumnIndex)));
            }
        }

        protected override void OnCellValidating(DataGridViewCellValidatingEventArgs e)
        {
            base.OnCellValidating(e);
            if (CurrentCellChanging == null || e.RowIndex < 0) return;
            var args = new CurrentCellChangingEventArgs(new GridEXRow(this, e.RowIndex), ColumnAt(e.ColumnIndex));
            CurrentCellChanging(this, args);
            if (args.Cancel) e.Cancel = true;
        }

        protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnColumnHeaderMouseClick(e);
            GridEXColumn col = ColumnAt(e.ColumnIndex);
            if (col != null) ColumnHeaderClick?.Invoke(this, new ColumnActionEventArgs(col));
        }

        // Values the cell cannot show (e.g. a drop-down value missing from its list) are shown empty, not as a dialog.
        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
            base.OnDataError(false, e);
        }
        #endregion
    }
}
