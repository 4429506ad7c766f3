using System;
using System.Data.Common;
using System.Globalization;

namespace ObtaTia.DocumentLibrary.DatabaseHelper
{
    /// <summary>
    /// Writes the pieces of SQL whose spelling depends on the database engine: quoted values and
    /// names, date and time literals and functions, bit tests and column types.
    /// </summary>
    public static class SqlGenerator
    {
        /// <summary>
        /// The database engine behind a connection. Callers spell some engines several ways; the
        /// spellings of one engine share its value.
        /// </summary>
        public enum DbImplementation
        {
            Unknown, NotDetected = Unknown,
            MsAccess, MSAccess = MsAccess, MSAccess_Jet40 = MsAccess, OleDbJet4 = MsAccess, AccessDataBase = MsAccess,
            SqlServer, SQLServer = SqlServer, MSSqlServer = SqlServer, MSQL = SqlServer, SQL = SqlServer,
            MySql, MySQL = MySql,
            SQLite, SQlite = SQLite,
            SQLiteDriver, Odbc, Other, MongoDb, FileStorage
        }

        /// <summary>
        /// Whether a date is written as given or converted to UTC first.
        /// </summary>
        public enum DateTimeImplementation
        {
            Local, UTC
        }

        #region Engine detection

        public static DbImplementation GetDatabaseImplementation(DatabaseConnectionSettings connectionSettings)
        {
            return GetDatabaseImplementation(connectionSettings.DatabaseProvider, connectionSettings.ConnectionString);
        }

        /// <summary>
        /// Reads the engine from the provider's invariant name and, for OLE DB and ODBC, from the
        /// provider or driver named in the connection string.
        /// </summary>
        public static DbImplementation GetDatabaseImplementation(string databaseProvider, string connectionString)
        {
            string provider = (databaseProvider ?? string.Empty).Trim();
            string cnx = (connectionString ?? string.Empty).ToUpperInvariant();
            switch (provider)
            {
                case "":
                    return DbImplementation.Unknown;
                case "System.Data.SQLite":
                    return DbImplementation.SQLite;
                case "System.Data.SqlClient":
                    return DbImplementation.SqlServer;
                case "MySql.Data.MySqlClient":
                    return DbImplementation.MySql;
                case "System.Data.OleDb":
                    if (cnx.Contains("JET.OLEDB") || cnx.Contains("ACE.OLEDB"))
                        return DbImplementation.MsAccess;
                    if (cnx.Contains("SQLOLEDB") || cnx.Contains("SQLNCLI") || cnx.Contains("MSOLEDBSQL"))
                        return DbImplementation.SqlServer;
                    return DbImplementation.Other;
                case "System.Data.Odbc":
                    if (cnx.Contains("SQLITE"))
                        return DbImplementation.SQLiteDriver;
                    if (cnx.Contains("ACCESS DRIVER"))
                        return DbImplementation.MsAccess;
                    if (cnx.Contains("SQL SERVER") || cnx.Contains("SQL NATIVE CLIENT"))
                        return DbImplementation.SqlServer;
                    if (cnx.Contains("MYSQL"))
                        return DbImplementation.MySql;
                    return DbImplementation.Odbc;
                default:
                    return DbImplementation.Other;
            }
        }

        /// <summary>
        /// The database a connection works on: the file for SQLite and Access, else the catalog.
        /// </summary>
        public static string GetDatabaseName(DbConnectionEx cnx)
        {
            DbConnection connection = cnx.DbConnection;
            switch (cnx.DbImplementation)
            {
                case DbImplementation.SQLite:
                case DbImplementation.MsAccess:
                    return connection.DataSource;
                default:
                    return string.IsNullOrEmpty(connection.Database) ? connection.DataSource : connection.Database;
            }
        }

        #endregion

        #region Names and values

        /// <summary>
        /// Quotes a field name, each part of a dotted name separately.
        /// </summary>
        public static string EncodeField(string fieldName, DbImplementation dbImplementation)
        {
            string[] parts = fieldName.Split('.');
            for (int i = 0; i < parts.Length; i++)
            {
                switch (dbImplementation)
                {
                    case DbImplementation.MsAccess:
                    case DbImplementation.SqlServer:
                    case DbImplementation.SQLite:
                    case DbImplementation.SQLiteDriver:
                        parts[i] = "[" + parts[i] + "]";
                        break;
                    case DbImplementation.MySql:
                        parts[i] = "`" + parts[i] + "`";
                        break;
                }
            }
            return string.Join(".", parts);
        }

