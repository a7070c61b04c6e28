// Stand-in for Microsoft Excel's COM interop (Microsoft.Office.Interop.Excel, not served): only
// what ApiConnect's flash-export reader calls. An Application opens a workbook file through
// ExcelDataReader; each sheet's used cells are kept as rows of values, and Range["A:X"].Rows gives
// them row by row with Cells.Value2 as a 1-based [1, n] array, as Excel does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using ExcelDataReader;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();
        public void Quit() => Workbooks.Close();
    }

    public class Workbooks
    {
        private readonly List<Workbook> open = new List<Workbook>();

        public Workbook Open(string fileName)
        {
            var book = new Workbook();
            using (var stream = File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var reader = ExcelReaderFactory.CreateReader(stream))
                foreach (DataTable t in reader.AsDataSet(new ExcelDataSetConfiguration()).Tables)
                    book.Worksheets.Add(new Worksheet(t.Rows.Cast<DataRow>().Select(r => r.ItemArray.Select(c => c == DBNull.Value ? null : c).ToArray()).ToList()));
            open.Add(book);
            return book;
        }

        public void Close() => open.Clear();
    }

    public class Workbook
    {
        public List<Worksheet> Worksheets { get; } = new List<Worksheet>();
        public Worksheet ActiveSheet => Worksheets.FirstOrDefault();
    }

    public class Worksheet
    {
        internal readonly List<object[]> Cells;
        internal Worksheet(List<object[]> cells) { Cells = cells; }

        /// <summary>The used cells.</summary>
        public Range UsedRange => new Range(Cells);

        /// <summary>Range["A:D"]: those columns of every used row.</summary>
        public RangeIndexer Range => new RangeIndexer(this);

        public class RangeIndexer
        {
            private readonly Worksheet sheet;
            internal RangeIndexer(Worksheet sheet) { this.sheet = sheet; }
            public Range this[string address]
            {
                get
                {
                    string[] cols = address.Split(':');
                    int from = cols[0].Trim().ToUpperInvariant()[0] - 'A', to = cols[cols.Length - 1].Trim().ToUpperInvariant()[0] - 'A';
                    return new Range(sheet.Cells.Select(r => Enumerable.Range(from, to - from + 1).Select(i => i < r.Length ? r[i] : null).ToArray()).ToList());
                }
            }
        }
    }

    public class Range : IEnumerable
    {
        private readonly List<object[]> cells;
        internal Range(List<object[]> cells) { this.cells = cells; }

        public Range Rows => this;
        public Range Cells => this;
        public Columns Columns => new Columns(cells.Count == 0 ? 0 : cells.Max(r => r.Length));

        /// <summary>The values as a 1-based [rows, columns] array.</summary>
        public object Value2
        {
            get
            {
                int n = cells.Count == 0 ? 0 : cells.Max(r => r.Length);
                var a = Array.CreateInstance(typeof(object), new[] { cells.Count, n }, new[] { 1, 1 });
                for (int i = 0; i < cells.Count; i++)
                    for (int j = 0; j < cells[i].Length; j++) a.SetValue(cells[i][j], i + 1, j + 1);
                return a;
            }
        }

        /// <summary>Row by row, each a one-row Range.</summary>
        public IEnumerator GetEnumerator() => cells.Select(r => new Range(new List<object[]> { r })).GetEnumerator();
    }

    public class Columns
    {
        public Columns(int count) { Count = count; }
        public int Count { get; }
    }
}
