/*
 * Builds, parses and tests SqlClient connection strings for SQL Server, and lists a server's
 * databases by querying sysdatabases. As in the ODBC variant, displaySQLDriver decides whether the
 * requested database or master is used, and an empty uId switches to Trusted_Connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Windows.Forms;
using NativeLibrary;

namespace ObtaTia.DocumentLibrary.DatabaseHelper
{
    using static DatabaseWizard;

    public class SQLClientInformation : DBCommonInformation
    {
        public SQLClientInformation()
        {
        }

        /// <summary>
        /// Port is ignored. For example, server "srv", uId "u", password "p" and displaySQLDriver
        /// false give "SERVER=srv;UID=u;PWD=p;DATABASE=master;".
        /// </summary>
        public override string CreateConnectionString(string server, string uId, string password, string database, bool displaySQLDriver, int port)
        {
            string connectionString;

            string databaseName = string.Empty;

            if (displaySQLDriver)
            {
                databaseName = $"DATABASE={database};";
            }
            else
            {
                databaseName = $"DATABASE=master;";
            }
            if (!string.IsNullOrEmpty(uId))
            {
                connectionString = $"SERVER={server};UID={uId};PWD={password};{databaseName}";
            }
            else
            {
                connectionString = $"SERVER={server};Trusted_Connection=Yes;{databaseName}";
            }
            return connectionString;
        }

        /// <summary>
        /// The base parse seeds the out values, and only keys found as strings override them.
        /// </summary>
        public override void ParseConnectionString(string connectionString, out string server, out string database, out string account)
        {
            base.ParseConnectionString(connectionString, out server, out database, out account);
            var connectionBuilder = new SqlConnectionStringBuilder(connectionString);
            object outObj;
            if (connectionBuilder.TryGetValue("SERVER", out outObj) && outObj is string)
            {
                server = (string)outObj;
            }
            if (connectionBuilder.TryGetValue("DATABASE", out outObj) && outObj is string)
            {
                database = (string)outObj;
            }
            if (connectionBuilder.TryGetValue("UID", out outObj) && outObj is string)
            {
                account = (string)outObj;
            }
        }

        /// <summary>
        /// Success clears ErrorDescription. Any exception becomes a false result, with its source
        /// and message stored.
        /// </summary>
        public override bool TestConnectionString(string server, string uId, string password, string database, int port)
        {
            var connection = new SqlConnection(CreateConnectionString(server, uId, password, database));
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
        /// Returns database names in reader order. On any failure it reports the error and returns
        /// the names read so far.
        /// </summary>
        public override List<string> ListDatabase(string inConnection)
        {
            var list = new List<string>();
            var cnx = new SqlConnection(inConnection);
            var cmd = new SqlCommand("SELECT name FROM sysdatabases", cnx);
            try
            {
                cnx.Open();
                var reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    list.Add(reader.GetValue(0).ToString());
                }
                reader.Close();
                cnx.Close();
            }
            catch (System.Exception exc)
            {
                ErrorDescription = $"{exc.Source}\n{exc.Message}";
                GetErrorMessageBox();
            }

            return list;
        }

        #endregion SQLServer Browser
    }
}
