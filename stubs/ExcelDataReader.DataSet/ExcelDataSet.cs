// Stand-in for ExcelDataReader.DataSet (not served for this project): AsDataSet reads every sheet
// of an ExcelDataReader reader into one DataTable each; with UseHeaderRow the first row names the
// columns, else they are Column0, Column1, ...
using System;
using System.Data;

namespace ExcelDataReader
{
    public class ExcelDataTableConfiguration
    {
        public bool UseHeaderRow { get; set; }
    }

    public class ExcelDataSetConfiguration
    {
        public Func<IExcelDataReader, ExcelDataTableConfiguration> ConfigureDataTable { get; set; }
    }

    public static class ExcelDataReaderExtensions
    {
        public static DataSet AsDataSet(this IExcelDataReader reader, ExcelDataSetConfiguration configuration)
        {
            DataSet result = new DataSet();
            do
            {
                ExcelDataTableConfiguration tableConfig = configuration?.ConfigureDataTable?.Invoke(reader) ?? new ExcelDataTableConfiguration();
                DataTable table = new DataTable(reader.Name);
                bool first = true;
                while (reader.Read())
                {
                    if (first)
                    {
                        first = false;
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            string name = tableConfig.UseHeaderRow ? Convert.ToString(reader.GetValue(i)) : "";
                            // Unlike ExcelDataReader, which keeps a repeated header and adds a
                            // suffix such as _1, this stub renames a repeated header to Column
                            // plus its index.
                            if (name == "" || table.Columns.Contains(name))
                                name = "Column" + i;
                            table.Columns.Add(name, typeof(object));
                        }
                        if (tableConfig.UseHeaderRow)
                            continue;
                    }
                    object[] values = new object[table.Columns.Count];
                    for (int i = 0; i < values.Length && i < reader.FieldCount; i++)
                        values[i] = reader.GetValue(i) ?? DBNull.Value;
                    table.Rows.Add(values);
                }
                result.Tables.Add(table);
            } while (reader.NextResult());
            return result;
        }
    }
}
