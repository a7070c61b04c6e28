/*
 * Loads display-title rows by running dbo.sp_SelectFromPwTitle with a caller-supplied string and
 * copying each row of the reader into a Title. The argument is embedded in the command text as a
 * quoted T-SQL literal. The reader comes from torvoVelBDManagement.SelectDataReader and is
 * disposed when the method returns. Nullable columns are checked against DBNull one by one. The
 * others are converted directly: NULL makes Convert.ToInt32, ToByte and ToBoolean throw, while
 * Convert.ToString returns an empty string.
 */
namespace TorvoVel.DAL
{
    using TorvoVel.DAL.LinQ;
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;

    public class fieldsTitleDAL
    {
        public List<Title> SelectTitleFromTorvoVel(string strSql)
        {
            List<Title> list = new List<Title>();
            // Null becomes empty, and each single quote is doubled so the value stays one literal:
            // a'b yields exec dbo.sp_SelectFromPwTitle 'a''b'.
            string strCommand = "exec dbo.sp_SelectFromPwTitle '" + (strSql ?? string.Empty).Replace("'", "''") + "'";
            using (SqlDataReader reader = new torvoVelBDManagement().SelectDataReader(strCommand))
            {
                while (reader.Read())
                {
                    Title item = new Title {
                        TitleID = Convert.ToInt32(reader["TitleID"]),
                        LngTitleID = Convert.ToInt32(reader["LngTitleID"]),
                        FieldName = Convert.ToString(reader["FieldName"])
                    };
                    if (reader["Title"] == DBNull.Value)
                    {
                        item.Title1 = null;
                    }
                    else
                    {
                        item.Title1 = Convert.ToString(reader["Title"]);
                    }
                    item.IsVisible = Convert.ToBoolean(reader["IsVisible"]);
                    item.BarVisible = Convert.ToBoolean(reader["BarVisible"]);
                    // This is a direct unbox, so the column must come back as a SQL tinyint. Any
                    // other type, or NULL, throws InvalidCastException.
                    item.LeveColumnID = (byte) reader["LeveColumnID"];
                    if (reader["LeveNickName"] == DBNull.Value)
                    {
                        // A NULL nickname becomes the string "0", not null.
                        item.LeveNickName = "0";
                    }
                    else
                    {
                        item.LeveNickName = Convert.ToString(reader["LeveNickName"]);
                    }
                    // LevelSchema is never read from the reader and is always left null.
                    item.LevelSchema = null;
                    if (reader["ImageKey"] == DBNull.Value)
                    {
                        item.ImageKey = null;
                    }
                    else
                    {
                        item.ImageKey = Convert.ToString(reader["ImageKey"]);
                    }
                    item.BarIndex = Convert.ToInt32(reader["BarIndex"]);
                    item.GrpTitle = Convert.ToInt32(reader["GrpTitle"]);
                    if (reader["Width"] == DBNull.Value)
                    {
                        item.Width = null;
                    }
                    else
                    {
                        // Convert.ToByte throws OverflowException for values above 255.
                        item.Width = new byte?(Convert.ToByte(reader["Width"]));
                    }
                    item.TitleNameTable = Convert.ToString(reader["TitleNameTable"]);
                    item.ControlID = Convert.ToByte(reader["ControlID"]);
                    item.RowSpan = Convert.ToInt32(reader["RowSpan"]);
                    item.ControlXPlace = Convert.ToInt32(reader["ControlXPlace"]);
                    item.ControlYPlace = Convert.ToInt32(reader["ControlYPlace"]);
                    item.VisibleXPlace = Convert.ToInt32(reader["VisibleXPlace"]);
                    item.VisibleYPlace = Convert.ToInt32(reader["VisibleYPlace"]);
                    item.DataSource = Convert.ToString(reader["DataSource"]);
                    // YRow feeds Rowwww and XColumn feeds Columnnnn.
                    item.Rowwww = Convert.ToInt32(reader["YRow"]);
                    item.Columnnnn = Convert.ToInt32(reader["XColumn"]);
                    item.CellWidth = Convert.ToInt32(reader["CellWidth"]);
                    item.FormTabNameID = Convert.ToByte(reader["FormTabNameID"]);
                    item.CommonWithVerificationMethod = Convert.ToBoolean(reader["CommonWithVerificationMethod"]);
                    list.Add(item);
                }
                // Returning inside the using block still disposes the reader once the list is
                // built.
                return list;
            }
        }
    }
}
