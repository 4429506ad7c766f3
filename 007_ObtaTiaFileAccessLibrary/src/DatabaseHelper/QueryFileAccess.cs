/*
 * Binds TranslateFileAccessFields as the translation step of a QueryDataSet, either assigned after
 * default construction or passed to the base with connection string, provider and query.
 */
using ObtaTia.DocumentLibrary.DatabaseHelper;

namespace ObtaTia.FileAccessLibrary.DatabaseHelper
{
	/// <summary>
	/// Class to wrap FileAccessFieldTranslator
	/// </summary>
	public class QueryFileAccess : QueryDataSet
	{
		public QueryFileAccess() : base()
		{
			FieldTranslation = new FieldTranslator.TranslateFields (FileAccessFieldTranslator.TranslateFileAccessFields);
		}

		public QueryFileAccess(string connectionString, string databaseProvider, string query)
			: base(FileAccessFieldTranslator.TranslateFileAccessFields, connectionString, databaseProvider, query)
		{
		}
	}
}
