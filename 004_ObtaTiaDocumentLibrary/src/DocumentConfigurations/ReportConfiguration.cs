/*
 * Base for report configurations that write either a designed report or a raw query result to up
 * to three output files. RawData picks both the form used to display the document and the export
 * path. Without RawData, the report from GetDocument is built and exported by file extension. With
 * RawData, a grid on a form that is never shown is bound to the DataSource table and exported
 * instead. A FileToGenerate slot is written only when it is enabled and non-empty, and each path
 * written is added to the caller's list.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using ObtaTia.DocumentConfigurations;
using ObtaTia.DocumentLibrary.DocumentForms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ObtaTia.DocumentLibrary.DocumentConfigurations
{
	/// <summary>
	/// Common report configuration class. Generic report configurations re-use this class.
	/// This class is abstract and cannot create objects. It must inherited from derived class and create derived class objects.
	/// </summary>
	[Icon(3)]
	public abstract class ReportConfiguration : DocumentConfiguration
	{
		/// <summary>
		/// Creating the three slots lets GenerateDocuments read Enabled and Value without null
		/// checks.
		/// </summary>
		public ReportConfiguration()
		{
			FileToGenerate1 = new TypeBool<string>();
			FileToGenerate2 = new TypeBool<string>();
			FileToGenerate3 = new TypeBool<string>();
		}

		/// <summary>
		/// Get access to configuration parameter GetDocumentFormType.
		/// </summary>
		public override Type GetDocumentFormType() => RawData ? typeof(DataGridForm) : typeof(ReportForm);

		public override string DescriptionReportFooter => string.Empty;

		#region report generation

		/// <summary>
		/// Generate the report document file base on file name extention.
		/// </summary>
		private static void SaveToFile(XtraReport e, string f)
		{
			// The old file is removed before the extension is checked, so an unlisted extension
			// leaves no file behind. That path is still added to the caller's list. Extensions are
			// upper-cased, so ".pdf" and ".PDF" both match.
			File.Delete(f);
			switch (Path.GetExtension(f).ToUpper())
			{
				case ".PDF":
					e.ExportToPdf(f);
					break;

				case ".XLS":
					e.ExportToXls(f);
					break;

				case ".HTM":
				case ".HTML":
					e.ExportToHtml(f);
					break;

				case ".MHT":
					e.ExportToMht(f);
					break;

				case ".RTF":
					e.ExportToRtf(f);
					break;

				case ".CSV":
					e.ExportToCsv(f);
					break;

				case ".TXT":
					e.ExportToText(f);
					break;

				case ".XLSX":
					e.ExportToXlsx(f);
					break;
			}
		}

		/// <summary>
		/// Unlike the report overload, this one keeps any existing file.
		/// </summary>
		private static void SaveToFile(GridControl e, string f)
		{
			// Both .HTM and .HTML export as HTML. An unlisted extension writes nothing.
			switch (Path.GetExtension(f).ToUpper())
			{
				case ".CSV":
					e.ExportToCsv(f);
					break;

				case ".PDF":
					e.ExportToPdf(f);
					break;

				case ".XLS":
					e.ExportToXls(f);
					break;

				case ".HTM":
					e.ExportToHtml(f);
					break;

				case ".HTML":
					e.ExportToHtml(f);
					break;

				case ".MHT":
					e.ExportToMht(f);
					break;

				case ".RTF":
					e.ExportToRtf(f);
					break;

				case ".TXT":
					e.ExportToText(f);
					break;

				case ".XLSX":
					e.ExportToXlsx(f);
					break;
			}
		}

		/// <summary>
		/// Ensure we have a valid output folder before attempting to generate a report.
		/// </summary>
		private void EnsureValidOutputFolderExists()
		{
			var folderPath = Global.CommonReportsFolder;
			if (!Directory.Exists(folderPath))
			{
				Directory.CreateDirectory(folderPath);
			}
		}

		/// <summary>
		/// Builds the pages and then applies the stored margins. Returns null when GetDocument does
		/// not yield a ReportBase.
		/// </summary>
		public ReportBase GenerateReport()
		{
			var Report = GetDocument() as ReportBase;
			if (Report != null)
			{
				Report.CreateDocument();
				Report.LoadMargins();
				return Report;
			}
			return null;
		}

		/// <summary>
		/// Generate document file to the path file.
		/// </summary>
		public override void GenerateDocuments(ref List<string> files) => GenerateDocuments(ref files, null);

		/// <summary>
		/// Generate document file to the path file.
		/// </summary>
		public void GenerateDocuments(ref List<string> files, ReportBase report)
		{
			EnsureValidOutputFolderExists();

			if (!RawData)
			{
				if (report == null)
				{
					report = GetDocument() as ReportBase;
					if (report != null)
					{
						report.CreateDocument();
						report.LoadMargins();
					}
					else
					{
						return;
					}
				}
				if (FileToGenerate1.Enabled && !string.IsNullOrEmpty(FileToGenerate1.Value))
				{
					SaveToFile(report, FileToGenerate1.Value);
					files.Add(FileToGenerate1.Value);
				}
				if (FileToGenerate2.Enabled && !string.IsNullOrEmpty(FileToGenerate2.Value))
				{
					SaveToFile(report, FileToGenerate2.Value);
					files.Add(FileToGenerate2.Value);
				}
				if (FileToGenerate3.Enabled && !string.IsNullOrEmpty(FileToGenerate3.Value))
				{
					SaveToFile(report, FileToGenerate3.Value);
					files.Add(FileToGenerate3.Value);
				}
			}
			else
			{
				var frm = new Form();
				var gc = new GridControl();
				frm.Controls.Add(gc);
				var gv = new GridView(gc);

				// Gives every even row a light grey background in the exported grid.
				gv.Appearance.EvenRow.BackColor = Color.FromArgb(240, 240, 240);
				gv.Appearance.EvenRow.Options.UseBackColor = true;
				gv.OptionsView.EnableAppearanceEvenRow = true;

				gc.MainView = gv;
				gc.ViewCollection.Add(gv);

				var o = DataSource;

				DataTable table;

				// Accepts a DataTable, or the table named QueryResult from a DataSet. Any other
				// source, or a DataSet without that table, ends the method without writing files.
				if (o is DataTable)
				{
					table = (DataTable)o;
				}
				else if (o is DataSet ds)
				{
					table = ds.Tables["QueryResult"];
				}
				else
				{
					return;
				}

				if (table == null)
				{
					return;
				}

				gc.DataSource = table;

				for (int i = 0; i < table.Columns.Count; i++)
				{
					if (table.Columns[i].DataType == typeof(DateTime))
					{
						// "G" is the general date and long time pattern, so DateTime columns keep
						// their time in the export. Each table column is matched to the grid
						// column at the same index.
						gv.Columns[i].DisplayFormat.FormatString = "G";
					}
				}

				if (FileToGenerate1.Enabled && !string.IsNullOrEmpty(FileToGenerate1.Value))
				{
					SaveToFile(gc, FileToGenerate1.Value);
					files.Add(FileToGenerate1.Value);
				}
				if (FileToGenerate2.Enabled && !string.IsNullOrEmpty(FileToGenerate2.Value))
				{
					SaveToFile(gc, FileToGenerate2.Value);
					files.Add(FileToGenerate2.Value);
				}
				if (FileToGenerate3.Enabled && !string.IsNullOrEmpty(FileToGenerate3.Value))
				{
					SaveToFile(gc, FileToGenerate3.Value);
					files.Add(FileToGenerate3.Value);
				}
			}
		}

        #endregion report generation

        public virtual TypeBool<string> FileToGenerate1 { get; set; }

        public virtual TypeBool<string> FileToGenerate2 { get; set; }

        public virtual TypeBool<string> FileToGenerate3 { get; set; }

		public bool SimplifiedDesign { get; set; }
	}
}
