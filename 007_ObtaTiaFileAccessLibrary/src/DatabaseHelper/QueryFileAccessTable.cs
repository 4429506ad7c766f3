/*
 * QueryDataTable whose rows pass through TranslateFileAccessFields. The three-argument constructor
 * names the table "QueryResults", and the name is set only after the base constructor has run.
 */
using ObtaTia.DocumentLibrary.DatabaseHelper;

namespace ObtaTia.FileAccessLibrary.DatabaseHelper {
    public partial class QueryFileAccessTable : QueryDataTable {
        public QueryFileAccessTable(string connectionString, string databaseProvider
          , string query)
          : this(connectionString, databaseProvider, query, "QueryResults") {
        }

        public QueryFileAccessTable(string connectionString, string databaseProvider
          , string query, string tableName)
          : base(FileAccessFieldTranslator.TranslateFileAccessFields, connectionString, databaseProvider, query) {
            TableName = tableName;
        }
    }
}
