/*
 * Writes a DataTable to a UTF-8 text file with one header line of column names and then one line
 * per row, with fields joined by the current culture's list separator. Each value becomes text:
 * DBNull becomes an empty field, DateTime values use TraceLog.FullTimeFormat, and anything else
 * uses ToString. A field that holds the separator, a double quote or a line break is wrapped in
 * quotes, with its inner quotes doubled.
 */
using ObtaTia.Base;
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;

namespace ObtaTia.DocumentLibrary.DatabaseHelper
{
	public class CsvConvertor
    {
        /// <summary>
        /// Combines the folder and file name, writes the file, and returns the combined path so the
        /// caller knows where the output went.
        /// </summary>
        public static string Convert(DataTable dataTable, string directoryPath, string fileName)
        {
            var path = Path.Combine(directoryPath, fileName);
            Convert(dataTable, path);
            return path;
        }

        public static void Convert(DataTable dataTable, string fullPath)
        {
            // Passing false for append means an existing file at the path is overwritten.
            using (var streamWrite = new StreamWriter(fullPath, false, Encoding.UTF8))
            {
				var stringBuilder = new StringBuilder();
				// Because the separator comes from the current culture, the same table can come
				// out comma-separated on one machine and semicolon-separated on another.
				var listSeparator = CultureInfo.CurrentCulture.TextInfo.ListSeparator;

				foreach (DataColumn item in dataTable.Columns)
				{
					stringBuilder.Append(item.ColumnName + listSeparator);
				}
				// Removing the last character strips the separator that follows the final column
				// name.
				streamWrite.WriteLine(stringBuilder.ToString().Substring(0, stringBuilder.ToString().Length - 1));

				// Setting Length to zero empties the builder so it can be reused for each data
				// line.
				stringBuilder.Length = 0;

				foreach (DataRow dataRow in dataTable.Rows)
				{
					foreach (DataColumn dataColumn in dataTable.Columns)
					{
						var dataText = string.Empty;
						var dataValue = dataRow[dataColumn.ColumnName];
						if (!(dataValue is DBNull))
						{
							if (dataValue is DateTime time)
							{
								dataText = time.ToString(TraceLog.FullTimeFormat);
							}
							else
							{
								dataText = dataValue.ToString();
							}
							if (dataText.Contains(listSeparator) || dataText.Contains("\"") || dataText.Contains("\n") || dataText.Contains("\r"))
							{
								// Example: with separator "," the value 3,5 becomes "3,5", and the
								// value a"b becomes "a""b".
								dataText = $"\"{dataText.Replace("\"", "\"\"")}\"";
							}
						}
						stringBuilder.Append(dataText + listSeparator);
					}
					streamWrite.WriteLine(stringBuilder.ToString().Substring(0, stringBuilder.ToString().Length - 1));

					stringBuilder.Length = 0;
				}
				streamWrite.Close();
			}
		}
    }
}
