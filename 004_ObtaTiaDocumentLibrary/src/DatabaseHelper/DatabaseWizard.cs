/*
 * Runs the database selection dialogs. It detects which database the current connection string
 * points at, preselects that target in a first wizard form, and then opens the form for the target
 * the user picks. From that form it copies back the connection string, password and provider type.
 * PersonalizedMode, set at construction, decides which provider each target form is offered.
 * Callers read ConnectionString, Password and ProviderType after Open returns OK.
 */
using ObtaTia.Base;
using System;
using System.Windows.Forms;

namespace ObtaTia.DocumentLibrary.DatabaseHelper
{
	public class DatabaseWizard
    {
        /// <summary>
        /// Defaults to Full mode, which offers the native providers.
        /// </summary>
        public DatabaseWizard()
            : this(PersonalizedModeEnum.Full)
        {
        }

        public DatabaseWizard(PersonalizedModeEnum personalizedMode) => PersonalizedMode = personalizedMode;

        public string ConnectionString { get; set; }

        /// <summary>
        /// Kept apart from the connection string. It is merged into the string to detect the
        /// current database, and handed to the SQL Server and MySQL forms when they edit an
        /// existing connection of their own kind.
        /// </summary>
        public string Password { get; set; }

        public PersonalizedModeEnum PersonalizedMode { get; set; }

        public ProviderTypeEnumeration ProviderType { get; set; }

        public void Open() => Open(string.Empty, string.Empty);

