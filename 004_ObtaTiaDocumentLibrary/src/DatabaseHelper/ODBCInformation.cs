/*
 * Builds, parses and tests ODBC connection strings for Access, SQL Server and MySQL sources. It
 * also calls the native ODBC driver manager in odbc32.dll directly to list installed drivers and
 * data sources and to show the driver's connection dialog. Each native helper allocates a handle,
 * sets an environment attribute, makes its calls and then frees the handles it allocated. The
 * driver list feeds the MySQL and Access detection properties and the MySQL branch of
 * CreateConnectionString. TestConnectionString, GetODBCWizard and ListDatabase report failures
 * through ErrorDescription instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Odbc;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using NativeLibrary;

namespace ObtaTia.DocumentLibrary.DatabaseHelper
{
    using static DatabaseWizard;

    public class ODBCInformation : DBCommonInformation
    {
        #region DLL Decl

        /// <summary>
        /// Native entry points whose short return codes are checked against 0 for success
        /// throughout this class.
        /// </summary>
        [DllImport("odbc32.dll")]
        private static extern short SQLAllocHandle(short sHandleType, IntPtr hInput, out IntPtr hOutput);
        [DllImport("odbc32.dll")]
        private static extern short SQLSetEnvAttr(IntPtr EnvironmentHandle, int Attribute, IntPtr Value, int Length);
        [DllImport("odbc32.dll")]
        private static extern short SQLDriverConnect(IntPtr ConnectionHandle, IntPtr WindowHandle, StringBuilder InConnectionsString, short StringLength1, StringBuilder OutConnectionString, short StringLength2, out short StringLength2Out, ushort DriverPromt);
        [DllImport("odbc32.dll")]
        private static extern short SQLDisconnect(IntPtr ConnectionHandle);
        [DllImport("odbc32.dll")]
        private static extern short SQLFreeHandle(short sHandleType, IntPtr hInput);
        [DllImport("odbc32.dll")]
        private static extern short SQLDrivers(IntPtr henv, int fDirection, StringBuilder szDriverDesc, short cbDriverDescMax, out short pcbDriverDesc, StringBuilder szDriverAttributes, short cbDrvrAttrMax, out short pcbDrvrAttr);
        [DllImport("odbc32.dll")]
        private static extern short SQLDataSources(IntPtr hEnv, int direction, out StringBuilder serverName, long bufferLength, out short nameLength1Ptr, out StringBuilder description, long lBuffer, out short description2Ptr);
        [DllImport("odbc32.dll")]
        private static extern short SQLGetDiagRec(short fHandleType, IntPtr henv, short iRecNumber, StringBuilder pszSqlState, out int pfNativeError, StringBuilder pszErrorMsg, short cbErrorMsgMax, out short pcbErrorMsg);

        #endregion DLL Decl

        /// <summary>
        /// Collects the names written by repeated SQLDataSources calls. The loop continues while
        /// the return code is 0, and the list comes back empty if either setup call fails.
        /// </summary>
        private List<string> GetSqlDataSources()
        {
            var hEnv = IntPtr.Zero;
            var serverName = new StringBuilder(512);
            var dataSources = new StringBuilder(512);
            short nameLength1Ptr = 0;
            short descriptionPtr = 0;
            long retval = 0;
            var dsl = new List<string>();
            // Every native routine here starts with these two calls, and nothing else runs unless
            // both return 0.
            if (SQLAllocHandle(1, IntPtr.Zero, out hEnv) == 0)
            {
                if (SQLSetEnvAttr(hEnv, 200, new IntPtr(3), -6) == 0)
                {
                    do
                    {
                        retval = SQLDataSources(hEnv, 1, out serverName, 1024, out nameLength1Ptr, out dataSources, 1024, out descriptionPtr);
                        dsl.Add(serverName.ToString());
                    }
                    while (retval == 0);
                }
            }
            retval = SQLFreeHandle(1, hEnv);
            return dsl;
        }

        /// <summary>
        /// Returns the driver descriptions reported by SQLDrivers, one per call, for as long as the
        /// return code stays 0.
        /// </summary>
        private List<string> GetDataSources()
        {
            var driverCollection = new List<string>();
            var hEnv = IntPtr.Zero;
            var driver = new StringBuilder(1024);
            var attributes = new StringBuilder(1024);
            short descriptionLength = 0;
            short attributesLength = 0;
            short ret = 0;
            if (SQLAllocHandle(1, IntPtr.Zero, out hEnv) == 0)
            {
                if (SQLSetEnvAttr(hEnv, 200, new IntPtr(3), -6) == 0)
                {
                    do
                    {
                        ret = SQLDrivers(hEnv, 1, driver, 1024, out descriptionLength, attributes, 1024, out attributesLength);
                        driverCollection.Add(driver.ToString());
                    }
                    while (ret == 0);
                }
            }
            ret = SQLFreeHandle(1, hEnv);
            return driverCollection;
        }

        /// <summary>
        /// True when any installed driver description contains "MySQL", compared case-sensitively.
        /// Each read re-enumerates the drivers through native calls.
        /// </summary>
        public bool IsDriverOdbcMySql => GetDataSources().FindAll(f => f.Contains("MySQL")).Count > 0;

        /// <summary>
        /// Same check for "Access", also case-sensitive and re-enumerated on every read.
        /// </summary>
        public bool IsDriverOdbcAccess => GetDataSources().FindAll(f => f.Contains("Access")).Count > 0;

        public ODBCInformation()
        {
        }

        public ODBCInformation(DbSourceEnumeration databaseSource)
            : this()
        {
            DatabaseSource = databaseSource;
        }

        /// <summary>
        /// Access uses PathAccessFile instead of server and database. No branch uses port, and any
        /// other DatabaseSource gives an empty string.
        /// </summary>
        public override string CreateConnectionString(string server, string uId, string password, string database, bool displaySQLDriver, int port)
        {
            var driver = string.Empty;
            var serverName = string.Empty;
            var databaseName = string.Empty;
            switch (DatabaseSource)
            {
                case DbSourceEnumeration.Access:
                    const string accessDataSource = "{MICROSOFT ACCESS DRIVER (*.MDB)}";
                    driver = $"DRIVER={accessDataSource};";
                    serverName = $"DBQ={PathAccessFile};";
                    return $"{driver}{serverName}UID={uId}; PWD={password}";
                case DbSourceEnumeration.SQLServer:
                    const string sqlServerDataSource = "{SQL SERVER}";
                    // With displaySQLDriver, the DRIVER key and the requested database are
                    // written; without it, only SERVER and master. For example, server "srv1",
                    // database "Docs", an empty uId and displaySQLDriver true give "DRIVER={SQL
                    // SERVER};SERVER=srv1;DATABASE=Docs;Trusted_Connection=Yes".
                    if (displaySQLDriver)
                    {
                        driver = $"DRIVER={sqlServerDataSource};SERVER={server};";
                        databaseName = $"DATABASE={database};";
                    }
                    else
                    {
                        driver = $"SERVER={server};";
                        databaseName = $"DATABASE=master;";
                    }
                    // An empty uId switches to Windows authentication through Trusted_Connection
                    // instead of UID/PWD.
                    if (!string.IsNullOrEmpty(uId))
                    {
                        return $"{driver}{databaseName}UID={uId}; PWD={password}";
                    }
                    return $"{driver}{databaseName}Trusted_Connection=Yes";
                case DbSourceEnumeration.MySql:
                    // Takes the first installed driver whose description contains "MySQL" and
                    // wraps it in braces. If none matches, driver stays empty and the result
                    // contains "DRIVER=;".
                    var dsl = GetDataSources();
                    foreach (var item in dsl)
                    {
                        if (item.Contains("MySQL"))
                        {
                            driver = "{" + item + "}";
                            break;
                        }
                    }
                    var tmpDatabaseName = "";
                    // A blank database name leaves the DATABASE key out of the string entirely.
                    if (!string.IsNullOrWhiteSpace(database))
                    {
                        tmpDatabaseName = $"DATABASE={database};";
                    }
                    return $"DRIVER={driver};SERVER={server};{tmpDatabaseName}USER={uId};PASSWORD={password};OPTION=3;";
            }
            return string.Empty;
        }

        /// <summary>
        /// The base parse runs first to seed the out values, and only keys that are present as
        /// strings overwrite them. SQL Server reads the account from UID and MySQL reads it from
        /// USER, which are the keys CreateConnectionString writes. Access keeps the base results.
        /// </summary>
        public override void ParseConnectionString(string connectionString, out string server, out string database, out string account)
        {
            base.ParseConnectionString(connectionString, out server, out database, out account);
            var connectionBuilder = new OdbcConnectionStringBuilder(connectionString);
            object outObj;
            switch (DatabaseSource)
            {
                case DbSourceEnumeration.SQLServer:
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
                    break;
                case DbSourceEnumeration.MySql:
                    if (connectionBuilder.TryGetValue("SERVER", out outObj) && outObj is string)
                    {
                        server = (string)outObj;
                    }
                    if (connectionBuilder.TryGetValue("DATABASE", out outObj) && outObj is string)
                    {
                        database = (string)outObj;
                    }
                    if (connectionBuilder.TryGetValue("USER", out outObj) && outObj is string)
                    {
                        account = (string)outObj;
                    }
                    break;
            }
        }

        /// <summary>
        /// Builds the string through the four-argument CreateConnectionString overload and opens
        /// and closes a real connection. Success clears ErrorDescription, and any exception is
        /// turned into a false result with its source and message stored.
        /// </summary>
        public override bool TestConnectionString(string server, string uId, string password, string database, int port)
        {
            var connection = new OdbcConnection(CreateConnectionString(server, uId, password, database));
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

        #region Local

        /// <summary>
        /// Calls SQLDriverConnect with an empty input string and the caller's window handle. It
        /// returns the completed connection string that the driver writes into the output buffer,
        /// or an empty string for any other outcome.
        /// </summary>
        public string GetODBCWizard(IntPtr windowHandle)
        {
            var hEnv = IntPtr.Zero;
            var hConn = IntPtr.Zero;
            long retval = 0;
            if (SQLAllocHandle(1, IntPtr.Zero, out hEnv) == 0)
            {
                if (SQLSetEnvAttr(hEnv, 200, new IntPtr(3), -6) == 0)
                {
                    if (SQLAllocHandle(2, hEnv, out hConn) == 0)
                    {
                        var connectionInput = new StringBuilder(1024);
                        var connectionOut = new StringBuilder(1024);
                        // A new StringBuilder(1024) has Length 0, not 1024, so the input is passed
                        // as zero-length. The output size is given separately as the literal 1024,
                        // which matches its capacity.
                        var lenConnectionInput = (short)connectionInput.Length;
                        var lenConnectionOut = (short)connectionOut.Length;
                        short lenConnectionOutReturned = 0;
                        var result = string.Empty;
                        retval = SQLDriverConnect(hConn, windowHandle, connectionInput, lenConnectionInput, connectionOut, 1024, out lenConnectionOutReturned, 3);
                        // Return codes -2, -1 and 100 are handled as failure. The first diagnostic
                        // record for the connection handle is read, and the message box is skipped
                        // only when both the state and the message came back empty.
                        if (retval == -2L || retval == -1L || retval == 100L)
                        {
                            var error = new StringBuilder(1024);
                            var message = new StringBuilder(1024);
                            var error2 = (short)message.Length;
                            var code = 0;
                            SQLGetDiagRec(2, hConn, 1, error, out code, message, 1024, out error2);
                            ErrorDescription = $"{error}\n{message}";
                            if (ErrorDescription != "\n")
                            {
                                GetErrorMessageBox();
                            }
                        }
                        else if (retval == 0L || retval == 1L)
                        {
                            result = connectionOut.ToString();
                            ErrorDescription = string.Empty;
                        }
                        // Handles are released in reverse order of allocation. ProviderType
                        // becomes Odbc whenever the connection handle was allocated, even if the
                        // dialog failed.
                        retval = SQLDisconnect(hConn);
                        retval = SQLFreeHandle(2, hConn);
                        retval = SQLFreeHandle(1, hEnv);
                        ProviderType = ProviderTypeEnumeration.Odbc;
                        return result;
                    }
                }
                // Reached only when the environment attribute or the connection handle could not
                // be set up.
                retval = SQLFreeHandle(1, hEnv);
            }
            return string.Empty;
        }

        #endregion Local

        #endregion SQLServer Browser

        /// <summary>
        /// Runs "SHOW DATABASES" over an ODBC connection and collects the first column of each row.
        /// On failure it reports the error and returns an empty list, because the table is built
        /// before the loop starts.
        /// </summary>
        public override List<string> ListDatabase(string inConnection)
        {
            var list = new List<string>();
            try
            {
                var tTableListe = new FillDataTable(new DbConnectionEx(inConnection, "System.Data.Odbc"), "System.Data.Odbc", "SHOW DATABASES");
                foreach (DataRow row in tTableListe.Rows)
                {
                    list.Add(row[0].ToString());
                }
            }
            catch (System.Exception exc)
            {
                ErrorDescription = $"{exc.Source}\n{exc.Message}";
                GetErrorMessageBox();
            }
            return list;
        }
    }
}
