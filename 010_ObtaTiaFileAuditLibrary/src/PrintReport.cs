using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.DocumentConfigurations.DocumentConfigurations;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.Alerts;
using ObtaTia.FileAuditAPI.DocumentConfigurations;

namespace ObtaTia.FileAuditLibrary
{
	/// <summary>
	/// Export of a report grid from the export popup of the report forms and the dashboard: the
	/// format is the end of the clicked button's name (metroButtonPDF, btExportXlsx, ...; RAW writes
	/// every column of the rows as CSV; a name that gives no format, as the popups' Cancel, exports
	/// nothing). With a modifier (Ctrl + click) the file is opened once
	/// written. ReportConfig is the printable report configuration of the same filter.
	/// </summary>
	public class PrintReport
	{
		private readonly Control _owner;
		private readonly IFileAudit _fileAudit;
		private readonly string _buttonName;
		private readonly CustomGridControl _gridControl;
		private readonly object _filter;
		private readonly bool _withModifier;
		private DocumentConfiguration _reportConfig;
		private static readonly string[] Formats = { "PDF", "XLS", "XLSX", "CSV", "HTML", "MHT", "RTF", "TXT", "RAW", "IMAGE" };

		public PrintReport(IFileAudit fileAudit, object filter)
		{
			_fileAudit = fileAudit;
			_filter = filter;
		}

		public PrintReport(Control owner, IFileAudit fileAudit, string buttonName, CustomGridControl gridControl, object filter, bool withModifier)
			: this(fileAudit, filter)
		{
			_owner = owner;
			_buttonName = buttonName ?? "";
			_gridControl = gridControl;
			_withModifier = withModifier;
		}

		public string DocumentConfigTitle { get; set; } = "";

		public PrintCustomHelper.PrintOption PrintOption { get; set; }

		/// <summary>
		/// The report configuration of the filter, reading the audit database the service uses.
		/// </summary>
		public DocumentConfiguration ReportConfig
		{
			get
			{
				if (_reportConfig == null)
				{
					DatabaseReportConfiguration config;
					if (_filter is AccessEventFilter accessEventFilter)
						config = new FileAccessFilterConfig(accessEventFilter, DocumentConfigTitle);
					else if (_filter is AlertFilter alertFilter)
						config = new AlertFilterConfig(alertFilter, DocumentConfigTitle);
					else if (_filter is PermissionsFilter permissionsFilter)
						config = new FilePermissionsFilterConfig(permissionsFilter, DocumentConfigTitle);
					else if (_filter is FileSystemFilter fileSystemFilter)
						config = new FileSystemFilterConfig(fileSystemFilter, DocumentConfigTitle);
					else
						throw new NotSupportedException(_filter?.GetType().Name);
					var connectionSettings = _fileAudit.SyncDatabaseConnectionSettings.DatabaseConnectionSettings;
					config.DatabaseProvider = connectionSettings.DatabaseProvider;
					config.ConnectionString = connectionSettings.ConnectionString;
					_reportConfig = config;
				}
				return _reportConfig;
			}
		}

		/// <summary>
		/// Asks where to write the file, then exports the grid in the button's format.
		/// </summary>
		public void Print()
		{
			string format = Format;
			// The popups' Cancel shares the format buttons' handler: a name that gives no format exports nothing.
			if (Array.IndexOf(Formats, format) < 0)
				return;
			string extension = format == "RAW" ? "csv" : format == "IMAGE" ? "png" : format == "HTML" ? "htm" : format.ToLower();
			string filePath;
			using (var dialog = new SaveFileDialog())
			{
				dialog.Filter = $"{format} (*.{extension})|*.{extension}";
				dialog.DefaultExt = extension;
				dialog.FileName = string.Join("_", (string.IsNullOrEmpty(DocumentConfigTitle) ? "Report" : DocumentConfigTitle).Split(Path.GetInvalidFileNameChars()));
				if (dialog.ShowDialog(_owner) != DialogResult.OK)
					return;
				filePath = dialog.FileName;
			}
			Export(format, filePath);
			if (_withModifier)
				Process.Start(filePath);
		}

		private string Format
		{
			get
			{
				foreach (string prefix in new[] { "metroButton", "btExport" })
					if (_buttonName.StartsWith(prefix))
						return _buttonName.Substring(prefix.Length).ToUpper();
				return "PDF";
			}
		}

		private void Export(string format, string filePath)
		{
			switch (format)
			{
				case "PDF": _gridControl.ExportToPdf(filePath); break;
				case "XLS": _gridControl.ExportToXls(filePath); break;
				case "XLSX": _gridControl.ExportToXlsx(filePath); break;
				case "CSV": _gridControl.ExportToCsv(filePath); break;
				case "HTML": _gridControl.ExportToHtml(filePath); break;
				case "MHT": _gridControl.ExportToMht(filePath); break;
				case "RTF": _gridControl.ExportToRtf(filePath); break;
				case "TXT": _gridControl.ExportToText(filePath); break;
				case "RAW": WriteRawData(filePath); break;
				case "IMAGE":
					using (var bitmap = new Bitmap(_gridControl.Width, _gridControl.Height))
					{
						_gridControl.DrawToBitmap(bitmap, new Rectangle(Point.Empty, bitmap.Size));
						bitmap.Save(filePath, ImageFormat.Png);
					}
					break;
				default: throw new NotSupportedException(format);
			}
		}

		private void WriteRawData(string filePath)
		{
			var table = _gridControl.DataSource as DataTable ?? (_gridControl.DataSource as DataSet)?.Tables[0] ?? (_gridControl.DataSource as DataView)?.Table;
			var text = new StringBuilder();
			text.AppendLine(string.Join(",", table.Columns.Cast<DataColumn>().Select(c => Quote(c.ColumnName))));
			foreach (DataRow row in table.Rows)
				text.AppendLine(string.Join(",", row.ItemArray.Select(v => Quote(Convert.ToString(v)))));
			File.WriteAllText(filePath, text.ToString(), Encoding.UTF8);
		}

		private static string Quote(string value)
		{
			return "\"" + value.Replace("\"", "\"\"") + "\"";
		}
	}
}