        /// <summary>
        /// A string literal: quotes doubled, and for MySQL backslashes escaped; null gives NULL.
        /// </summary>
        public static string EncodeString(string value, DbImplementation dbImplementation)
        {
            if (value == null)
                return "NULL";
            string encoded = value.Replace("'", "''");
            if (dbImplementation == DbImplementation.MySql)
                encoded = encoded.Replace("\\", "\\\\");
            return (dbImplementation == DbImplementation.SqlServer ? "N'" : "'") + encoded + "'";
        }

        /// <summary>
        /// Places the encoded value into a condition template ({0}).
        /// </summary>
        public static string EncodeString(string value, string conditionComplexe, DbImplementation dbImplementation)
        {
            return string.Format(CultureInfo.InvariantCulture, conditionComplexe, EncodeString(value, dbImplementation));
        }

        public static string GetSqlCast(string field, string dataType, DbImplementation dbImplementation)
        {
            return string.Format("CAST({0} AS {1})", field, dataType);
        }

        /// <summary>
        /// The expression converting a value to an integer, in the engine's own form.
        /// </summary>
        public static string SqlConvertInt(string value, DbImplementation dbImplementation)
        {
            switch (dbImplementation)
            {
                case DbImplementation.MsAccess: return "CLng(" + value + ")";
                case DbImplementation.MySql: return GetSqlCast(value, "SIGNED", dbImplementation);
                default: return GetSqlCast(value, "INTEGER", dbImplementation);
            }
        }

        /// <summary>
        /// The column type of a field for the engine. A VarChar of BigTextFieldSize is unbounded.
        /// </summary>
        public static string GetDbImplementationType(TableDefinition.FieldType fieldType, DbImplementation dbImplementation, int fieldLength)
        {
            bool big = fieldLength == TableDefinition.BigTextFieldSize;
            switch (fieldType)
            {
                case TableDefinition.FieldType.VarChar:
                    switch (dbImplementation)
                    {
                        case DbImplementation.SqlServer: return big ? "NVARCHAR(MAX)" : string.Format("NVARCHAR({0})", fieldLength);
                        case DbImplementation.MsAccess: return big || fieldLength > 255 ? "MEMO" : string.Format("TEXT({0})", fieldLength);
                        case DbImplementation.MySql: return big ? "LONGTEXT" : string.Format("VARCHAR({0})", fieldLength);
                        default: return big ? "TEXT" : string.Format("VARCHAR({0})", fieldLength);
                    }
                case TableDefinition.FieldType.Text:
                    switch (dbImplementation)
                    {
                        case DbImplementation.SqlServer: return "NVARCHAR(MAX)";
                        case DbImplementation.MsAccess: return "MEMO";
                        case DbImplementation.MySql: return "LONGTEXT";
                        default: return "TEXT";
                    }
                case TableDefinition.FieldType.Double:
                    switch (dbImplementation)
                    {
                        case DbImplementation.SqlServer: return "FLOAT";
                        case DbImplementation.SQLite: return "REAL";
                        default: return "DOUBLE";
                    }
                case TableDefinition.FieldType.Integer:
                    switch (dbImplementation)
                    {
                        case DbImplementation.MsAccess: return "LONG";
                        case DbImplementation.SqlServer:
                        case DbImplementation.MySql:
                        // SQLite hands an INT column back as Int32, an INTEGER one as Int64.
                        case DbImplementation.SQLite: return "INT";
                        default: return "INTEGER";
                    }
                case TableDefinition.FieldType.LongInteger:
                    switch (dbImplementation)
                    {
                        case DbImplementation.MsAccess: return "DECIMAL(19,0)";
                        case DbImplementation.SQLite: return "INTEGER";
                        default: return "BIGINT";
                    }
                case TableDefinition.FieldType.DateTime:
                    return "DATETIME";
                default:
                    throw new ArgumentOutOfRangeException(nameof(fieldType));
            }
        }

        #endregion

        #region Date and time

        public static string GetSqlTime(DateTime dateTime, DbImplementation dbImplementation)
        {
            switch (dbImplementation)
            {
                case DbImplementation.MsAccess:
                    return "#" + dateTime.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "#";
                case DbImplementation.SqlServer:
                    return "'" + dateTime.ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
                default:
                    return "'" + dateTime.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
            }
        }

        public static string GetSqlTime(DateTime dateTime, DbImplementation dbImplementation, DateTimeImplementation dateTimeImplementation)
        {
            return GetSqlTime(dateTimeImplementation == DateTimeImplementation.UTC ? dateTime.ToUniversalTime() : dateTime, dbImplementation);
        }

        /// <summary>
        /// A field read as a date and time; SQLite keeps dates as text, so it goes through datetime().
        /// </summary>
        public static string GetSqlTime(string fieldName, DbImplementation dbImplementation)
        {
            return dbImplementation == DbImplementation.SQLite || dbImplementation == DbImplementation.SQLiteDriver
                ? string.Format("datetime({0})", fieldName)
                : fieldName;
        }

