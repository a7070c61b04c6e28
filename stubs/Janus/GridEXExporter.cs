// Stand-in for Janus.Windows.GridEX.Export.GridEXExporter (Janus grid exporter): writes the visible
// columns and all rows of its grid as a CSV file the user picks (Excel opens it).
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Janus.Windows.GridEX.Export
{
    public class GridEXExporter : Component
    {
        public GridEXExporter() { }
        public GridEXExporter(IContainer container) { container?.Add(this); }

        public GridEX GridEX { get; set; }

        public void Export()
        {
            if (GridEX == null) return;
            using (var dlg = new SaveFileDialog { Filter = "CSV (*.csv)|*.csv", FileName = GridEX.Name + ".csv" })
            {
                if (dlg.ShowDialog() != DialogResult.OK) return;
                using (var stream = File.Create(dlg.FileName)) Export(stream);
            }
        }

        /// <summary>
        /// Writes comma-separated text with a UTF-8 byte-order mark, unlike the Janus exporter,
        /// which writes an Excel XML workbook to the stream.
        /// </summary>
        public void Export(Stream stream)
        {
            var cols = GridEX.RootTable.Columns.Where(c => c.Visible).ToList();
            var w = new StreamWriter(stream, new UTF8Encoding(true));
            w.WriteLine(string.Join(",", cols.Select(c => Csv(c.Caption.Length > 0 ? c.Caption : c.Key))));
            foreach (GridEXRow row in GridEX.GetRows())
                w.WriteLine(string.Join(",", cols.Select(c => Csv(row.Cells[c].Text))));
            w.Flush();
        }

        private static string Csv(string s)
        {
            s = s ?? "";
            return s.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0 ? s : "\"" + s.Replace("\"", "\"\"") + "\"";
        }
    }
}
