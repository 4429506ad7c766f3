/*
 * SQLite connection handling: the connection string is built from PathAccessFile alone, and a test
 * simply opens that file.
 */
using System;
using System.Data.Common;
using System.Data.Sql;
using System.Data.SQLite;
using System.Data.SqlClient;
using System.Windows.Forms;
using NativeLibrary;

namespace ObtaTia.DocumentLibrary.DatabaseHelper
{
    using static DatabaseWizard;

    internal class SQLiteInformation : DBCommonInformation
    {
        /// <summary>
        /// Every argument is ignored. Only PathAccessFile and Version 3 go into the string.
        /// </summary>
        public override string CreateConnectionString(string server, string uId, string password, string database, bool displaySQLDriver, int port)
        {
            var sqlitestringbuilder = new SQLiteConnectionStringBuilder();

            sqlitestringbuilder.DataSource = PathAccessFile;
            sqlitestringbuilder.Version = 3;

            return sqlitestringbuilder.ConnectionString;
        }

        public override bool TestConnectionString(string server, string uId, string password, string database, int port)
        {
            try
            {
                // The connection is disposed by the using block. On failure only the exception
                // message is stored, without its source.
                using (var connection = new SQLiteConnection(CreateConnectionString(string.Empty, string.Empty)))
                {
                    connection.Open();
                }
                
                return true;
            }
            catch (System.Exception exc)
            {
                ErrorDescription = exc.Message;
                
                return false;
            }
        }
    }
}
