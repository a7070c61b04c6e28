/*
 * Reads spreadsheet or CSV files through ExcelDataReader and shapes the rows for callers.
 * ConvertToList<T> loads the first sheet, using its header row, from a path given per call, and
 * passes it to a ConvertToList<T> extension on DataSet. ReturnRecords and ReturnRecords_CSV
 * instead use the constructor's path through Read, which loads the whole file into a DataSet
 * before the rows are mapped. The public readers run inside Task.Run, so file errors surface when
 * the returned task is awaited.
 */
using ExcelDataReader;
using ExcelDataReader.Log;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Threading.Tasks;
using System.Linq;
using TorvoVel.BLL.API.APIModels.ExcelModel;

namespace TorvoVel.Common.Excel
{
    public class ReadExcelFile
    {
        public async Task<List<T>> ConvertToList<T>(string filePath)
        {
            var excelFilePath = filePath;
            return await Task.Run(() =>
            {
                using (var stream = File.Open(excelFilePath, FileMode.Open, FileAccess.Read))
                {
                    using (var reader = ExcelReaderFactory.CreateReader(stream))
                    {
                        var result = reader.AsDataSet(new ExcelDataSetConfiguration()
                        {
                            ConfigureDataTable = _ => new ExcelDataTableConfiguration()
                            {
                                UseHeaderRow = true
                            }
                        });

                        var dataSet = new DataSet();

                        // A DataTable can belong to only one DataSet, so adding result's table
                        // directly would throw. A file with no sheets makes Tables[0] throw.
                        dataSet.Tables.Add(result.Tables[0].Copy());

                        var lstObject = dataSet.ConvertToList<T>();
                        return lstObject;
                    }
                }
            });
        }

        // Reads a device's flash export: an Excel file of record rows, or a Uface3 CSV.
        private readonly string filePath;

        public ReadExcelFile() { }

        /// <summary>
        /// Only this constructor sets filePath. With the parameterless one, both Return methods
        /// fail when Read opens a null path.
        /// </summary>
        public ReadExcelFile(string filePath) { this.filePath = filePath; }

        /// <summary>Every non-empty row of every sheet, its cells joined by single spaces.</summary>
        public async Task<List<Recs>> ReturnRecords()
        {
            return await Task.Run(() =>
            {
                var list = new List<Recs>();
                foreach (DataTable t in Read(false).Tables)
                    foreach (DataRow r in t.Rows)
                    {
                        string[] cells = r.ItemArray.Select(c => Convert.ToString(c)).ToArray();
                        // Empty cells come back as DBNull, which Convert.ToString turns into an
                        // empty string. A row is skipped when its first cell is empty, even if
                        // later cells hold data.
                        if (cells.Length == 0 || cells[0] == "") continue;
                        // index counts kept rows from 1, so skipped rows leave no gaps; e.g. rows
                        // A, blank, B give indexes 1 and 2. No header row is used, so the first
                        // row is kept as data.
                        list.Add(new Recs { ALLRecords = string.Join(" ", cells), index = list.Count + 1 });
                    }
                return list;
            });
        }

        /// <summary>The CSV's rows by its header names (User_ID, Name, Identify_Time ...; directType when present).</summary>
        public async Task<List<Uface3_Recs>> ReturnRecords_CSV()
        {
            return await Task.Run(() =>
            {
                var list = new List<Uface3_Recs>();
                // Only writable string properties are filled, each from the column with the same
                // name. A missing column or a DBNull cell leaves the property unset.
                var props = typeof(Uface3_Recs).GetProperties().Where(p => p.CanWrite && p.PropertyType == typeof(string)).ToList();
                foreach (DataTable t in Read(true).Tables)
                    foreach (DataRow r in t.Rows)
                    {
                        var rec = new Uface3_Recs();
                        foreach (var p in props)
                            if (t.Columns.Contains(p.Name) && r[p.Name] != DBNull.Value) p.SetValue(rec, Convert.ToString(r[p.Name]).Trim());
                        // Rows without a User_ID value are dropped.
                        if (!string.IsNullOrWhiteSpace(rec.User_ID)) list.Add(rec);
                    }
                return list;
            });
        }

        private DataSet Read(bool csv)
        {
            // FileShare.ReadWrite lets other handles keep or open the file for reading and writing
            // during the read. The stream and the reader are both disposed once AsDataSet has
            // loaded everything.
            using (var stream = File.Open(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var reader = csv ? ExcelReaderFactory.CreateCsvReader(stream) : ExcelReaderFactory.CreateReader(stream))
                return reader.AsDataSet(new ExcelDataSetConfiguration { ConfigureDataTable = _ => new ExcelDataTableConfiguration { UseHeaderRow = csv } });
        }
    }
}
