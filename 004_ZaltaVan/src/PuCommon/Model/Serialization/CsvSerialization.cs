/*
 * Parses CSV text into a DataTable of strings in one character-by-character pass. Each field is
 * gathered into a StringBuilder, fields are collected into rows, and the table is then sized to
 * the widest row.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace PuCommon.Model.Serialization
{
    public static class CsvSerialization
    {
        /// <summary>
        /// One row per line and one column per field; a quoted field may hold the delimiter,
        /// line breaks and doubled quotes.
        /// </summary>
        public static DataTable ToDataTable(string csv, string delimiter = ",")
        {
            var rows = new List<List<string>>();
            var row = new List<string>();
            var field = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < csv.Length; i++)
            {
                char c = csv[i];
                if (quoted)
                {
                    // Inside quotes, a doubled quote adds one quote and a single quote ends quoted
                    // mode. Outside quotes, a quote starts quoted mode anywhere in a field, so
                    // ab"c,d"e reads as one field, abc,de.
                    if (c != '"') field.Append(c);
                    else if (i + 1 < csv.Length && csv[i + 1] == '"') field.Append(csv[++i]);
                    else quoted = false;
                }
                else if (c == '"') quoted = true;
                else if (string.CompareOrdinal(csv, i, delimiter, 0, delimiter.Length) == 0)
                {
                    row.Add(field.ToString());
                    field.Clear();
                    // Skips the remaining characters of a multi-character delimiter.
                    i += delimiter.Length - 1;
                }
                else if (c == '\r' || c == '\n')
                {
                    // CR LF counts as one line break, and a lone CR or LF also counts as one.
                    if (c == '\r' && i + 1 < csv.Length && csv[i + 1] == '\n') i++;
                    row.Add(field.ToString());
                    field.Clear();
                    rows.Add(row);
                    row = new List<string>();
                }
                else field.Append(c);
            }
            // A last line without a line break is still kept, while text that ends with a break
            // adds no empty row.
            if (field.Length > 0 || row.Count > 0)
            {
                row.Add(field.ToString());
                rows.Add(row);
            }

            var table = new DataTable();
            // Rows can differ in length. "a,b" followed by "c" gives two columns, and Rows.Add
            // leaves the short row's missing cell as DBNull. Empty text gives a table with no
            // columns and no rows.
            int columns = rows.Count == 0 ? 0 : rows.Max(r => r.Count);
            for (int column = 0; column < columns; column++)
                table.Columns.Add();
            foreach (List<string> values in rows)
                table.Rows.Add(values.Cast<object>().ToArray());
            return table;
        }
    }
}
