using ExcelDataReader;
using ExcelDataReader.Log;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Threading.Tasks;

namespace TorvoVel.Common.Excel
{
    public partial class ReadExcelFile
    {
        /// <summary>
        /// Runs on a thread-pool thread. File.Open with FileAccess.Read and no share argument asks
        /// for exclusive access, so a workbook held open elsewhere raises IOException.
        /// </summary>
        public async Task<List<T>> ConvertToList<T>(string filePath)
        {
            var excelFilePath = filePath;
            return await Task.Run(() =>
            {
                using (var stream = File.Open(excelFilePath, FileMode.Open, FileAccess.Read))
                {
                    using (var reader = ExcelReaderFactory.CreateReader(stream))
                    {
                        // UseHeaderRow makes the first sheet row the column names, not a data row.
                        var result = reader.AsDataSet(new ExcelDataSetConfiguration()
                        {
                            ConfigureDataTable = _ => new ExcelDataTableConfiguration()
                            {
                                UseHeaderRow = true
                            }
                        });

                        var dataSet = new DataSet();

                        // Only the first sheet is read, and a workbook with no sheets throws here.
                        // Copy is needed because a DataTable may belong to only one DataSet;
                        // adding result.Tables[0] directly throws ArgumentException.
                        dataSet.Tables.Add(result.Tables[0].Copy());

                        var lstObject = dataSet.ConvertToList<T>();
                        return lstObject;
                    }
                }
            });
        }
    }
}