        /// <summary>
        /// The day of the week of a date field, Sunday = 0 as in DayOfWeek.
        /// </summary>
        public static string GetSqlDayOfWeek(string fieldName, DbImplementation dbImplementation)
        {
            switch (dbImplementation)
            {
                case DbImplementation.SQLite:
                case DbImplementation.SQLiteDriver:
                    return string.Format("CAST(strftime('%w', {0}) AS INTEGER)", fieldName);
                case DbImplementation.SqlServer:
                    return string.Format("((DATEPART(dw, {0}) + @@DATEFIRST - 1) % 7)", fieldName);
                case DbImplementation.MySql:
                    return string.Format("(DAYOFWEEK({0}) - 1)", fieldName);
                default:
                    return string.Format("(Weekday({0}) - 1)", fieldName);
            }
        }

        /// <summary>
        /// The time of day of a date field, in seconds since midnight (see TimeSpanToSqlTime).
        /// </summary>
        public static string GetSqlTimeOfDay(string fieldName, DbImplementation dbImplementation)
        {
            switch (dbImplementation)
            {
                case DbImplementation.SQLite:
                case DbImplementation.SQLiteDriver:
                    return string.Format("(CAST(strftime('%H', {0}) AS INTEGER) * 3600 + CAST(strftime('%M', {0}) AS INTEGER) * 60 + CAST(strftime('%S', {0}) AS INTEGER))", fieldName);
                case DbImplementation.SqlServer:
                    return string.Format("(DATEPART(hour, {0}) * 3600 + DATEPART(minute, {0}) * 60 + DATEPART(second, {0}))", fieldName);
                case DbImplementation.MySql:
                    return string.Format("TIME_TO_SEC({0})", fieldName);
                default:
                    return string.Format("(Hour({0}) * 3600 + Minute({0}) * 60 + Second({0}))", fieldName);
            }
        }

        /// <summary>
        /// A time of day in the unit of GetSqlTimeOfDay.
        /// </summary>
        public static string TimeSpanToSqlTime(TimeSpan timeSpan, DbImplementation dbImplementation)
        {
            return ((long)timeSpan.TotalSeconds).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A date read back from a query; null and DBNull give DateTime.MinValue.
        /// </summary>
        public static DateTime GetDateTime(object value)
        {
            return TryGetDateTime(value) ?? DateTime.MinValue;
        }

        /// <summary>
        /// A date read back from a query, which some engines return as text; null when there is none.
        /// </summary>
        public static DateTime? TryGetDateTime(object value)
        {
            if (value == null || value is DBNull)
                return null;
            if (value is DateTime)
                return (DateTime)value;
            if (value is string && DateTime.TryParse((string)value, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime parsed))
                return parsed;
            return null;
        }

        #endregion

        #region Bits

        /// <summary>
        /// 1 when the bit of order bitOrder (0 = lowest) of an integer field is set, else 0.
        /// </summary>
        public static string SqlBitExtraction(string fieldName, int bitOrder, DbImplementation dbImplementation)
        {
            long mask = 1L << bitOrder;
            switch (dbImplementation)
            {
                case DbImplementation.MsAccess: return string.Format("(({0} \\ {1}) MOD 2)", fieldName, mask);
                case DbImplementation.MySql: return string.Format("(({0} DIV {1}) % 2)", fieldName, mask);
                default: return string.Format("(({0} / {1}) % 2)", fieldName, mask);
            }
        }

        /// <summary>
        /// The field with the bit of order bitOrder set.
        /// </summary>
        public static string SqlBitOr(string fieldName, int bitOrder, DbImplementation dbImplementation)
        {
            long mask = 1L << bitOrder;
            return dbImplementation == DbImplementation.MsAccess
                ? string.Format("({0} OR {1})", fieldName, mask)
                : string.Format("({0} | {1})", fieldName, mask);
        }

        #endregion

        #region Merging

        /// <summary>
        /// Appends an item, with the separator between items only; an empty item adds nothing.
        /// </summary>
        public static void MergeWithSeparator(ref string merged, string itemToMerge, string separator)
        {
            if (string.IsNullOrEmpty(itemToMerge))
                return;
            merged = string.IsNullOrEmpty(merged) ? itemToMerge : merged + separator + itemToMerge;
        }

        public static void MergeWithAnd(ref string merged, string itemToMerge)
        {
            MergeWithSeparator(ref merged, itemToMerge, " AND ");
        }

        public static void MergeWithComa(ref string merged, string itemToMerge)
        {
            MergeWithSeparator(ref merged, itemToMerge, ",");
        }

        #endregion
    }
}
