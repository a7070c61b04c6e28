using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using TorvoVel.DAL.LinQ;

namespace TorvoVel.Common
{
    /// <summary>
    /// What the grids share: column captions, the saved default layouts and the error box.
    /// </summary>
    public static class DialogBox
    {
        private static DataSet pwDataSet;

        public static int UserID
        {
            get { return Utility.CurrentUser == null ? 0 : Utility.CurrentUser.Users_Define_ID; }
        }

        /// <summary>
        /// Holds tblDefaultLayoutGridEx, the default grid layouts of this run.
        /// </summary>
        public static DataSet PwDataSet
        {
            get
            {
                if (pwDataSet == null)
                {
                    pwDataSet = new DataSet();
                    DataTable table = pwDataSet.Tables.Add("tblDefaultLayoutGridEx");
                    table.Columns.Add("Order", typeof(int)).AutoIncrement = true;
                    table.Columns.Add("frmName", typeof(string));
                    table.Columns.Add("Name", typeof(string));
                    table.Columns.Add("LayoutData", typeof(byte[]));
                }
                return pwDataSet;
            }
        }

        /// <summary>
        /// "SaveTable" adds the row; "Update" puts its values on the row that arg ("i.Order=n") names.
        /// </summary>
        public static void SaveInTable(string tableName, DataRow row, string operation, string arg)
        {
            DataTable table = PwDataSet.Tables[tableName];
            if (operation == "Update")
            {
                int order = int.Parse(arg.Substring(arg.IndexOf('=') + 1));
                DataRow old = table.Select("Order=" + order).FirstOrDefault();
                if (old != null)
                    old["LayoutData"] = row["LayoutData"];
            }
            else
                table.Rows.Add(row);
        }

        public static void SetGridEXColumnCaption(ref GridEXColumn col, string frmName, string fieldName)
        {
            FieldCaption caption = FieldCaption.GetFieldCaptions().FirstOrDefault(f => f.FieldName == fieldName && (f.frmName == frmName || string.IsNullOrEmpty(f.frmName)));
            if (caption != null)
                col.Caption = caption.CaptionName;
        }

        public static void ErrorHandling(Exception ex)
        {
            MessageBox.Show(ex.Message);
        }
    }

    /// <summary>
    /// Text helpers for menu captions.
    /// </summary>
    public static class FileManage
    {
        /// <summary>
        /// Writes Arabic Yeh and Kaf as their Persian letters.
        /// </summary>
        public static string ToLetter(string text)
        {
            return text.Replace('\u064A', '\u06CC').Replace('\u0643', '\u06A9');
        }
    }

    public static class ClCaptionSet
    {
        public static string SortIngrad = "Sort";
    }

    public static class Globality
    {
        public static DateTime ServerPublicDate
        {
            get { return DateTime.Now; }
        }
    }
}
