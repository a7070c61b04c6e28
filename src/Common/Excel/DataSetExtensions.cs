using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace TorvoVel.Common.Excel
{
    /// <summary>
    /// Turns the rows of a DataSet's first table into objects of T: each column fills the
    /// public settable property of the same name (case ignored); other columns are skipped.
    /// </summary>
    public static class DataSetExtensions
    {
        public static List<T> ConvertToList<T>(this DataSet dataSet)
        {
            List<T> list = new List<T>();
            DataTable table = dataSet.Tables[0];
            foreach (DataRow row in table.Rows)
            {
                T item = Activator.CreateInstance<T>();
                foreach (DataColumn column in table.Columns)
                {
                    PropertyInfo property = typeof(T).GetProperty(column.ColumnName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                    if (property == null || !property.CanWrite || row[column] == DBNull.Value)
                        continue;
                    Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                    property.SetValue(item, Convert.ChangeType(row[column], type));
                }
                list.Add(item);
            }
            return list;
        }
    }
}
