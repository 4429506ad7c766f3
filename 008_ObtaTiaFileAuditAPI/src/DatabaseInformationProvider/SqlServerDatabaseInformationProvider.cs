/*
 * Reports statistics for a SQL Server database, taking the generic counts and replacing the size
 * fields with figures from the server. sp_spaceused supplies the database size, taken as reserved
 * plus unallocated space, and the data size, taken as data plus index size. Its values are text
 * such as "12.34 MB" and are converted to bytes. The maximum size is derived from the engine
 * edition and the major-minor product version read through SERVERPROPERTY, and both queries run on
 * the existing connection through a data adapter from the provider factory.
 */
namespace ObtaTia.FileAuditAPI.DatabaseInformationProvider
{
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Globalization;

    using ObtaTia.DocumentLibrary.DatabaseHelper;
    using static ObtaTia.DocumentLibrary.DatabaseHelper.SqlGenerator;

    internal class SqlServerDatabaseInformationProvider : GenericDatabaseInformationProvider
    {
        public SqlServerDatabaseInformationProvider(DbConnectionEx dbConnection)
            : base(DbImplementation.SqlServer, dbConnection)
        {
        }

        public override DatabaseInformation Get(bool includeFirstAndLastEvents)
        {
            DatabaseInformation result = base.Get(includeFirstAndLastEvents);

            // This replaces the generic per-record estimate with the server's measured data plus
            // index size.
            Tuple<long, long> sizes = GetSpecificSqlServerDatabaseSize();
            result.DatabaseSize = sizes.Item1;
            result.EstimatedDataSize = sizes.Item2;

            result.DatabaseMaxSize = GetMaxDatabaseSize();

            return result;
        }

        private Tuple<long, long> GetSpecificSqlServerDatabaseSize()
        {
            DataSet ds = new DataSet();

            using (DbCommand cmd = _dbConnection.DbConnection.CreateCommand())
            {
                cmd.CommandText = "sp_spaceused";
                cmd.CommandType = CommandType.StoredProcedure;
                QueryHelper.SetCommandTimeOut(cmd);
                using (DbDataAdapter adapter = DbProviderFactories.GetFactory(this._dbConnection.DatabaseProvider).CreateDataAdapter())
                {
                    adapter.SelectCommand = cmd;
                    adapter.Fill(ds);
                }
            }

            // sp_spaceused returns two result sets: the first holds database-level figures such as
            // unallocated space, and the second holds reserved, data and index_size.
            var reserved = ds.Tables[1].Rows[0]["reserved"] as string;
            var unallocatedSpace = ds.Tables[0].Rows[0]["unallocated space"] as string;
            var data = ds.Tables[1].Rows[0]["data"] as string;
            var indexSize = ds.Tables[1].Rows[0]["index_size"] as string;

            return new Tuple<long, long>(GetFileSizeFrom(reserved) + GetFileSizeFrom(unallocatedSpace), GetFileSizeFrom(data) + GetFileSizeFrom(indexSize));
        }

        private long GetMaxDatabaseSize()
        {
            Tuple<int, int> version = GetEditionAndVersion();
            // If the version query did not return exactly one row, the maximum is reported as 0,
            // the same as the generic default.
            if (version == null) { return 0; }

            int engine = version.Item1;
            int v = version.Item2;

            switch (engine)
            {
                // Express edition
                case 4:
                    switch (v)
                    {
                        // Only these version codes get 4 GB; for instance, 10.50 becomes 1050 and
                        // falls to the 10 GB default.
                        case 70:
                        case 80:
                        case 90:
                        case 100:
                            return (long)4 * 1024 * 1024 * 1024; // 4 GB

                        default:
                            return (long)10 * 1024 * 1024 * 1024; // 10 GB
                    }

                default:
                    // Non-Express editions are treated as unlimited.
                    return long.MaxValue;
            }
        }

        private Tuple<int, int> GetEditionAndVersion()
        {
            using (DbCommand cmd = _dbConnection.DbConnection.CreateCommand())
            {
                cmd.CommandText = "select serverproperty('engineedition'), serverproperty('ProductVersion')";
                cmd.CommandType = CommandType.Text;
                QueryHelper.SetCommandTimeOut(cmd);
                using (DbDataAdapter adapter = DbProviderFactories.GetFactory(this._dbConnection.DatabaseProvider).CreateDataAdapter())
                {
                    adapter.SelectCommand = cmd;
                    using (var dt = new DataTable())
                    {
                        adapter.Fill(dt);
                        if (dt.Rows.Count == 1)
                        {
                            var edition = (int)dt.Rows[0][0];
                            var ver = dt.Rows[0][1] as string;
                            // Keeps the text up to the second dot and removes the first dot,
                            // joining major and minor: "10.50.1600.1" becomes "10.50" and then
                            // "1050", and "13.0.5026.0" becomes "130".
                            ver = ver.Substring(0, ver.IndexOf('.', ver.IndexOf('.') + 1)).Remove(ver.IndexOf('.'), 1);

                            return new Tuple<int, int>(edition, int.Parse(ver));
                        }
                    }
                }
            }

            return null;
        }

        private long GetFileSizeFrom(string sizeValue)
        {
            // The last two characters are the unit and everything before the separating space is
            // the number, so "12.34 MB" gives unit "MB" and 12.34, which truncates to 12,939,427
            // bytes.
            string sizeUnit = sizeValue.Substring(sizeValue.Length - 2);
            double size = 0;
            // Invariant culture keeps the dot as the decimal separator, and an unparsable number
            // leaves size at 0 rather than throwing.
            double.TryParse(sizeValue.Substring(0, sizeValue.Length - 3), NumberStyles.Any, CultureInfo.InvariantCulture, out size);
            switch (sizeUnit)
            {
                case "PB":
                    return (long)(size * 1024 * 1024 * 1024 * 1024 * 1024);
                case "TB":
                    return (long)(size * 1024 * 1024 * 1024 * 1024);
                case "GB":
                    return (long)(size * 1024 * 1024 * 1024);
                case "MB":
                    return (long)(size * 1024 * 1024);
                case "KB":
                    return (long)(size * 1024);
                default:
                    // Unrecognised units throw instead of returning a guessed size.
                    throw new ArgumentException(string.Format("Unknown unit ({0}) in database size field ({1}).", sizeUnit, sizeValue));
            }
        }
    }
}
