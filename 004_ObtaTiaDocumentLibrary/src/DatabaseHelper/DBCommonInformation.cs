/*
 * Base class for database connection helpers. It holds the chosen source, provider and Access file
 * path, records the last error text, and shows that text in a message box. It can also list the
 * SQL Server instances that SqlDataSourceEnumerator finds and the local Windows services that run
 * mysqld.exe. Building, parsing and testing connection strings and listing databases are virtual
 * hooks whose base versions return empty values or false. Every shorter overload funnels into the
 * six-parameter forms, with port -1 when no port is given. MySQLInformation overrides these hooks
 * for MySQL and records any failure in ErrorDescription.
 */
using ObtaTia.DocumentLibrary.Forms;
using ObtaTia.DocumentLibrary.Properties;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Sql;
using System.Management;

namespace ObtaTia.DocumentLibrary.DatabaseHelper
{
	public class DBCommonInformation
    {
        public DatabaseWizard.DbSourceEnumeration DatabaseSource { get; set; }

        public DatabaseWizard.ProviderTypeEnumeration ProviderType { get; set; }
        
        public string PathAccessFile { get; set; }

        /// <summary>
        /// Filled with the exception source and message on failure. A successful MySQL test clears
        /// it, and GetErrorMessageBox(true) treats an empty value as success.
        /// </summary>
        public string ErrorDescription { get; set; }

        public void GetErrorMessageBox() => GetErrorMessageBox(false);

        /// <summary>
        /// With false, the box shows ErrorDescription with an error icon. With true, an empty
        /// ErrorDescription shows the success resource text with an information icon; otherwise it
        /// shows the failure text, a blank line, and then the error.
        /// </summary>
        public void GetErrorMessageBox(bool testConnectionString)
        {
            var message = ErrorDescription;
            var title = Global.ApplicationName;
            var icon = MetroMessageBoxIcon.Error;
            if (testConnectionString)
            {
                if (string.IsNullOrEmpty(ErrorDescription))
                {
                    message = Resources.ConnectionDatabaseSucceeded;
                    icon = MetroMessageBoxIcon.Information;
                }
                else
                {
                    message = Resources.ConnectionDatabaseFailed + "\n\n" + ErrorDescription;
                }
            }
            MetroMessageBox.Show(message, title, MetroMessageBoxButtons.OK, icon);
        }

        public List<string> ListSQLServerName()
        {
            var list = new List<string>();
            // Only the ServerName column of each row that the enumerator returns is collected.
            foreach (var item in SqlDataSourceEnumerator.Instance.GetDataSources().Rows)
            {
                list.Add((item as System.Data.DataRow)["ServerName"].ToString());
            }
            return list;
        }

        public List<string> ListMySQLServerName()
        {
            var list = new List<string>();
            // Walks every Win32_Service instance through WMI and keeps those whose PathName
            // contains mysqld.exe. The service name is added, not a host name.
            var m = new ManagementClass("Win32_Service");
            foreach (var item in m.GetInstances())
            {
                if (item.GetPropertyValue("PathName").ToString().Contains("mysqld.exe"))
                {
                    list.Add(item.GetPropertyValue("Name").ToString());
                }
            }
            return list;
        }

        /// <summary>
        /// Builds the string with empty credentials and displaySQLDriver false. The base
        /// CreateConnectionString returns an empty string, so any real listing depends on a
        /// subclass override of both hooks.
        /// </summary>
        public List<string> ListSqlDatabase(string server) => ListDatabase(CreateConnectionString(server, string.Empty, string.Empty, string.Empty, false));

        public List<string> ListSqlDatabase(string server, string uId, string password) => ListDatabase(CreateConnectionString(server, uId, password, string.Empty, false));

		public List<string> ListMySqlDatabase(string server, string uId, string password, int port) => ListDatabase(CreateConnectionString(server, uId, password, string.Empty, false, port));

        /// <summary>
        /// The base returns an empty list. MySQLInformation overrides it to query the server.
        /// </summary>
        public virtual List<string> ListDatabase(string inConnection)
        {
            return new List<string>();
        }

        public string CreateConnectionString(string uId, string password) => CreateConnectionString(string.Empty, uId, password, string.Empty, true);

        public string CreateConnectionString(string server, string uId, string password, string database) => CreateConnectionString(server, uId, password, database, true);

		/// <summary>
		/// A port of -1 is the value the shorter overloads use when no port is given.
		/// </summary>
		public string CreateConnectionString(string server, string uId, string password, string database, bool displaySQLDriver) => CreateConnectionString(server, uId, password, database, displaySQLDriver, -1);

