using System;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using ObtaTia.Base;

namespace ObtaTia.DocumentLibrary.DatabaseHelper
{
    /// <summary>
    /// Writes a query result as an HTML table, for the reports exported to .htm/.html; the HTML
    /// counterpart of CsvConvertor.
    /// </summary>
    public class HtmlConvertor
    {
        public void Convert(DataTable dataTable, string fullPath)
        {
            var html = new StringBuilder();
            // Every piece of text is HTML-encoded, so a table name, column name or value
            // containing < or & cannot break the markup.
            html.AppendLine("<html><head><meta charset=\"utf-8\"><title>" + WebUtility.HtmlEncode(dataTable.TableName) + "</title></head><body>");
            html.AppendLine("<table border=\"1\">");
            html.Append("<tr>");
            foreach (DataColumn column in dataTable.Columns)
                html.Append("<th>" + WebUtility.HtmlEncode(column.ColumnName) + "</th>");
            html.AppendLine("</tr>");
            foreach (DataRow row in dataTable.Rows)
            {
                html.Append("<tr>");
                foreach (DataColumn column in dataTable.Columns)
                {
                    object value = row[column];
                    // A DBNull becomes an empty cell. A DateTime is written with
                    // TraceLog.FullTimeFormat instead of the culture-dependent ToString() default.
                    string text = value is DBNull ? string.Empty : value is DateTime time ? time.ToString(TraceLog.FullTimeFormat) : value.ToString();
                    html.Append("<td>" + WebUtility.HtmlEncode(text) + "</td>");
                }
                html.AppendLine("</tr>");
            }
            html.AppendLine("</table></body></html>");
            // Encoding.UTF8 writes a byte-order mark, which agrees with the charset declared in
            // the head.
            File.WriteAllText(fullPath, html.ToString(), Encoding.UTF8);
        }
    }
}
