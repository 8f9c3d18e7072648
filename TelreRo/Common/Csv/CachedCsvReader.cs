/*
 * Parses a whole CSV text up front into a list of string arrays, then serves it through a cursor.
 * ReadNextRecord advances, the indexer reads a field of the current record, and MoveToStart
 * rewinds so the same data can be walked again. Headers come from the first record or are
 * generated.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace TelreRo.Common.Csv
{
    /// <summary>
    /// Reads a whole CSV file into memory (quoted fields, doubled quotes and line breaks inside quotes) and walks its records.
    /// </summary>
    public class CachedCsvReader
    {
        private readonly List<string[]> records = new List<string[]>();
        private readonly string[] headers;
        private int current = -1;

        public CachedCsvReader(TextReader reader, bool hasHeaders)
        {
            List<string> fields = new List<string>();
            StringBuilder field = new StringBuilder();
            bool quoted = false;
            string text = reader.ReadToEnd();
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (quoted)
                {
                    // Inside quotes, a doubled quote yields one literal quote, so "b""c" reads as
                    // b"c; a single quote closes the quoting.
                    if (c == '"' && i + 1 < text.Length && text[i + 1] == '"')
                    {
                        field.Append('"');
                        i++;
                    }
                    else if (c == '"')
                        quoted = false;
                    else
                        field.Append(c);
                }
                else if (c == '"')
                    quoted = true;
                else if (c == ',')
                {
                    fields.Add(field.ToString());
                    field.Length = 0;
                }
                else if (c == '\r' || c == '\n')
                {
                    // A CR LF pair counts as one line end. A CR or LF inside quotes never reaches
                    // this branch and stays part of the field.
                    if (c == '\r' && i + 1 < text.Length && text[i + 1] == '\n')
                        i++;
                    endRecord(fields, field);
                }
                else
                    field.Append(c);
            }
            // Flushes the last record when the text does not end with a line break.
            endRecord(fields, field);

            if (hasHeaders && records.Count > 0)
            {
                headers = records[0];
                records.RemoveAt(0);
            }
            else
            {
                // Without headers, the names follow the first record's width: three fields give
                // Column1, Column2 and Column3. Later records may be longer or shorter.
                int count = records.Count > 0 ? records[0].Length : 0;
                headers = new string[count];
                for (int i = 0; i < count; i++)
                    headers[i] = "Column" + (i + 1);
            }
        }

        private void endRecord(List<string> fields, StringBuilder field)
        {
            // An empty line produces no record, but a line holding only a comma gives two empty
            // fields.
            if (fields.Count > 0 || field.Length > 0)
            {
                fields.Add(field.ToString());
                records.Add(fields.ToArray());
            }
            fields.Clear();
            field.Length = 0;
        }

        public string[] GetFieldHeaders()
        {
            return headers;
        }

        public string this[int field]
        {
            get
            {
                // ReadNextRecord must have returned true first, because the lookup at position -1
                // throws. A field index past the record's end reads as empty.
                string[] record = records[current];
                return field < record.Length ? record[field] : string.Empty;
            }
        }

        public void MoveToStart()
        {
            current = -1;
        }

        public bool ReadNextRecord()
        {
            if (current + 1 >= records.Count)
                return false;
            current++;
            return true;
        }

        /// <summary>
        /// Scans every record regardless of the cursor and keeps first-seen order; missing fields
        /// count as empty text.
        /// </summary>
        public ArrayList GetDistinctValues(int field)
        {
            ArrayList values = new ArrayList();
            foreach (string[] record in records)
            {
                string value = field < record.Length ? record[field] : string.Empty;
                if (!values.Contains(value))
                    values.Add(value);
            }
            return values;
        }
    }
}
