/*
 * Exposes a whole database table named by Title as raw data. Query selects every column from that
 * table, and GetDocument renames the returned DataTable after Title when the source is a
 * DataTable. RawModeOnly removes the report-layout page, and the document opens in a DataGridForm.
 */
using System;
using System.Data;

using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.DocumentLibrary.DocumentForms;
using ObtaTia.DocumentLibrary.DocumentConfigurations;

namespace ObtaTia.DocumentConfigurations.DocumentConfigurations
{
	public abstract class DatabaseTableConfiguration : DatabaseReportConfiguration
	{
		public override string Query { get {
			return String.Format("SELECT * FROM {0}", Title);
		} }

		public override object DataSource {
			get {
				return new QueryDataTable(GetConnectionStringWithPassword(), m_DatabaseProvider, Query);
			}
		}

		public override object GetDocument() {
			object result = DataSource;
			DataTable dataTable = result as DataTable;
			if (dataTable != null)
				dataTable.TableName = Title;
			return result;
		}

		protected override bool RawModeOnly { get { return true; } }

		public override Type GetDocumentFormType() {
			return typeof(DataGridForm);
		}

		public override string Description {
			get { throw new Exception("The method or operation is not implemented."); }
		}
	}
}
