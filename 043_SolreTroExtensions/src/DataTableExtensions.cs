/*
 * Writes a DataTable as comma-separated text: a header line of column names, then one line per
 * row, with each field escaped where needed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;

namespace SolreTro.Extensions;

public static class DataTableExtensions
{
    public static void ExportToCsv(this DataTable dt, string fileName)
    {
        var sb = new StringBuilder();
        var cols = dt.Columns.Cast<DataColumn>().Select(column => ProcessFieldForCsv(column.ColumnName));
        sb.AppendLine(String.Join(",", cols));
        foreach (DataRow dr in dt.Rows)
        {
            // Cells become text through ToString, so a DBNull cell becomes an empty field.
            IEnumerable<string> fields = dr.ItemArray.Select(field => ProcessFieldForCsv(field.ToString()));
            sb.AppendLine(string.Join(",", fields));
        }
        // If the text is only whitespace, as when the table has no columns, no file is written.
        if (!String.IsNullOrWhiteSpace(sb.ToString()))
        {
            File.WriteAllText(fileName, sb.ToString());
        }
    }
    
    /// <summary>
    /// A field made of exactly two double quotes becomes empty before the quoting check.
    /// </summary>
    private static string ProcessFieldForCsv(string field)
    {
        string result = field;
        if (result == "\"\"")
        {
            result = string.Empty;
        }
        // Commas, quotes and line breaks trigger quoting.
        // Example: a"b becomes "a""b".
        if (result.Contains(",") || result.Contains('"') || result.Contains('\n') || result.Contains('\r'))
        {
            if (result.Contains('"'))
            {
                result = result.Replace("\"", "\"\"");
            }
            result = "\"" + result + "\"";
        }
        return result;
    }
}
