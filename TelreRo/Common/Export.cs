/*
 * Turns a DataTable or a ListView into a CSV file: a header line of column names, then one line
 * per row, with each value quoted only when needed. ExportDataSourceBase lets a subclass fill
 * DataSource in GetData and then hands the table to ExportDetails.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace TelreRo.Common
{
    /// <summary>
    /// Writes tables and list views to CSV files.
    /// </summary>
    public class Export
    {
        public enum ExportFormat
        {
            CSV
        }

        public Export(string application)
        {
        }

        /// <summary>
        /// Writes CSV in UTF-8 and overwrites any existing file. The one values array is reused for
        /// every row.
        /// </summary>
        public void ExportDetails(DataTable table, ExportFormat format, string fileName)
        {
            using (StreamWriter writer = new StreamWriter(fileName, false, Encoding.UTF8))
            {
                string[] values = new string[table.Columns.Count];
                for (int i = 0; i < values.Length; i++)
                    values[i] = table.Columns[i].ColumnName;
                writeLine(writer, values);
                foreach (DataRow row in table.Rows)
                {
                    // Deleted rows are skipped because reading their fields would throw.
                    if (row.RowState == DataRowState.Deleted)
                        continue;
                    for (int i = 0; i < values.Length; i++)
                        values[i] = Convert.ToString(row[i]);
                    writeLine(writer, values);
                }
            }
        }

        public static void ToCSV(ListView listView, string fileName)
        {
            using (StreamWriter writer = new StreamWriter(fileName, false, Encoding.UTF8))
            {
                string[] values = new string[listView.Columns.Count];
                for (int i = 0; i < values.Length; i++)
                    values[i] = listView.Columns[i].Text;
                writeLine(writer, values);
                foreach (ListViewItem item in listView.Items)
                {
                    for (int i = 0; i < values.Length; i++)
                        values[i] = i < item.SubItems.Count ? item.SubItems[i].Text : string.Empty;
                    writeLine(writer, values);
                }
            }
        }

        private static void writeLine(TextWriter writer, string[] values)
        {
            for (int i = 0; i < values.Length; i++)
            {
                if (i > 0)
                    writer.Write(',');
                string value = values[i] ?? string.Empty;
                // A field containing a comma, quote or line break is wrapped in quotes with inner
                // quotes doubled, so a"b becomes "a""b". A null value is written as empty.
                if (value.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) >= 0)
                    value = "\"" + value.Replace("\"", "\"\"") + "\"";
                writer.Write(value);
            }
            writer.WriteLine();
        }
    }

    /// <summary>
    /// A table of the database chosen by record type (GetData), written to a CSV file.
    /// </summary>
    public abstract class ExportDataSourceBase
    {
        protected ExportDataSourceBase(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; private set; }

        public string SelectedRecordType { get; set; }

        public DataTable DataSource { get; set; }

        public abstract void GetData();

        public bool ExportToFile(string fileName)
        {
            // Cleared first so that a table left over from an earlier call is not written again
            // when GetData supplies none. In that case false means no file was written.
            DataSource = null;
            GetData();
            if (DataSource == null)
                return false;
            new Export("Win").ExportDetails(DataSource, Export.ExportFormat.CSV, fileName);
            return true;
        }
    }
}
