/*
 * Both public methods hand the table to the same mapper, so they behave identically. Each row
 * becomes a new T built by its public parameterless constructor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace TorvoVel.DAL.XML.Xml
{
    /// <summary>
    /// Turns the rows DB.myPersistent reads into a List&lt;T&gt;: each column goes into T's
    /// writable property of the same name (case ignored); columns without one are skipped.
    /// </summary>
    public static class myXml
    {
        public static List<T> getDataFromTorvoVel<T>(DataTable table)
        {
            return ToList<T>(table);
        }

        public static List<T> getDataFromZaltaVel<T>(DataTable table)
        {
            return ToList<T>(table);
        }

        static List<T> ToList<T>(DataTable table)
        {
            List<T> list = new List<T>();
            // A null table gives an empty list, as an empty table does.
            if (table == null)
                return list;
            foreach (DataRow row in table.Rows)
            {
                object item = Activator.CreateInstance(typeof(T));
                foreach (DataColumn column in table.Columns)
                {
                    PropertyInfo property = typeof(T).GetProperty(column.ColumnName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                    // NULL cells are skipped, leaving the property at whatever T's constructor
                    // set.
                    if (property == null || !property.CanWrite || row.IsNull(column))
                        continue;
                    // Unwraps nullable types, so an int? property converts the cell to int.
                    Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                    object value = row[column];
                    // Enums and Binary need their own conversion; all else goes through
                    // Convert.ChangeType, which turns a decimal 5 into int 5 but throws on text
                    // like abc for an int.
                    property.SetValue(item, type.IsEnum ? Enum.ToObject(type, value) : type == typeof(System.Data.Linq.Binary) ? new System.Data.Linq.Binary((byte[])value) : Convert.ChangeType(value, type), null);
                }
                list.Add((T)item);
            }
            return list;
        }
    }
}
