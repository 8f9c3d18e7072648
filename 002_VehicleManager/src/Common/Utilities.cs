using System;
using System.Data;
using System.IO;
using System.Text;

namespace TelreRo.Common
{
    public static class Utilities
    {
        public static string EscapeApostrophes(string text)
        {
            return text == null ? string.Empty : text.Replace("'", "''");
        }

        public static string SanitizeFilename(string fileName, string replacement)
        {
            StringBuilder sb = new StringBuilder(fileName);
            foreach (char c in Path.GetInvalidPathChars())
                sb.Replace(c.ToString(), replacement);
            foreach (char c in new char[] { '*', '?', '"', '<', '>', '|' })
                sb.Replace(c.ToString(), replacement);
            return sb.ToString();
        }

        /// <summary>
        /// True when the column's current value differs from its original one (always for a new row).
        /// </summary>
        public static bool DataColumnChanged(DataRow row, string column)
        {
            if (row.RowState == DataRowState.Added || row.RowState == DataRowState.Detached)
                return true;
            if (row.RowState != DataRowState.Modified)
                return false;
            return !object.Equals(row[column, DataRowVersion.Original], row[column, DataRowVersion.Current]);
        }

        public static byte[] ConvertStringToByteArray(string text)
        {
            return Encoding.UTF8.GetBytes(text);
        }
    }
}
