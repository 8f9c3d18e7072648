using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace TelreRo.Common
{
    public static class Utilities
    {
        public static string EscapeApostrophes(string text)
        {
            // This is for values placed inside single quotes: O'Brien becomes O''Brien. Null gives
            // an empty string.
            return text == null ? string.Empty : text.Replace("'", "''");
        }

        /// <summary>
        /// Path separators and ':' are not in either set and are kept, so the result can still
        /// contain folders.
        /// </summary>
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
            // A detached row has no original version, so it counts as changed too.
            if (row.RowState == DataRowState.Added || row.RowState == DataRowState.Detached)
                return true;
            // Unchanged and Deleted rows report no change. A Deleted row has no current version to
            // read.
            if (row.RowState != DataRowState.Modified)
                return false;
            return !object.Equals(row[column, DataRowVersion.Original], row[column, DataRowVersion.Current]);
        }

        public static byte[] ConvertStringToByteArray(string text)
        {
            // Throws on null text.
            return Encoding.UTF8.GetBytes(text);
        }

        /// <summary>
        /// Escapes the characters that have a meaning in a DataView row filter's LIKE pattern.
        /// </summary>
        public static string EscapeSpecialCharactersFilter(string text)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in text)
            {
                // Wildcards and brackets are put in brackets so they match literally: 50% becomes
                // 50[%]. The apostrophe is doubled for the quoted value. Null text throws.
                if (c == '*' || c == '%' || c == '[' || c == ']')
                    sb.Append('[').Append(c).Append(']');
                else if (c == '\'')
                    sb.Append("''");
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Shows the number of records after the tab page's title, e.g. "Fuel Log (12)".
        /// </summary>
        public static void AddNumberToTabPageText(TabPage tabPage, int number)
        {
            if (tabPage == null)
                return;
            string text = tabPage.Text;
            // Any trailing " (n)" is removed first, so a repeated call replaces the count: "Fuel
            // Log (12)" becomes "Fuel Log (13)". A title that itself ends in parentheses loses
            // that part.
            int bracket = text.LastIndexOf(" (", StringComparison.Ordinal);
            if (bracket >= 0 && text.EndsWith(")"))
                text = text.Substring(0, bracket);
            tabPage.Text = text + " (" + number + ")";
        }

        /// <summary>
        /// Releases the record locks that this client holds; the program takes none, so there is nothing to release.
        /// </summary>
        public static void ReleaseRecordLocks(string clientGuid)
        {
        }
    }
}