        /// <summary>
        /// Returns Cancel when the first form or the chosen target's form is cancelled, or when the
        /// ODBC or OLE DB wizard returns an empty string.
        /// </summary>
        public DialogResult Open(string currentConnectionString, string currentDatabaseProvider)
        {
            var currentDatabaseImplementation = SqlGenerator.DbImplementation.NotDetected;

			try
			{
				// The password is merged into the string before detection. Any exception leaves
				// NotDetected, so no target is preselected.
				currentDatabaseImplementation = SqlGenerator.GetDatabaseImplementation(currentDatabaseProvider, DbConnectionEx.GetConnectionStringWithPassword(currentConnectionString, Password));
			}
			catch
			{
				// Continue execution even if we cannot recover the database implementation.
			}

            var result = DialogResult.Cancel;
            var frm = new Forms.DBWizardForm(PersonalizedMode);
            var message = string.Empty;
            // Set before the dialogs run, so a cancelled dialog or one that returns an empty
            // string leaves the caller's string in place.
            ConnectionString = currentConnectionString;
            // Any implementation not listed here, such as NotDetected, leaves the wizard's own
            // default choice.
            switch (currentDatabaseImplementation)
            {
                case SqlGenerator.DbImplementation.MsAccess:
                    frm.InitialWizardProvider = DBWizardResult.Access;
                    break;
                case SqlGenerator.DbImplementation.SQLServer:
                    frm.InitialWizardProvider = DBWizardResult.SQLServer;
                    break;
                case SqlGenerator.DbImplementation.MySQL:
                    frm.InitialWizardProvider = DBWizardResult.MySQL;
                    break;
                case SqlGenerator.DbImplementation.SQLite:
                    frm.InitialWizardProvider = DBWizardResult.SQLite;
                    break;
                default:
                    break;
            }
            result = frm.ShowDialog();
            if (result == DialogResult.OK)
            {
                // These defaults are the ones used when PersonalizedMode has a value not handled
                // below.
                var personalizedDatabase = ProviderTypeEnumeration.OleDb;
                var personalizedSql = ProviderTypeEnumeration.SqlClient;
                var personalizedMySQL = ProviderTypeEnumeration.MySQL;
                // Providers per target. Odbc mode sends Access, SQL Server and MySQL through ODBC.
                // OleDb mode sends Access and SQL Server through OLE DB and leaves MySQL on MySQL.
                // Full uses OLE DB, SqlClient, and MySQL's own provider where it is registered, else ODBC.
                switch (PersonalizedMode)
                {
                    case PersonalizedModeEnum.Odbc:
                        personalizedDatabase = ProviderTypeEnumeration.Odbc;
                        personalizedSql = ProviderTypeEnumeration.Odbc;
                        personalizedMySQL = ProviderTypeEnumeration.Odbc;
                        break;
                    case PersonalizedModeEnum.OleDb:
                        personalizedDatabase = ProviderTypeEnumeration.OleDb;
                        personalizedSql = ProviderTypeEnumeration.OleDb;
                        break;
                    case PersonalizedModeEnum.Full:
                        personalizedDatabase = ProviderTypeEnumeration.OleDb;
                        personalizedSql = ProviderTypeEnumeration.SqlClient;
                        var x = System.Data.Common.DbProviderFactories.GetFactoryClasses();
                        // Rows.Contains searches by the table's primary key. MySQL keeps its own
                        // provider only when the name is found, and falls back to ODBC otherwise.
                        var y = x.Columns["InvariantName"].Table.Rows.Contains("MySql.Data.MySqlClient");
                        personalizedMySQL = y ? ProviderTypeEnumeration.MySQL : ProviderTypeEnumeration.Odbc;
                        break;
                    default:
                        break;
                }
                // WizardProvider holds the target the user picked in the first form.
                switch (frm.WizardProvider)
                {
                    case DBWizardResult.Access:
                        {
                            var dbAccessForm = new Forms.DBAccessForm(personalizedDatabase);
                            result = dbAccessForm.ShowDialog();
                            if (result == DialogResult.OK)
                            {
                                if (!string.IsNullOrEmpty(dbAccessForm.ConnectionString))
                                {
                                    ConnectionString = dbAccessForm.ConnectionString;
                                }
                                // Access takes its provider type from its own form, while SQL
                                // Server and MySQL use the provider chosen for the mode.
                                ProviderType = dbAccessForm.ProviderType;
                            }
                            break;
                        }
                    case DBWizardResult.SQLServer:
                        {
                            var dbSQLServerForm = new Forms.DBSQLServerForm(personalizedSql);
                            // Prefills the form only when the current connection is already SQL
                            // Server. A System.Data.Odbc provider name marks the previous provider
                            // as ODBC, and any other name marks it as SqlClient.
                            if (currentDatabaseImplementation == SqlGenerator.DbImplementation.SQLServer)
                            {
                                dbSQLServerForm.Password = Password;
                                dbSQLServerForm.ConnectionString = ConnectionString;
                                if (currentDatabaseProvider == "System.Data.Odbc")
                                {
                                    dbSQLServerForm.PreviousProviderType = ProviderTypeEnumeration.Odbc;
                                }
                                else
                                {
                                    dbSQLServerForm.PreviousProviderType = ProviderTypeEnumeration.SqlClient;
                                }
                            }
                            result = dbSQLServerForm.ShowDialog();
                            if (result == DialogResult.OK)
                            {
                                if (!string.IsNullOrEmpty(dbSQLServerForm.ConnectionString))
                                {
                                    ConnectionString = dbSQLServerForm.ConnectionString;
                                }
                                Password = dbSQLServerForm.Password;
                                ProviderType = personalizedSql;
                            }
                            break;
                        }
                    case DBWizardResult.ODBC:
                        {
                            var oDBCInformation = new ODBCInformation();
                            // The first form's window handle is passed to the ODBC wizard.
                            // ProviderType is copied from it whether or not a string came back.
                            message = oDBCInformation.GetODBCWizard(frm.Handle);
                            if (!string.IsNullOrEmpty(message))
                            {
                                ConnectionString = message;
                            }
                            else
                            {
                                result = DialogResult.Cancel;
                            }
                            ProviderType = oDBCInformation.ProviderType;
                            break;
                        }
                    case DBWizardResult.OLEDB:
                        {
                            var oLEDBInformation = new OLEDBInformation();
                            // Follows the same rule as the ODBC case: an empty result turns the
                            // outcome into Cancel, but ProviderType is still copied.
                            message = oLEDBInformation.GetOLEDBWizard(frm.Handle);
                            if (!string.IsNullOrEmpty(message))
                            {
                                ConnectionString = message;
                            }
                            else
                            {
                                result = DialogResult.Cancel;
                            }
                            ProviderType = oLEDBInformation.ProviderType;
                            break;
                        }
                    case DBWizardResult.MySQL:
                        {
                            var dbMySqlForm = new Forms.DBMySQLForm(personalizedMySQL);
                            // Prefills only when the current connection is already MySQL, and uses
                            // the same ODBC-or-SqlClient rule for the previous provider as the SQL
                            // Server case.
                            if (currentDatabaseImplementation == SqlGenerator.DbImplementation.MySQL)
                            {
                                dbMySqlForm.Password = Password;
                                dbMySqlForm.ConnectionString = ConnectionString;
                                if (currentDatabaseProvider == "System.Data.Odbc")
                                {
                                    dbMySqlForm.PreviousProviderType = ProviderTypeEnumeration.Odbc;
                                }
                                else
                                {
                                    dbMySqlForm.PreviousProviderType = ProviderTypeEnumeration.SqlClient;
                                }
                            }
                            result = dbMySqlForm.ShowDialog();
                            if (result == DialogResult.OK)
                            {
                                // Unlike the SQL Server case, the password is updated only
                                // together with a non-empty connection string.
                                if (!string.IsNullOrEmpty(dbMySqlForm.ConnectionString))
                                {
                                    Password = dbMySqlForm.Password;
                                    ConnectionString = dbMySqlForm.ConnectionString;
                                }
                                ProviderType = personalizedMySQL;
                            }
                            break;
                        }
                    case DBWizardResult.SQLite:
                        {
                            var dbSQLiteForm = new Forms.DBSQLiteForm();
                            result = dbSQLiteForm.ShowDialog();
                            if (result == DialogResult.OK)
                            {
                                if (!string.IsNullOrEmpty(dbSQLiteForm.ConnectionString))
                                {
                                    ConnectionString = dbSQLiteForm.ConnectionString;
                                }
                                // SQLite always uses its own provider type, whatever the mode.
                                ProviderType = ProviderTypeEnumeration.SQLite;
                            }
                            break;
                        }
                    default:
                        break;
                }
            }
            return result;
        }

        public enum DbSourceEnumeration
        {
            Access = 0,

            SQLServer = 1,

            Oracle = 2,

            MySql = 3
        }

        /// <summary>
        /// Decides which provider is handed to each target form, following the mapping in Open.
        /// </summary>
        public enum PersonalizedModeEnum
        {
            Full = 0,

            Odbc = 1,

            OleDb = 2
        }

        /// <summary>
        /// The numbers are set explicitly, so reordering the members does not change their values.
        /// </summary>
        public enum ProviderTypeEnumeration
        {
            Odbc = 0,

            OleDb = 1,

            SqlClient = 2,

            MySQL = 3,

            SQLite = 4,

            OleDbWin64 = 5
        }
    }
}
