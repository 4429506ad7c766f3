/*
 * Names an index on one column of one table and runs its CREATE INDEX statement through
 * QueryHelper on a given connection. The name, table and column are set only in the constructor
 * and are put into the SQL as given. GetCreateCommand is virtual and takes the dialect as a
 * parameter, though this base version does not use it.
 */
using System;
using System.Data.Common;
using System.Data.OleDb;
using System.Resources;

namespace ObtaTia.DocumentLibrary.DatabaseHelper
{
    public class IndexDefinition
    {
        private string _Name;
        private string _FieldName;
        private string _TableName;

        public string Name
        {
            get => _Name;
            private set => _Name = value;
        }

        public string FieldName
        {
            get => _FieldName;
            private set => _FieldName = value;
        }

        public string TableName
        {
            get => _TableName;
            private set => _TableName = value;
        }

        private int _Version;

        public int Version
        {
            get => _Version;
            protected set => _Version = value;
        }

        public IndexDefinition(string tableName, string indexName, string fieldName)
        {
            Name = indexName;
            FieldName = fieldName;
            TableName = tableName;
        }

        public virtual string GetCreateCommand(SqlGenerator.DbImplementation databaseImplementation)
        {
            // For ("Docs", "IX_Docs_Name", "Name") this gives "CREATE INDEX IX_Docs_Name ON Docs
            // (Name)".
            return string.Format("CREATE INDEX {0} ON {1} ({2})",
                Name, TableName, FieldName);
        }

        /// <summary>
        /// This overload reads the dialect from the extended connection; the overload below needs
        /// the caller to pass it.
        /// </summary>
        public void CreateIndex(DbConnectionEx cnx)
        {
            QueryHelper.ExecuteNonQuery(cnx, GetCreateCommand(cnx.DbImplementation));
        }

        public void CreateIndex(DbConnection cnx, SqlGenerator.DbImplementation databaseImplementation)
        {
            QueryHelper.ExecuteNonQuery(cnx, GetCreateCommand(databaseImplementation));
        }

        private void DeleteIndex(DbConnectionEx cnx)
        {
            QueryHelper.ExecuteNonQuery(cnx, string.Format("DELETE INDEX {0}", Name));
        }
    }
}
