/*
 * Designer-time query set that starts with the Manual state, a fixed default connection string,
 * the SqlClient provider and the file-access translator. ShouldSerializeTables returning false
 * keeps its tables out of designer serialization.
 */
using ObtaTia.DocumentLibrary.DatabaseHelper;

namespace ObtaTia.FileAccessLibrary.DatabaseHelper
{
	public class QueryFileAccessDesign : QueryDataSetBase
	{
		public QueryFileAccessDesign() : base()
		{
			m_bDisabled = QueryDataSetBase.Manual;
			m_ConnectionString = "SERVER=dbserver.example;UID=sa;PWD=YOUR_PASSWORD;DATABASE=FileAudit;";
			m_DatabaseProvider = "System.Data.SqlClient";
            FieldTranslation = new FieldTranslator.TranslateFields(FileAccessFieldTranslator.TranslateFileAccessFields);
		}
		protected override bool ShouldSerializeTables()
		{
			return false;
		}
	}
}
