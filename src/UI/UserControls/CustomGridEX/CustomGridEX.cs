/*
 * Extends the Janus GridEX with column captions from a shared caption list, layout saving and
 * restoring, a column context menu, sort keys kept across groups, drop-down helpers and a nested
 * Persian calendar form. Loading runs through SetDataSourceRetrieveStructure: it retrieves the
 * structure, applies captions, then LoadLayout binds the source, applies Persian date and Sum
 * columns, and restores a layout from the tblDefaultLayoutGridEx row for frmName, or else from an
 * XML file. The frmName field keys the caption lookups, that table row and the file name, so set
 * it before loading. A column button click must come before the context menu opens, because
 * Opening reads and clears the stored click arguments. The sort-in-group list is built by the Sort
 * menu item and emptied by Clear Group Sort or by a header click.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.Data;
using ExtraComponents;
using Janus.Windows.UI.CommandBars;
using TorvoVel.DAL.LinQ;
 using TorvoVel.Common;
using Janus.Windows.GridEX.Export;
using TorvoVel.ErrorHandling;
using SortOrder = Janus.Windows.GridEX.SortOrder;

namespace TorvoVel.UI.UserControls.CustomGridEX
{
    public partial class CustomGridEX : Janus.Windows.GridEX.GridEX
    {
        #region استفاده از ترتیبات ایجاد شده
        /// <summary>
        /// Raised from CustomGridEX_ColumnButtonClick, after the click's arguments are stored for
        /// the context menu.
        /// </summary>
        public event EventHandler SetPositionColumnGridEx;

        protected virtual void OnSetPositionColumnGridEx()
        {
            // The null check skips raising the event when nothing has subscribed; subscribers get
            // this grid as sender and empty arguments.
            if (SetPositionColumnGridEx != null)
                SetPositionColumnGridEx(this, EventArgs.Empty);

        }
        #endregion

        public event EventHandler SetGridExStyle;


        protected virtual void OnSetGridExStyle()
        {
            // Raised only when OnSetGridExStyle is called, with this grid as sender and empty
            // arguments.
            if (SetGridExStyle != null)
                SetGridExStyle(this, EventArgs.Empty);
        }

        public CustomGridEX()
        {
            // InitializeComponent must run first, because it creates the context menu, the
            // exporter and the binding source that the handlers and LoadLayout use.
            InitializeComponent();
            this.contextMenuStrip1.Visible = false;
            // Each new root table gets its captions again, so a retrieved structure shows captions
            // without calling SetCaptions.
            this.RootTableChanged += new EventHandler(CustomGridEX_RootTableChanged);
            // The stored click arguments are what contextMenuStrip1_Opening reads to know which
            // column the menu is for.
            this.ColumnButtonClick += new ColumnActionEventHandler(CustomGridEX_ColumnButtonClick);
            this.AddingRecord += new System.ComponentModel.CancelEventHandler(CustomGridEX_AddingRecord);
            this.CollapsingRow += new RowActionCancelEventHandler(CustomGridEX_CollapsingRow);
            this.ExpandingRow += new RowActionCancelEventHandler(CustomGridEX_ExpandingRow);
            this.ColumnHeaderClick += new ColumnActionEventHandler(CustomGridEX_ColumnHeaderClick);
            this.DoubleClick += new EventHandler(CustomGridEX_DoubleClick);
            this.KeyDown += new KeyEventHandler(CustomGridEX_KeyDown);
            this.Click += new EventHandler(CustomGridEX_Click);
            this.KeyPress += new KeyPressEventHandler(CustomGridEX_KeyPress);
        }

        /// <summary>
        /// Form name that keys the caption lookup, the saved-layout row filter and the XML layout
        /// file name. Set it before loading data.
        /// </summary>
        private string frmName;
        public string FrmName
        {
            get { return frmName; }
            set { frmName = value; }
        }

        #region DataSource
        #region Enum Data Source
        private enum DataSourceType
        { 
            NotSeted,
            DataTable,
            Dataview,
            BindingSource
        }
        #endregion

        #region Properties
        private DataSourceType SourceType { get; set; }
        #endregion
        #endregion

        #region Layout File
        private ErrorHandler errorHandler1;

        public string layoutFileName;
        /// <summary>
        /// tableSource and viewSource are tested in that order, before bindingSource. The first one
        /// that is set picks the cast in LoadLayout, the loop in checkIsAllFieldsExistsIngrd and
        /// the column list in CustomGridEX_AddingRecord.
        /// </summary>
        private DataTable tableSource;
        private DataView viewSource;

        [Browsable(false)]
        public string LayoutResourceFile { get; set; }

        public string LayoutFileName
        {
            get { return layoutFileName; }
            set { layoutFileName = value; }
        }

        #region Functions

        #region AggregateFunctions
        /// <summary>
        /// Pairs a Janus aggregate function with a name. arrAggregateFunctions holds such pairs.
        /// </summary>
        private struct AggregateFunctions
        {
            public AggregateFunction aggregateFunction;
            public string functionName;
        }

        private AggregateFunctions[] arrAggregateFunctions;
        #endregion

        #region SetCaptions

        /// <summary>
        /// Applies captions to the root table and, through the GridEXTable overload, to every child
        /// table below it.
        /// </summary>
        public void SetCaptions()
        {
            SetColumnsCaptions(this.RootTable);
        }

        private void SetColumnsCaptions(string FrmName)
        {
            // Covers the root table's columns only, never child tables. Caption lookups use the
            // frmName field. An empty root table returns at once.
            if (this.RootTable.Columns.Count == 0)
                return;

            List<FieldCaption> lstFieldCaption = FieldCaption.GetFieldCaptions();
            foreach (FieldCaption f in lstFieldCaption)
            {
                // Only columns whose key matches an entry's FieldName are touched. Other columns
                // keep their current caption.
                if (this.RootTable.Columns.Contains(f.FieldName))
                {
                    GridEXColumn col = this.RootTable.Columns[f.FieldName];
                    DialogBox.SetGridEXColumnCaption(ref col, frmName, f.FieldName);
                }
            }
        }
        #endregion SetCaptions

        #region Events
        private void CustomGridEX_KeyDown(object sender, KeyEventArgs e)
        {

        }
        #endregion Events

        #region SetColumnsCaptions
        /// <summary>
        /// Depth-first: this table's columns first, then each child table in turn. For example, a
        /// root table with three columns and one child table with two columns sets the root's three
        /// captions, then the child's two. An empty table returns before its children are visited,
        /// so an empty parent's child tables keep their captions.
        /// </summary>
        private void SetColumnsCaptions(GridEXTable table)
        {
            if (table.Columns.Count == 0)
                return;

            List<FieldCaption> lstFieldCaption = FieldCaption.GetFieldCaptions();
            foreach (FieldCaption f in lstFieldCaption)
            {
                if (table.Columns.Contains(f.FieldName))
                {
                    GridEXColumn col = table.Columns[f.FieldName];
                    DialogBox.SetGridEXColumnCaption(ref col, frmName, f.FieldName);
                }
            }

            if (table.ChildTables.Count > 0)
            {
                foreach (GridEXTable childTable in table.ChildTables)
                    SetColumnsCaptions(childTable);
            }
        }
        #endregion SetColumnsCaptions

        /// <summary>
        /// Cell of the current row under the current column, found by indexing that row's Cells
        /// with CurrentColumn.
        /// </summary>
        public GridEXCell CurrentCell { get { return this.GetRow().Cells[this.CurrentColumn]; } }

        #region CustomGridEX_RootTableChanged
        private void CustomGridEX_RootTableChanged(object sender, EventArgs e)
        {
            SetColumnsCaptions(this.RootTable);
        }
        #endregion CustomGridEX_RootTableChanged

        #region LoadLayoutFile
        /// <summary>
        /// A file that doesn't exist is skipped silently. An existing file is restored with the
        /// ColumnFilters option. The width restore mode is set to ApplicationScaledDPI both before
        /// and after the restore, so saved widths are scaled for the screen DPI.
        /// </summary>
        public void LoadLayoutFile(string fileName)
        {
            this.ColumnWidthRestoreMode = ColumnWidthRestoreMode.ApplicationScaledDPI;

            if (File.Exists(fileName))
            {
                FileInfo file = new FileInfo(fileName);
                this.LoadLayoutFile(fileName, Janus.Windows.GridEX.RestoreLayoutOptions.ColumnFilters);
                this.ColumnWidthRestoreMode = ColumnWidthRestoreMode.ApplicationScaledDPI;
            }
        }
        #endregion LoadLayoutFile

        #region ContextMenuStrip1
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            #region Variables
            // The clicked item's trimmed text goes through FileManage.ToLetter, and the result is
            // matched against the fixed keys below. Text that matches no key does nothing.
            string sName = FileManage.ToLetter(e.ClickedItem.Text.Trim());
            #endregion Variables

            // Any exception from an action is passed to DialogBox.ErrorHandling instead of
            // propagating out of the menu click.
            try
            {
                #region Discription
                switch (sName)
                {
                    case "DescribingRecord":

                        // CurrentColumn is not checked for null here. With no current column the
                        // call throws, and the catch reports it.
                        System.Windows.Forms.MessageBox.Show("Form Name:" + FrmName + "\r\nColumn Name:" + this.CurrentColumn.DataMember);
                        break;
                    case "FullShowPersian":

                        if (this.CurrentColumn != null)
                        {
                            // Switches between two states. A Date filter editor becomes Default,
                            // with a light blue back color and the key "Date". A Default editor
                            // becomes Date, with a white back color and an empty key. Columns with
                            // any other editor are left unchanged.
                            switch (this.CurrentColumn.FilterEditType)
                            {
                                case FilterEditType.Date:
                                    this.CurrentColumn.CellStyle.BackColor = System.Drawing.Color.LightBlue;
                                    this.CurrentColumn.Key = "Date";
                                    this.CurrentColumn.FilterEditType = FilterEditType.Default;
                                    break;
                                case FilterEditType.Default:
                                    this.CurrentColumn.CellStyle.BackColor = System.Drawing.Color.White;
                                    this.CurrentColumn.Key = "";
                                    this.CurrentColumn.FilterEditType = FilterEditType.Date;
                                    break;
                            }
                        }
                        break;
                    case "SingleEntry":

                        if (this.CurrentColumn != null)
                        {
                            // Cycles the filter editor SingleEntry → AutoComplete →
                            // SingleEntryCheckList → DropDownList → SingleEntry. Any other editor
                            // restarts at SingleEntry. A honeydew back color marks every step
                            // except SingleEntry, which gets white.
                            switch (this.CurrentColumn.FilterEditType)
                            {
                                case FilterEditType.SingleEntry:
                                    this.CurrentColumn.FilterEditType = FilterEditType.AutoComplete;
                                    this.CurrentColumn.CellStyle.BackColor = System.Drawing.Color.Honeydew;
                                    break;
                                case FilterEditType.AutoComplete:
                                    this.CurrentColumn.FilterEditType = FilterEditType.SingleEntryCheckList;
                                    this.CurrentColumn.CellStyle.BackColor = System.Drawing.Color.Honeydew;
                                    break;
                                case FilterEditType.SingleEntryCheckList:
                                    this.CurrentColumn.FilterEditType = FilterEditType.DropDownList;
                                    this.CurrentColumn.CellStyle.BackColor = System.Drawing.Color.Honeydew;
                                    break;
                                case FilterEditType.DropDownList:
                                    this.CurrentColumn.FilterEditType = FilterEditType.SingleEntry;
                                    this.CurrentColumn.CellStyle.BackColor = System.Drawing.Color.White;
                                    break;
                                default:
                                    this.CurrentColumn.FilterEditType = FilterEditType.SingleEntry;
                                    this.CurrentColumn.CellStyle.BackColor = System.Drawing.Color.White;
                                    break;
                            }
                        }
                        break;
                    case "CheckList":

                        if (this.CurrentColumn != null)
                        {
                            // Cycles CheckList → NoEdit → IntegerUpDown → CheckList, and any other
                            // editor goes to CheckList. Magenta marks NoEdit and IntegerUpDown;
                            // CheckList gets white.
                            switch (this.CurrentColumn.FilterEditType)
                            {
                                case FilterEditType.CheckList:
                                    this.CurrentColumn.FilterEditType = FilterEditType.NoEdit;
                                    this.CurrentColumn.CellStyle.BackColor = System.Drawing.Color.Magenta;
                                    break;
                                case FilterEditType.NoEdit:
                                    this.CurrentColumn.FilterEditType = FilterEditType.IntegerUpDown;
                                    this.CurrentColumn.CellStyle.BackColor = System.Drawing.Color.Magenta;
                                    break;
                                case FilterEditType.IntegerUpDown:
                                    this.CurrentColumn.FilterEditType = FilterEditType.CheckList;
                                    this.CurrentColumn.CellStyle.BackColor = System.Drawing.Color.White;
                                    break;
                                default:
                                    this.CurrentColumn.FilterEditType = FilterEditType.CheckList;
                                    this.CurrentColumn.CellStyle.BackColor = System.Drawing.Color.White;
                                    break;
                            }
                        }
                        break;
                    case "ColumnWidth":
                        if (this.CurrentColumn != null)
                        {
                           
                            // Autosizes only the current column, unlike SetColumnWidth, which
                            // walks every table.
                            this.CurrentColumn.AutoSize();
                            this.ColumnWidthRestoreMode = ColumnWidthRestoreMode.ApplicationScaledDPI;
                        }
                        break;
                    case "SaveInExcel":
                        // The exporter is bound to this grid in InitializeComponent, so Export
                        // works on this grid's contents.
                        gridEXExporter1.Export();
                        break;
                    default: 
                        break;
                }
                #endregion Discription
            }
            catch (Exception ex)
            {
                DialogBox.ErrorHandling(ex);
            }
        }
        #endregion ContextMenuStrip1



        #region قالب کردن لی آوت
        /// <summary>
        /// Autosizes every column, then recurses into child tables depth-first. An empty table
        /// returns before its children are visited.
        /// </summary>
        public void SetColumnWidth(GridEXTable table)
        {
            if (table.Columns.Count == 0)
                return;

            foreach (GridEXColumn col in table.Columns)
                col.AutoSize();

            if (table.ChildTables.Count > 0)
            {
                foreach (GridEXTable childTable in table.ChildTables)
                    SetColumnWidth(childTable);
            }
        }
        #endregion

        #region SaveDefaultLayout
        public void SaveDefaultLayout()
        {
            // Reads the first layout's data. The root table must have at least one layout, and a
            // null layout saves nothing.
            byte[] bteDefaultLayOut = this.RootTable.Layouts[0].LayoutData;

            if (bteDefaultLayOut == null)
                return;

            // Single quotes in the form name are doubled so the filter stays a valid string
            // literal: a'b becomes 'a''b'. A null frmName filters on the empty string.
            DataRow[] rowDefaultGridEx = DialogBox.PwDataSet.Tables["tblDefaultLayoutGridEx"].Select("FrmName='" + (frmName ?? string.Empty).Replace("'", "''") + "'");
            if (rowDefaultGridEx.Length > 0)
            {
                // The existing row's Order column is parsed as an int, and that number becomes the
                // update condition. For Order 4 the condition is "i.Order=4". Non-numeric text
                // throws out of this method, since it has no catch.
                int Order = int.Parse(rowDefaultGridEx[0]["Order"].ToString());
                DataRow row = DialogBox.PwDataSet.Tables["tblDefaultLayoutGridEx"].NewRow();
                row["LayoutData"] = bteDefaultLayOut;
                DialogBox.SaveInTable("tblDefaultLayoutGridEx", row, "Update", "i.Order=" + Order);
            }
            else
            {
                // No saved row for this form, so a new row with the form name, the layout bytes
                // and the fixed Name value is added through the "SaveTable" action.
                DataRow row = DialogBox.PwDataSet.Tables["tblDefaultLayoutGridEx"].NewRow();
                row["frmName"] = frmName;
                row["LayoutData"] = bteDefaultLayOut;
                row["Name"] = "A10";
                DialogBox.SaveInTable("tblDefaultLayoutGridEx", row, "SaveTable", "tblDefaultLayoutGridEx_Select");
            }
        }
        #endregion SaveDefaultLayout
        #endregion Functions
        #endregion Layout File

        #region SetDataSourceRetrieveStructure
        public void SetDataSourceRetrieveStructure(object dataSource)
        {
            #region Variables And TryCatch
            try
            {
                // RetrieveStructure runs before LoadLayout binds dataSource, so the columns come
                // from whatever the grid is bound to at this moment.
                this.GroupByBoxVisible = true;
                this.RetrieveStructure();
                SetColumnsCaptions(this.RootTable);
                LoadLayout(dataSource);
            }
            catch (Exception ex)
            {
                // Any failure in retrieving, binding or restoring is reported here instead of
                // thrown to the caller.
                DialogBox.ErrorHandling(ex);
            }
            #endregion Variables And TryCatch
            // Runs after the try block, so columns are autosized even when loading failed. It also
            // replaces widths restored from a saved layout.
            SetColumnWidth(this.RootTable);
        }

        #region LoadLayout

        private void LoadLayout(object dataSource)
        {
            // The cast follows whichever source field is set first, not the runtime type of
            // dataSource. With tableSource set it must be a DataTable, else with viewSource set a
            // DataView, otherwise a BindingSource. A mismatch throws, and the caller's catch
            // reports it and ends the load.
            if (this.tableSource != null)
                this.SetDataBinding((DataTable)dataSource, frmName);
            else if (this.viewSource != null)
                this.SetDataBinding((DataView)dataSource, frmName);
            else if (this.bindingSource != null)
                this.SetDataBinding((BindingSource)dataSource, frmName);

            // Captions, Persian date columns and Sum columns are applied now, and applied again
            // after RestoreState so they stay in force over the restored layout.
            SetColumnsCaptions(this.RootTable);

            if (this.PersianDateColumns != null)
                SetPersianDateColumns();

            if (this.AggregateColumns != null)
                SetAggregateColumns();

            // With ShowWhenSet, the filter row button is shown only while a filter is set.
            FilterRowButton = FilterRowButtonState.ShowWhenSet;

            DataRow[] row = DialogBox.PwDataSet.Tables["tblDefaultLayoutGridEx"].Select("FrmName='" + (frmName ?? string.Empty).Replace("'", "''") + "'");
            // A matching row whose layout array is empty counts as no saved layout, and the XML
            // file fallback is tried instead.
            if (row.Length > 0 && (row[0]["LayoutData"] as byte[]).Length > 0)
            {
                this.RootTable.Layouts[0].LayoutData = (row[0]["LayoutData"] as byte[]);
                this.RootTable.Layouts[0].RestoreState();

                if (this.PersianDateColumns != null)
                    SetPersianDateColumns();

                if (this.AggregateColumns != null)
                    SetAggregateColumns();
            }
            else
            {
                LoadDefaultlayout();
            }
        }

        /// <summary>
        /// Returns false when any of the first N root columns is Unbound, where N is the source's
        /// column count. For example, a source with three columns and grid columns bound, unbound,
        /// bound gives false at index 1. Any exception also gives false, such as a root table with
        /// fewer columns than the source. When no source is set at all, the result is true.
        /// </summary>
        private bool checkIsAllFieldsExistsIngrd(object dataSource)
        {
            try
            {
                if (this.tableSource != null)
                {
                    for (int i = 0; i < this.tableSource.Columns.Count; i++)
                        if (this.RootTable.Columns[i].ColumnType == ColumnType.Unbound)
                            return false;
                }
                else if (this.viewSource != null)
                {
                    for (int i = 0; i < this.viewSource.Table.Columns.Count; i++)
                        if (this.RootTable.Columns[i].ColumnType == ColumnType.Unbound)
                            return false;
                }

                else if (this.bindingSource != null)
                {
                    // In this branch dataSource must be a BindingSource whose DataSource is a
                    // DataTable; anything else throws and gives false.
                    for (int i = 0; i < ((DataTable)((BindingSource)dataSource).DataSource).Columns.Count; i++)
                        if (this.RootTable.Columns[i].ColumnType == ColumnType.Unbound)
                            return false;
                }

                return true;
            }
            catch
            {
                return false;
            }

        }

        #region LoadDefaultlayout
        private void LoadDefaultlayout()
        {
            // The file name is built from the user id and form name. For user id 7 and form "frmA"
            // it is LayoutData_7_frmA.xml, looked up in the current directory.
            string strFondFileMane = string.Format("LayoutData_{0}_{1}.xml", DialogBox.UserID.ToString(), frmName);

            if (File.Exists(System.IO.Directory.GetCurrentDirectory() + "\\" + strFondFileMane))
            {
                if (File.Exists(System.IO.Directory.GetCurrentDirectory() + "\\" + strFondFileMane))
                {
                    FileInfo file = new FileInfo(strFondFileMane);
                    // The relative name resolves against the current directory, so this loads the
                    // same file the exists check found.
                    this.LoadLayoutFile(strFondFileMane, Janus.Windows.GridEX.RestoreLayoutOptions.ColumnFilters);
                    strFondFileMane = string.Empty;
                }
            }
            else
            {
                // With no file for this user, LayoutData_1_ plus the form name is tried. When
                // neither file exists the retrieved layout stays as it is.
                if (File.Exists(System.IO.Directory.GetCurrentDirectory() + "\\LayoutData_1_" + frmName + ".xml"))
                {
                    FileInfo file = new FileInfo(System.IO.Directory.GetCurrentDirectory() + "\\LayoutData_1_" + frmName + ".xml");
                    this.LoadLayoutFile(System.IO.Directory.GetCurrentDirectory() + "\\LayoutData_1_" + frmName + ".xml", Janus.Windows.GridEX.RestoreLayoutOptions.ColumnFilters);
                    strFondFileMane = string.Empty;
                }
            }
        }
        #endregion LoadDefaultLayout
        #endregion

        
        /// <summary>
        /// Same order as the one-argument overload, with two differences. Columns are not autosized
        /// afterwards. A form with no saved row keeps the retrieved layout instead of trying an XML
        /// file.
        /// </summary>
        public void SetDataSourceRetrieveStructure(object dataSource, bool Hirer)
        {
            #region Variables And TryCatch
            try
            {
                this.GroupByBoxVisible = true;
                this.RetrieveStructure();
                SetColumnsCaptions(this.RootTable);
                LoadLayout(dataSource, Hirer);
            }
            catch (Exception ex)
            {
                DialogBox.ErrorHandling(ex);
            }
            #endregion Variables And TryCatch
        }

        #region LoadLayout

        private void LoadLayout(object dataSource, bool Hirer)
        {
            // The cast rule is the same as in the one-argument LoadLayout: the first source field
            // that is set decides the type dataSource must have.
            if (this.tableSource != null)
                this.SetDataBinding((DataTable)dataSource, frmName);
            else if (this.viewSource != null)
                this.SetDataBinding((DataView)dataSource, frmName);
            else if (this.bindingSource != null)
                this.SetDataBinding((BindingSource)dataSource, frmName);

            SetColumnsCaptions(this.RootTable);

            if (this.PersianDateColumns != null)
                SetPersianDateColumns();

            if (this.AggregateColumns != null)
                SetAggregateColumns();

            FilterRowButton = FilterRowButtonState.ShowWhenSet;
            DataRow[] row = DialogBox.PwDataSet.Tables["tblDefaultLayoutGridEx"].Select("FrmName='" + (frmName ?? string.Empty).Replace("'", "''") + "'");
            // No else branch here, so a form without a usable saved row keeps the structure just
            // retrieved.
            if (row.Length > 0 && (row[0]["LayoutData"] as byte[]).Length > 0)
            {               
                this.RootTable.Layouts[0].LayoutData = (row[0]["LayoutData"] as byte[]);
                this.RootTable.Layouts[0].RestoreState();

                if (this.PersianDateColumns != null)
                    SetPersianDateColumns();

                if (this.AggregateColumns != null)
                    SetAggregateColumns();
            }
        }
        #endregion

        #region Set Persian Date Columm
        /// <summary>
        /// Gives each named root column the Date filter editor and the key "Date". The names are
        /// looked up as column keys.
        /// </summary>
        private void SetPersianDateColumns()
        {
            GridEXColumn column;

            foreach (String columnName in PersianDateColumns)
            {
                column = this.RootTable.Columns[columnName];
                column.FilterEditType = FilterEditType.Date;
                column.Key = "Date";                
            }
        }

        #region SetAggregateColumns
        /// <summary>
        /// Gives each named root column a Sum aggregate; names are looked up as column keys.
        /// </summary>
        private void SetAggregateColumns()
        {
            GridEXColumn column;

            foreach (String columnName in AggregateColumns)
            {
                column = this.RootTable.Columns[columnName];
                column.AggregateFunction = AggregateFunction.Sum;               
            }
        }
        #endregion
        #endregion Set Persian Date Columm

        #region PersianDateColumns
        /// <summary>
        /// Root column keys to treat as date columns during LoadLayout. A null array skips the
        /// step, so set it before loading.
        /// </summary>
        public String[] PersianDateColumns { get; set; }
        #endregion
        
        #region AggregateColumns
        /// <summary>
        /// Root column keys that get a Sum aggregate during LoadLayout. A null array skips the
        /// step.
        /// </summary>
        public String[] AggregateColumns { get; set; }
        #endregion

        private ColumnActionEventArgs aColumnActionEvenArgs;

        private void CustomGridEX_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {
            // Stored for contextMenuStrip1_Opening, which reads it and then clears it. Each menu
            // opening therefore needs a fresh column button click first.
            this.aColumnActionEvenArgs = e;
            this.OnSetPositionColumnGridEx();
        }
        #endregion DataSource

        #region CheckNullColumns
        /// <summary>
        /// When true, CustomGridEX_AddingRecord cancels the add once a grid column has no matching
        /// source column.
        /// </summary>
        private bool checkNullColumns = true;

        [DefaultValue(true)]
        public bool CheckNullColumns
        {
            get { return checkNullColumns; }
            set { checkNullColumns = value; }
        }

        /// <summary>
        /// When true, the mismatch that cancels an add is also shown in a message box.
        /// </summary>
        private bool showMessageOnNullValueColumnsAdding = false;

        public bool ShowMessageOnNullValueColumnsAdding
        {
            get { return showMessageOnNullValueColumnsAdding; }
            set { showMessageOnNullValueColumnsAdding = value; }
        }

        /// <summary>
        /// CustomGridEX_AddingRecord only ever sets this to true. It returns to false only through
        /// the setter, so once a mismatch is found every later add stays cancelled while
        /// CheckNullColumns is true.
        /// </summary>
        private bool nullColumnFound = false;

        public bool NullColumnFound
        {
            get { return nullColumnFound; }
            set { nullColumnFound = value; }
        }

        private List<string> AllColNameFromGridEX;
        private List<string> ColNames;

        /// <summary>
        /// Compares each root column's DataMember with the source column names, lower-cased on both
        /// sides. For example, grid members Id, Name, Note against source columns id, name: "note"
        /// has no match, so the flag is set and the add is cancelled. Extra source columns never
        /// cause a cancel. With neither tableSource nor viewSource set, bindingSource.DataSource
        /// must be a DataTable.
        /// </summary>
        private void CustomGridEX_AddingRecord(object sender, CancelEventArgs e)
        {
            AllColNameFromGridEX = new List<string>();
            ColNames = new List<string>();
            foreach (GridEXColumn gridEXColumn in this.RootTable.Columns)
                AllColNameFromGridEX.Add(gridEXColumn.DataMember);

            foreach (DataColumn dataColumn in (this.tableSource != null) ? this.tableSource.Columns : (this.viewSource != null) ? this.viewSource.Table.Columns : ((DataTable)this.bindingSource.DataSource).Columns)
                ColNames.Add(dataColumn.ColumnName.ToLower());


            foreach (String s in AllColNameFromGridEX)
            {
                if (ColNames.Contains(s.ToLower()) == false)
                { this.NullColumnFound = true; break; }
            }

            if ((this.CheckNullColumns == true) && (this.NullColumnFound == true))
            {
                e.Cancel = true;
                if (this.ShowMessageOnNullValueColumnsAdding == true)
                    MessageBox.Show("The Datasource That Have been Attaced to Your Grid EX, Doesn't Contain All Columns That GridEX Contain", "PwTech", MessageBoxButtons.YesNo, MessageBoxIcon.Error);
            }
        }
        #endregion CheckNullColumns

        #region AddColumnToGridEx
        public void AddColumnToGridEx(string aColName, string aDataMember, string aCaption)
        {
            // The new column is a Text column with width 50, keyed by aColName.
            GridEXColumn aColumn = new GridEXColumn(aColName, ColumnType.Text, 50);
            aColumn.DataMember = aDataMember;
            aColumn.Caption = aCaption;
            this.RootTable.Columns.Add(aColumn);

            #region SetCaptions
            // A caption entry whose FieldName equals aDataMember replaces aCaption through
            // DialogBox.SetGridEXColumnCaption. Without such an entry, aCaption stays.
            List<FieldCaption> lstCaption = FieldCaption.GetFieldCaptions();
            foreach (FieldCaption f in lstCaption)
            {
                if (this.RootTable.Columns.Contains(aColName) &&
                    this.RootTable.Columns[aColName].DataMember == f.FieldName)
                {
                    GridEXColumn col = this.RootTable.Columns[aColName];
                    DialogBox.SetGridEXColumnCaption(ref col, this.frmName, f.FieldName);
                }
            }
            #endregion SetCaptions
        }
        #endregion

        #region AddDropDownEx
        /// <summary>
        /// Builds a value list from every row of the table, mapping the aValueMember value to the
        /// aDisplayMember text. It registers it as a named drop-down whose binding list cannot be
        /// edited, added to or removed from. A column of that key gets a DropDownList editor, the
        /// given button style and the drop-down. When no such column exists, the drop-down is still
        /// added but attached to nothing.
        /// </summary>
        public void AddDropDownEx(string aDropDownName, string aValueMember, string aDisplayMember, string aColumnName, ButtonStyle aButtonStyle, DataTable aDataTable)
        {
            GridEXValueListItemCollection Dropdown = new GridEXValueListItemCollection();

            foreach (DataRow drok in aDataTable.Rows)
                Dropdown.Add(drok[aValueMember], drok[aDisplayMember].ToString());

            this.DropDowns.Add(aDropDownName);
            this.DropDowns[aDropDownName].BindingList.AllowEdit = false;
            this.DropDowns[aDropDownName].BindingList.AllowNew = false;
            this.DropDowns[aDropDownName].BindingList.AllowRemove = false;

            this.DropDowns[aDropDownName].ValueList.AddRange(Dropdown);
            if (this.RootTable.Columns.Contains(aColumnName))
            {
                this.RootTable.Columns[aColumnName].EditType = EditType.DropDownList;
                this.RootTable.Columns[aColumnName].ButtonStyle = aButtonStyle;
                this.RootTable.Columns[aColumnName].DropDown = this.DropDowns[aDropDownName];
            }
        }

        public void AddDropDownEx(string aDropDownName, string aValueMember, string aDisplayMember, string aColumnName, ButtonStyle aButtonStyle, DataView aDataView)
        {
            GridEXValueListItemCollection Dropdown = new GridEXValueListItemCollection();

            // Reads the view's underlying table, so every table row is included, whatever the
            // view's row filter or sort.
            foreach (DataRow drok in aDataView.Table.Rows)
                Dropdown.Add(drok[aValueMember], drok[aDisplayMember].ToString());

            this.DropDowns.Add(aDropDownName);
            this.DropDowns[aDropDownName].BindingList.AllowEdit = false;
            this.DropDowns[aDropDownName].BindingList.AllowNew = false;
            this.DropDowns[aDropDownName].BindingList.AllowRemove = false;

            this.DropDowns[aDropDownName].ValueList.AddRange(Dropdown);
            if (this.RootTable.Columns.Contains(aColumnName))
            {
                this.RootTable.Columns[aColumnName].EditType = EditType.DropDownList;
                this.RootTable.Columns[aColumnName].ButtonStyle = aButtonStyle;
                this.RootTable.Columns[aColumnName].DropDown = this.DropDowns[aDropDownName];
            }
        }

        /// <summary>
        /// Same as the DataTable overload, except that the column's editor type comes from
        /// aEditType instead of always being DropDownList.
        /// </summary>
        public void AddDropDownEx(string aDropDownName, string aValueMember, string aDisplayMember, string aColumnName, ButtonStyle aButtonStyle, DataTable aDataTable, EditType aEditType)
        {
            GridEXValueListItemCollection Dropdown = new GridEXValueListItemCollection();

            foreach (DataRow drok in aDataTable.Rows)
                Dropdown.Add(drok[aValueMember], drok[aDisplayMember].ToString());

            this.DropDowns.Add(aDropDownName);
            this.DropDowns[aDropDownName].BindingList.AllowEdit = false;
            this.DropDowns[aDropDownName].BindingList.AllowNew = false;
            this.DropDowns[aDropDownName].BindingList.AllowRemove = false;

            this.DropDowns[aDropDownName].ValueList.AddRange(Dropdown);
            if (this.RootTable.Columns.Contains(aColumnName))
            {
                this.RootTable.Columns[aColumnName].EditType = aEditType;
                this.RootTable.Columns[aColumnName].ButtonStyle = aButtonStyle;
                this.RootTable.Columns[aColumnName].DropDown = this.DropDowns[aDropDownName];
            }
        }
        #endregion

        private void CustomGridEX_CollapsingRow(object sender, RowActionCancelEventArgs e)
        {
            // Collapsing or expanding any row rebuilds the grouping with RemoveGroups and
            // AddGroup(0), then autosizes columns. The event is not cancelled, so the row action
            // still happens.
            this.RemoveGroups();
            this.AddGroup(0);
            this.AutoSizeColumns();
        }

        private void CustomGridEX_ExpandingRow(object sender, RowActionCancelEventArgs e)
        {
            this.RemoveGroups();
            this.AddGroup(0);
            this.AutoSizeColumns();

        }

        #region Events
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            GridEXColumn colClone;
            // Uses the arguments stored by the last column button click, then clears them, so the
            // next opening needs another click.
            colClone = this.RootTable.Columns[aColumnActionEvenArgs.Column.Key];
            this.aColumnActionEvenArgs = null;


            // Each of these button columns is removed when its caption is empty. Columns with a
            // caption stay.
            if (this.RootTable.Columns["btnSave"] != null &&
                this.RootTable.Columns["btnSave"].Caption == "")
                this.RootTable.Columns.Remove(this.RootTable.Columns["btnSave"]);

            if (this.RootTable.Columns["col_Btn_Delete"] != null &&
                this.RootTable.Columns["col_Btn_Delete"].Caption == "")
                this.RootTable.Columns.Remove(this.RootTable.Columns["col_Btn_Delete"]);

            if (this.RootTable.Columns["col_Btn_Delete1"] != null &&
                this.RootTable.Columns["col_Btn_Delete1"].Caption == "")
                this.RootTable.Columns.Remove(this.RootTable.Columns["col_Btn_Delete1"]);

            if (this.RootTable.Columns["col_Btn_Save"] != null &&
                this.RootTable.Columns["col_Btn_Save"].Caption == "")
                this.RootTable.Columns.Remove(this.RootTable.Columns["col_Btn_Save"]);

            if (this.RootTable.Columns["col_Btn_Save1"] != null &&
                this.RootTable.Columns["col_Btn_Save1"].Caption == "")
                this.RootTable.Columns.Remove(this.RootTable.Columns["col_Btn_Save1"]);


            List<FieldCaption> lstCaption = FieldCaption.GetFieldCaptions();
            // Finds the caption entry whose FieldName equals the clicked column's DataMember.
            FieldCaption f = lstCaption.Find(delegate(FieldCaption fc) 
                                                { return fc.FieldName == colClone.DataMember; });
            if (f != null)
            {
                // With an entry, the sort item reads the ClCaptionSet.SortIngrad text, a space and
                // the entry's value, and carries the column in Tag for
                // toolStripMenuItemSort_Click. The first three menu items are shown. Without an
                // entry they are hidden. The other items keep their designer settings.
                toolStripMenuItemSort.Text = ClCaptionSet.SortIngrad + " " + f.Value;
                toolStripMenuItemSort.Tag = colClone;
                this.contextMenuStrip1.Items[0].Visible = true;
                this.contextMenuStrip1.Items[1].Visible = true;
                this.contextMenuStrip1.Items[2].Visible = true;
                
            }
            else
            {
                this.contextMenuStrip1.Items[0].Visible = false;
                this.contextMenuStrip1.Items[1].Visible = false;
                this.contextMenuStrip1.Items[2].Visible = false;
            }
        }

        #region ClearSort_Click
        private void ClearSort_Click(object sender, EventArgs e)
        {
            // The grid is found as the menu's SourceControl, the control the menu was opened on.
            GridEX ParentGridEx = (Janus.Windows.GridEX.GridEX)((ContextMenuStrip)(((ToolStripMenuItem)sender).GetCurrentParent())).SourceControl;
            ParentGridEx.RemoveGroups();
            ParentGridEx.RemoveSortKeys();
            // Emptying the list and setting it to null makes the next Sort click start a new list.
            // It also makes later header clicks skip the reset in CustomGridEX_ColumnHeaderClick.
            if (this.LSortKeyColumns != null)
            {
                this.LSortKeyColumns.Clear();
                ParentGridEx.SortKeys.Clear();
                this.LSortKeyColumns = null;
            }
        }
        #endregion ClearSort_Click

        #region Sort
        private void CustomGridEX_ColumnHeaderClick(object sender, ColumnActionEventArgs e)
        {
            // Acts only while a sort-in-group list exists. It regroups, empties the list and
            // resets the clicked column's indicator and order. Setting the list to null means the
            // next Sort click starts fresh.
            if (this.LSortKeyColumns != null)
            {
                this.AddGroup(0);
                this.LSortKeyColumns.Clear();
                e.Column.SortIndicator = SortIndicator.None;
                e.Column.SortKey.Column.SortIndicator = SortIndicator.None;
                e.Column.SortKey.SortOrder = SortOrder.None;
                e.Column.SortOrder = SortOrder.None;
                this.LSortKeyColumns = null;
            }
        }
        #endregion Sort     

        private void CustomGridEX_DoubleClick(object sender, EventArgs e)
        {
           
        }

        List<GridEXSortKey> LSortKeyColumns;

        public bool IsENLang(string strToCheck)
        {
            // Returns true when the string contains at least one character outside the class:
            // ASCII letters, digits, space and the listed symbols. "abc" gives false, while "abcé"
            // gives true. An empty string gives false, and a null string throws
            // ArgumentNullException from Regex.IsMatch.
            System.Text.RegularExpressions.Regex keyExpr = new System.Text.RegularExpressions.Regex("[^a-zA-Z0-9 _¬¡¿ ~!@#$%^&*()_+=\\{}^`%/◊|:\";<>?,./-]");
            if (keyExpr.IsMatch(strToCheck) == true)
                return true;
            else
                return false;
        }

        private void toolStripMenuItemSort_Click(object sender, EventArgs e)
        {
            GridEX ParentGridEx = (Janus.Windows.GridEX.GridEX)((ContextMenuStrip)(((ToolStripMenuItem)sender).GetCurrentParent())).SourceControl;
            // The list is created on the first Sort click after a clear, and keeps keys across
            // clicks until cleared.
            if (LSortKeyColumns == null)
                LSortKeyColumns = new List<GridEXSortKey>();
            GridEXColumn col = new GridEXColumn();
            // A new key for the column stored in the item's Tag by contextMenuStrip1_Opening. Its
            // order is flipped from the one it was constructed with.
            GridEXSortKey val = new GridEXSortKey(((Janus.Windows.GridEX.GridEXColumn)(((ToolStripMenuItem)sender).Tag)));
            if (val.SortOrder == SortOrder.Ascending)
                val.SortOrder = SortOrder.Descending;
            else
                val.SortOrder = SortOrder.Ascending;

            // An existing key matches when its column's DataMember equals the clicked column's
            // DataMember. A match flips its order instead of adding a new key.
            col.SortKey = LSortKeyColumns.Find(delegate(GridEXSortKey o) { return o.Column.DataMember == ((Janus.Windows.GridEX.GridEXColumn)(((ToolStripMenuItem)sender).Tag)).DataMember; });
            if (col.SortKey != null && col.SortKey.SortOrder == SortOrder.Ascending)
                col.SortKey.SortOrder = SortOrder.Descending;
            else if (col.SortKey != null && col.SortKey.SortOrder == SortOrder.Descending)
            {
                col.SortKey.SortOrder = SortOrder.Ascending;
                col.SortIndicator = SortIndicator.Ascending;
            }

            // Only a column without an existing key is appended, so each DataMember appears once
            // in the list.
            if (col.SortKey == null)
                LSortKeyColumns.Add(val);

            // The grid's keys are rebuilt from the list in order, so the first column sorted is
            // the primary key. For example, sorting on A, then B, then A again flips A's order and
            // keeps A before B.
            ParentGridEx.SortKeys.Clear();
            foreach (GridEXSortKey skey in this.LSortKeyColumns)
                ParentGridEx.SortKeys.Add(skey.Column.DataMember, skey.SortOrder);
        }
        #endregion Events

       
        #region HelpFunctions

        #region GridEXPersianCalendarDropDown
        /// <summary>
        /// Borderless-style tool window holding a Persian calendar with accept and cancel buttons,
        /// laid out right to left. Value and Date expose the calendar's date and its text box text.
        /// </summary>
        public class GridExPersianCalendarDropDown : DevComponents.DotNetBar.Office2007RibbonForm
        {
            private Button btnAccept;
            private Button btnCancel;
            /// <summary>
            /// Set to true on Load; read and written through Escaped.
            /// </summary>
            private Boolean escaped;
            public PersianCalendar persianCalendar1;

            public GridExPersianCalendarDropDown()
            {
                InitializeComponent();

            }

            public Boolean Escaped
            {
                get { return escaped; }
                set { escaped = value; }
            }

            public DateTime Value
            {
                get { return persianCalendar1.Date; }
                set { persianCalendar1.Date = value; }
            }

            public TextBox striptxtCalender
            {
                get { return persianCalendar1.CalendarTextBox; }
            }

            /// <summary>
            /// Opens under the owner control, moved right by x and down by y.
            /// </summary>
            public void Show(Control owner, short x, int y)
            {
                StartPosition = FormStartPosition.Manual;
                // Subtracting Width puts the form's right edge at x. For example, an owner 20 high
                // at screen (100, 200) with a form 225 wide, x 300 and y 5 gives the point (75,
                // 25), which is (175, 225) on screen.
                Location = owner.PointToScreen(new System.Drawing.Point(x - Width, owner.Height + y));
                Show(owner.FindForm());
            }

            public string Date
            {
                get { return persianCalendar1.CalendarTextBox.Text; }
                set { this.persianCalendar1.CalendarTextBox.Text = value; }
            }
            private void InitializeComponent()
            {
                this.persianCalendar1 = new PersianCalendar();
                this.btnAccept = new System.Windows.Forms.Button();
                this.btnCancel = new System.Windows.Forms.Button();
                this.SuspendLayout();

                #region persianCalendar1
                persianCalendar1.ShowTodayButton = false;
                persianCalendar1.Size = new System.Drawing.Size(225, 205);
                persianCalendar1.CalendarTextBox.Size = new System.Drawing.Size(138, 23);
                persianCalendar1.CalendarTextBox.MaxLength = 10;
                persianCalendar1.CalendarTextBox.KeyDown += new KeyEventHandler(persianCalendar1_CalendarTextBoxTextChanged);
                persianCalendar1.DateChanged += new System.EventHandler(this.persianCalendar1_DateChanged);
                #endregion

                #region btnAccept
                this.btnAccept.Location = new System.Drawing.Point(100, 196);
                this.btnAccept.Size = new System.Drawing.Size(50, 20);
                this.btnAccept.BackColor = System.Drawing.SystemColors.AppWorkspace;
                this.btnAccept.Text = "تأیید";
                #endregion

                #region btnCancel
                this.btnCancel.Location = new System.Drawing.Point(160, 196);
                this.btnCancel.Size = new System.Drawing.Size(50, 20);
                this.btnCancel.BackColor = System.Drawing.SystemColors.AppWorkspace;
                this.btnCancel.Text = "بازگشت";
                #endregion btnCancel

                #region Form
                Controls.Add(persianCalendar1);
                this.Size = new System.Drawing.Size(225, 225);
                this.Controls.Add(this.btnAccept);
                this.Controls.Add(this.btnCancel);
                this.FormBorderStyle = FormBorderStyle.None;
                this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
                this.RightToLeft = RightToLeft.Yes;
                this.ResumeLayout(false);
                this.Load += new System.EventHandler(this.GridExPersianCalendarDropDown_Load);
                #endregion Form
            }

            private void GridExPersianCalendarDropDown_Load(object sender, EventArgs e)
            {
                // Each load resets Escaped to true and puts the calendar on the day before now.
                Escaped = true;
                persianCalendar1.Date = DateTime.Now.AddDays(-1);
            }

          private void persianCalendar1_CalendarTextBoxTextChanged(object sender, KeyEventArgs e)
            {
                // This runs on KeyDown, before the pressed key's character reaches the text box,
                // so the text checked is the text before this key. Ten characters that split on
                // '/' into three parts are parsed with DateTime.TryParse in the current culture;
                // when that succeeds, the calendar date is set. Any other text of ten or more
                // characters moves the caret to the end. Shorter text is left alone.
                if (this.persianCalendar1.CalendarTextBox.Text.Length >= 10)
                {
                    DateTime dtTmp;
                    string[] arrDate;
                    if (this.persianCalendar1.CalendarTextBox.Text.Length == 10)
                    {
                        arrDate = this.persianCalendar1.CalendarTextBox.Text.Split('/');
                        if (arrDate.Length == 3 &&
                            DateTime.TryParse(arrDate[0] + "/" + arrDate[1] + "/" + arrDate[2], out dtTmp) == true)
                            this.persianCalendar1.Date = DateTime.Parse(arrDate[0] + "/" + arrDate[1] + "/" + arrDate[2]);
                        else
                            this.persianCalendar1.CalendarTextBox.SelectionStart = this.persianCalendar1.CalendarTextBox.Text.Length;
                    }
                    else
                        this.persianCalendar1.CalendarTextBox.SelectionStart = this.persianCalendar1.CalendarTextBox.Text.Length;
                }
            }

            private void persianCalendar1_DateChanged(object sender, EventArgs e)
            {
            }            
        }
        #endregion GridEXPersianCalendarDropDown

        #endregion HelpFunctions

        private void CustomGridEX_Click(object sender, EventArgs e)
        {

        }

        private void CustomGridEX_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        // Settings the alarm-times screen gives the grid: the binding source its edits go through, the
        // user's saved style rows, the table name, hidden columns, visibility lock and refresh member.
        public BindingSource CustomBindingSource { get; set; }
        public IEnumerable<rpt_GetGridSettingResult> GridEXStyles { get; set; }
        public string GridTableName { get; set; }
        public string[] InvisibleColumns { get; set; }
        public ElementLockType LockVisibility { get; set; }
        public string RefreshDataMember { get; set; }
    }

    /// <summary>Whether the grid's column visibility may be changed by the user.</summary>
    public enum ElementLockType
    {
        @false,
        @true
    }
}
