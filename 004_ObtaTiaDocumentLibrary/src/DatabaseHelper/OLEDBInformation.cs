/*
 * Builds and tests OLE DB connection strings for Access and SQL Server, enumerates OLE DB sources,
 * and wraps a connection-string dialog. CreateConnectionString chooses provider and catalog parts
 * based on DatabaseSource, then appends either explicit credentials or integrated security.
 * TestConnectionString opens a connection from that string and reports the outcome through
 * ErrorDescription.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Windows.Forms;
using NativeLibrary;

namespace ObtaTia.DocumentLibrary.DatabaseHelper
{
    using static DatabaseWizard;

    public class OLEDBInformation : DBCommonInformation
    {
        public OLEDBInformation()
        {
        }

        public OLEDBInformation(DbSourceEnumeration databaseSource)
            : this()
        {
            DatabaseSource = databaseSource;
        }

        /// <summary>
        /// No branch uses port. For Access, integratedSecurity stays empty, so a blank uId gives
        /// only the provider and data source. Any other source yields just the credential part,
        /// such as "User id=u; Password=p", or an empty string when uId is blank.
        /// </summary>
        public override string CreateConnectionString(string server, string uId, string password, string database, bool displaySQLDriver, int port)
        {
            string connectionString;

            var provider = string.Empty;
            var integratedSecurity = string.Empty;
            var prov = string.Empty;
            var catal = string.Empty;

            switch (DatabaseSource)
            {
                case DbSourceEnumeration.Access:
                    prov = "Microsoft.Jet.OLEDB.4.0";
                    provider = $"Provider={prov};";
                    catal = $"Data Source={PathAccessFile};";
                    break;
                case DbSourceEnumeration.SQLServer:
                    prov = "SQLOLEDB";
                    // Without displaySQLDriver, the Provider key is left out and the catalog is
                    // forced to master.
                    if (displaySQLDriver)
                    {
                        provider = $"Provider={prov};Data Source={server};";
                        catal = $"Initial Catalog={database};Persist Security Info=True;";
                    }
                    else
                    {
                        provider = $"Data Source={server};";
                        catal = "Initial Catalog=master;Persist Security Info=True;";
                    }
                    integratedSecurity = "Integrated Security=SSPI;";
                    break;
            }

            if (!string.IsNullOrEmpty(uId))
            {
                connectionString = $"{provider}{catal}User id={uId}; Password={password}";
            }
            else
            {
                connectionString = $"{provider}{catal}{integratedSecurity}";
            }
            return connectionString;
        }

        /// <summary>
        /// Success clears ErrorDescription. Any exception becomes a false result, with its source
        /// and message stored.
        /// </summary>
        public override bool TestConnectionString(string server, string uId, string password, string database, int port)
        {
            var connection = new OleDbConnection(CreateConnectionString(server, uId, password, database));
            var resultTest = false;

            try
            {
                connection.Open();
                connection.Close();
                ErrorDescription = string.Empty;
                resultTest = true;
            }
            catch (System.Exception exc)
            {
                ErrorDescription = $"{exc.Source}\n{exc.Message}";
                resultTest = false;
            }

            return resultTest;
        }

        #region SQLServer Browser

        /// <summary>
        /// Keeps the names from OleDbEnumerator rows whose SOURCES_TYPE equals 1. The (int) cast
        /// requires that column to hold Int32 values.
        /// </summary>
        private List<string> EnumerateSQLServersClientCalls()
        {
            var nameCollection = new List<string>();

            var enumerator = new OleDbEnumerator();
            var table = enumerator.GetElements();
            foreach (DataRow row in table.Rows)
            {
                if ((int)row["SOURCES_TYPE"] == 1)
                {
                    nameCollection.Add(row["SOURCES_NAME"].ToString());
                }
            }
            return nameCollection;
        }

        #region Local

        /// <summary>
        /// A null result becomes an empty string and leaves ProviderType unchanged. Any non-null
        /// result, even an empty one, sets ProviderType to OleDb.
        /// </summary>
        public string GetOLEDBWizard(IntPtr windowHandle)
        {
            var connString = SystemRoutines.GetOLEDBWizard(windowHandle);
            if (connString != null)
            {
                ProviderType = ProviderTypeEnumeration.OleDb;
                return connString;
            }
            return string.Empty;
        }

        #endregion Local

        #endregion SQLServer Browser
    }
}