		/// <summary>
		/// Multiple owners of DBCommonInformation need the ability to create connection strings with varying parameters.
		/// </summary>
		public virtual string CreateConnectionString(string server, string uId, string password, string database, bool displaySQLDriver, int port)
		{
			return string.Empty;
		}

		/// <summary>
		/// Base class provides at least an empty implementation.
		/// </summary>
		public virtual void ParseConnectionString(string connectionString, out string server, out string database, out string account)
		{
			server = string.Empty;
			database = string.Empty;
			account = string.Empty;
		}

        public bool TestConnectionString(string uId, string password) => TestConnectionString(string.Empty, uId, password, string.Empty);

        public bool TestConnectionString(string uId, string password, string database) => TestConnectionString(string.Empty, uId, password, database);

		public bool TestConnectionString(string server, string uId, string password, string database) => TestConnectionString(server, uId, password, database, -1);

		/// <summary>
		/// Multiple owners of DBCommonInformation need the ability to create connection strings with varying parameters, including port number.
		/// </summary>
		public virtual bool TestConnectionString(string server, string uId, string password, string database, int port) => false;
	}

	public class MySQLInformation : DBCommonInformation
	{
		/// <summary>
		/// displaySQLDriver is ignored here. Example: server "db1", an empty database, uId "root"
		/// and port 3306 give "SERVER=db1;UID=root; PASSWORD=...; PORT=3306;". The DATABASE= part
		/// appears only when database is not blank.
		/// </summary>
		public override string CreateConnectionString(string server, string uId, string password, string database, bool displaySQLDriver, int port)
        {
            string dbString = "";
            if (!string.IsNullOrWhiteSpace(database))
            {
                dbString = $"DATABASE={database};";
            }
            return $"SERVER={server};{dbString}UID={uId}; PASSWORD={password}; PORT={port};";
        }

		/// <summary>
		/// Provide MySql specific parsing.
		/// </summary>
		public override void ParseConnectionString(string connectionString, out string server, out string database, out string account)
		{
			// The base call first sets every out value to empty, so any key missing from the
			// string leaves an empty result.
			base.ParseConnectionString(connectionString, out server, out database, out account);
			// Uses the MySQL provider registered under this invariant name;
			// DbProviderFactories.GetFactory throws when no such provider is registered.
			var dbFactory = DbProviderFactories.GetFactory("MySql.Data.MySqlClient");
			var connBuilder = dbFactory.CreateConnectionStringBuilder();

			connBuilder.ConnectionString = connectionString;

			// A value is copied only when the key exists and its value is a string.
			if (connBuilder.TryGetValue("SERVER", out var value) && value is string) { server = (string)value; }
			if (connBuilder.TryGetValue("DATABASE", out value) && value is string) { database = (string)value; }
			if (connBuilder.TryGetValue("USER ID", out value) && value is string) { account = (string)value; }
		}

		/// <summary>
		/// Provide MySQL specific override.
		/// </summary>
		public override bool TestConnectionString(string server, string uId, string password, string database, int port)
        {
            // The string is built from the same parameters, so a test checks exactly what
            // CreateConnectionString would produce.
            var cnString = CreateConnectionString(server, uId, password, database, false, port);
            var dbFactory = DbProviderFactories.GetFactory("MySql.Data.MySqlClient");
            var connection = dbFactory.CreateConnection();
            connection.ConnectionString = cnString;
            var hr = false;
            try
            {
                // Opening and then closing right away only proves the server accepts the string.
                // Clearing ErrorDescription lets a later GetErrorMessageBox(true) report success.
                connection.Open();
                connection.Close();
                ErrorDescription = string.Empty;
                hr = true;
            }
            catch (Exception e)
            {
                ErrorDescription = e.Source + "\n" + e.Message;
                hr = false;
            }
			return hr;
        }

		/// <summary>
		/// Provide MySQL specific override.
		/// </summary>
		public override List<string> ListDatabase(string inConnection)
        {
            var list = new List<string>();
            try
            {
                // SHOW DATABASES returns one database name per row, and the first column of each
                // row is taken. On failure the error is shown at once and the list gathered so far
                // is returned.
                var tableReader = new FillDataTable(new DbConnectionEx(inConnection, "MySql.Data.MySqlClient"), "SHOW DATABASES");
                foreach (System.Data.DataRow dataRow in tableReader.Rows)
                {
                    list.Add(dataRow[0].ToString());
                }
            }
            catch (Exception e)
            {
                ErrorDescription = e.Source + "\n" + e.Message;
                GetErrorMessageBox();
            }
            return list;
        }
    }
}
