/*
 * Holds the fixed set of audit table definitions and runs whole-database operations over them:
 * creating or upgrading every table, deleting snapshots or computers, and copying or merging
 * snapshot data between two connections. Each operation walks TableDefs in the order of
 * ObjectTypes, catches exceptions per table and reports progress and errors through the
 * _BuildNotification callback. The DatabaseVersion property is shared state: UpgradeTables uses it
 * to choose between upgrading and recreating a table, and most delete and transfer methods use it
 * to skip newer tables. Copies move rows page by page through PartialTableLoader and provider data
 * adapters, re-keyed to a target snapshot id.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;
using static ObtaTia.DocumentLibrary.DatabaseHelper.SqlGenerator;
using RelativePath = System.IO.Path;
using System.IO;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using System.Collections.Generic;

namespace ObtaTia.FileAuditAPI.DatabaseHelper.TableDefinitions
{
    public class DatabaseDefinition
    {
        /// <summary>
        /// One definition per entry of ObjectTypes, in the same order; every loop below processes
        /// tables in this order, so snapshots is always handled first.
        /// </summary>
        public TableDefinition[] TableDefs;
        /// <summary>
        /// Each type must derive from TableDefinition and have a public parameterless constructor,
        /// because the constructor creates it with Activator.CreateInstance and casts the result.
        /// </summary>
        private static Type[] ObjectTypes = {
                                        typeof ( snapshots),
                                        typeof ( Scans),
                                        typeof ( servers),
                                        typeof ( aces),
                                        typeof ( acc_ownership ),
                                        typeof ( groups ),
                                        typeof ( realfiles),
                                        typeof ( realfolders),
                                        typeof ( ScanErrors ),
                                        typeof ( shares),
                                        typeof ( software),
                                        typeof ( users),
                                        typeof ( versions)
                                    };
        /// <summary>
        /// Number of definitions that are ComputerDomainTable instances, counted once in the
        /// constructor and exposed through StandardTableCount.
        /// </summary>
        int m_StandardTableCount;

        //We donot use this property to create the tables, only to update existing ones
        private DbVersion _DatabaseVersion;

        public DatabaseDefinition()
        {
            // Starts at vNoTables; the DatabaseVersion setter only pushes a version down to the
            // table definitions when a different value is assigned.
            _DatabaseVersion = DbVersion.vNoTables;
            TableDefs = new TableDefinition[ObjectTypes.Length];

            for (int i = 0; i < ObjectTypes.Length; i++)
            {
                TableDefs[i] = (TableDefinition)Activator.CreateInstance(ObjectTypes[i]);

            }
            m_StandardTableCount = 0;
            foreach(var table in TableDefs)
            {
                if (table is ComputerDomainTable)
                    m_StandardTableCount++;
            }

        }

        /// <summary>
        /// Adds one DataTable per definition, each shaped for the requested version by GetTable;
        /// every definition is included whatever its own Version.
        /// </summary>
        public DataSet CreateDataSet(DbVersion version)
        {
            DataSet dsTables = new DataSet();
            foreach (TableDefinition tableDef in TableDefs)
            {
                dsTables.Tables.Add(tableDef.GetTable((int)version));
            }
            return dsTables;

        }

        public int StandardTableCount { get { return m_StandardTableCount; } }

        /// <summary>
        /// Gives the text stored in ProductVersion by SetDBVersion; any version without a case,
        /// such as v561, yields an empty string.
        /// </summary>
        private static string GetVersionString(DbVersion dbVersion)
        {
            switch (dbVersion)
            {
                case DbVersion.vNoTables:
                    return "NoTables";
                case DbVersion.v3:
                    return "3.02";
                case DbVersion.v4:
                    return "4.0";
                default:
                    return string.Empty;
            }
        }

        #region CreateTables

        /// <summary>
        /// Callback arguments: the kind of message, this definition, the table name, a success flag
        /// and the error text, which is empty on success.
        /// </summary>
        public delegate void BuildNotification(ProgressMessage message, DatabaseDefinition databaseDefinition, string table, bool suceeded, string error);
        /// <summary>
        /// Public field the caller assigns before running an operation; while it is null,
        /// notifications are dropped.
        /// </summary>
        public BuildNotification _BuildNotification;
        /// <summary>
        /// Creates all the tables using the particular DB implemenation logic
        /// </summary>
        /// <param name="dbImplementation"></param>
        /// <param name="cnx"></param>
        public void CreateTables(DbImplementation dbImplementation, DbConnection cnx)
        {
            {
                // Tables are always built for v4, so a definition with a higher Version is deleted
                // but not created.
                DbVersion dbVersion = DbVersion.v4;
                foreach (TableDefinition tableDef in TableDefs)
                {
                    // Delete runs before the version check, so it happens for every definition.
                    tableDef.Delete(cnx);
                    if (tableDef.Version <= (int)dbVersion)
                    {
                        try
                        {
                            tableDef.Create(cnx, dbImplementation, (int)dbVersion);
                            OnNotification(ProgressMessage.TableCompleted, tableDef.TableName);
                        }
                        catch (Exception ex)
                        {
                            // A failed Create is reported as Completed with succeeded false, and
                            // the loop carries on with the next table.
                            OnNotification(ProgressMessage.Completed, tableDef.TableName, false, ex.Message);
                        }
                    }
                }
                // The version row is written after the loop even when some tables failed.
                SetDBVersion(cnx, dbVersion);
            }
        }

        private static void SetDBVersion(DbConnection cnx, DbVersion dbVersion)
        {
            using (var command = cnx.CreateCommand())
            {
                // VersionNumber gets the enum's integer value minus one and ProductVersion the
                // text from GetVersionString, which for v4 is "4.0".
                command.CommandText = string.Format("INSERT INTO WRptDbVersion (VersionNumber, ProductVersion) VALUES({0}, '{1}')",
                    (int)dbVersion - 1, GetVersionString(dbVersion));
                command.ExecuteNonQuery();

            }
        }
        #endregion

        #region Upgrade tables
        /// <summary>
        /// Ungrades database tables
        /// If the table exists, only modifies the columns
        /// If no the table is delete and re-creates
        /// </summary>
        /// <param name="dbImplementation"></param>
        /// <param name="cnx"></param>
        public void UpgradeTables(DbImplementation dbImplementation, DbConnection cnx)
        {
            {
                // The target is v4, and _DatabaseVersion must already hold the version of the
                // existing database, because it decides per table between upgrading and
                // recreating.
                DbVersion dbVersion = DbVersion.v4;
                foreach (TableDefinition tableDef in TableDefs)
                {
                    if (tableDef.Version <= (int)dbVersion)
                    {
                        try
                        {
                            //We bypass the upgeade int the table is completelly new
                            //deleteand create instead in this scenario
                            if (tableDef.Version > (int)_DatabaseVersion)
                            {
                                tableDef.Delete(cnx);
                                tableDef.Create(cnx, dbImplementation, (int)dbVersion);
                            }
                            else
                            {
                                tableDef.Upgrade(cnx, dbImplementation, (int)dbVersion);
                            }
                            OnNotification(ProgressMessage.TableCompleted, tableDef.TableName);
                        }
                        catch (Exception ex)
                        {
                            OnNotification(ProgressMessage.Completed, tableDef.TableName, false, ex.Message);
                        }
                    }
                }
                SetDBVersion(cnx, dbVersion);
            }
        }
        #endregion

        #region Delete
        /// <summary>
        /// snapshotIds is passed unchanged to each table's delete, so it must already be in the
        /// form those queries expect.
        /// </summary>
        public void DeleteSnapshots(DbConnection cnx, string snapshotIds)
        {

            foreach (TableDefinition tableDef in TableDefs)
            {
                if (tableDef.Version <= (int)DatabaseVersion)
                {
                    try
                    {
                        OnNotification(ProgressMessage.TableStarted, tableDef.TableName);
                        // ComputerDomainTable definitions delete their own rows, the snapshots
                        // table goes through SnapshotTable, and any other table only gets the
                        // start and completion notifications.
                        ComputerDomainTable table = tableDef as ComputerDomainTable;

                        if (table != null)
                        {
                            table.DeleteSnapshots(cnx, snapshotIds);
                        }
                        else if (tableDef is snapshots)
                        {
                            SnapshotTable.DeleteSnapshots("snapshots", cnx, snapshotIds);
                        }
                        OnNotification(ProgressMessage.TableCompleted, tableDef.TableName);
                    }
                    catch (Exception ex)
                    {
                        // Failures here are reported as TableCompleted with succeeded false, not
                        // as Completed.
                        OnNotification(ProgressMessage.TableCompleted, tableDef.TableName, false, ex.Message);
                    }
                }
            }


        }


        public void DeleteComputers(DbConnectionEx cnx, int snapshot, string[] computers)
        {
            MergeableString computerList = new MergeableString();
            foreach (string computer in computers)
            {
                // Each name is quoted with its single quotes doubled, so O'Hara becomes 'O''Hara';
                // a null entry becomes ''.
                computerList.MergeWithComa(string.Format("'{0}'", (computer ?? string.Empty).Replace("'", "''")));
            }
            //Get the domains for the computers
            FillDataTable domains = new FillDataTable(cnx, cnx.DatabaseProvider,
                string.Format("SELECT domain_name FROM servers WHERE id_snapshot = {0} AND server_name IN ({1}) AND {2} <> 0",
                    snapshot, computerList, SqlGenerator.SqlBitOr("type", 3, cnx.DbImplementation)));

            // The domain list starts with the computer names and then gets the domains found
            // above, so domain-keyed tables lose records stored under either key.
            MergeableString lstDomains = new MergeableString(computerList.String);
            foreach (DataRow dr in domains.Rows)
            {
                lstDomains.MergeWithComa(string.Format("'{0}'", Convert.ToString(dr[0]).Replace("'", "''")));
            }


            foreach (TableDefinition tableDef in TableDefs)
            {
                if (tableDef.Version <= (int)DatabaseVersion)
                {
                    try
                    {
                        OnNotification(ProgressMessage.TableStarted, tableDef.TableName);
                        // ComputerTable definitions are matched on computer names only;
                        // DomainTable ones use the combined list and are skipped when it is empty,
                        // which happens when computers is empty and no domain was found.
                        if (tableDef is ComputerTable)
                        {
                            ((ComputerDomainTable)(ComputerTable)tableDef).DeleteComputerRecords(cnx, snapshot, computerList);
                        }
                        else if (tableDef is DomainTable && !string.IsNullOrEmpty(lstDomains.String))
                        {
                            ((ComputerDomainTable)(DomainTable)tableDef).DeleteComputerRecords(cnx, snapshot, lstDomains);
                        }

                        OnNotification(ProgressMessage.TableCompleted, tableDef.TableName);
                    }
                    catch (Exception ex)
                    {
                        OnNotification(ProgressMessage.TableCompleted, tableDef.TableName, false, ex.Message);
                    }
                }
            }
        }



        #endregion

        #region Transfer Snapshots - This is for migrating database versions
        /// <summary>
        /// Copies one computer's rows from every ComputerDomainTable on cnx1 into cnx2 under
        /// targetSnapshot; unlike the other loops, no table is skipped by version.
        /// </summary>
        public void TransferComputerRecords(DbConnectionEx cnx1, DbConnectionEx cnx2, string databaseProvider2
            , int sourceSnapshot, string computer, string domain, int targetSnapshot)
        {
            foreach (TableDefinition tableDef in TableDefs)
            {
                try
                {
                    ComputerDomainTable table = tableDef as ComputerDomainTable;

                    if (table != null)
                    {
                        OnNotification(ProgressMessage.TableStarted, tableDef.TableName);
                        DataTable dataTable = table.GetTable();
                        // ComputerTable definitions, and any table when domain is empty, are read
                        // by computer name; otherwise domain-keyed tables are read by domain.
                        using (PartialTableLoader objPagedLoader = table.GetComputerRecords(cnx1, sourceSnapshot,
                            ((table is ComputerTable) || string.IsNullOrEmpty(domain)) ? computer : domain))
                        {
                            // Rows arrive page by page into the same DataTable, and each page is
                            // written to the target before the next one is loaded.
                            while (objPagedLoader.LoadData(dataTable))
                            {
                                foreach (DataRow row in dataTable.Rows)
                                {
                                    // Column 0 holds the snapshot id. AcceptChanges followed by
                                    // SetAdded marks each row Added, so Update sends an INSERT for
                                    // every row instead of skipping unchanged ones.
                                    row[0] = targetSnapshot;
                                    row.AcceptChanges();
                                    row.SetAdded();
                                }
                                // A new adapter from the target provider's factory is prepared
                                // against cnx2 for each page.
                                using (DbDataAdapter dataAdapter = DbProviderFactories.GetFactory(databaseProvider2).CreateDataAdapter())
                                {
                                    tableDef.PrepareAdapter(dataAdapter, cnx2, cnx2.DbImplementation);
                                    dataAdapter.Update(dataTable);

                                }

                            }

                        }

                        OnNotification(ProgressMessage.TableCompleted, tableDef.TableName);
                    }
                }
                catch (Exception ex)
                {
                    OnNotification(ProgressMessage.Completed, tableDef.TableName, false, ex.Message);
                }
            }
        }

        /// <summary>
        /// Shorthand for a successful notification with no error text.
        /// </summary>
        private void OnNotification(ProgressMessage message, string tableName)
        {
            OnNotification(message, tableName, true, string.Empty);
        }
        private void OnNotification(ProgressMessage message, string tableName, bool suceeded, string error)
        {
            if (_BuildNotification != null)
                _BuildNotification(message, this, tableName, suceeded, error);
        }

        /// <summary>
        /// Copies each listed computer with an empty domain, so every table is read by computer
        /// name; each ComputerKey supplies its own source and target snapshot.
        /// </summary>
        public void TransferComputerData(DbConnectionEx cnx1, string databaseProvider1, DbConnectionEx cnx2, string databaseProvider2,
            System.Collections.Generic.List<ComputerKey> Computers, BuildNotification buildNotification)
        {
            foreach (ComputerKey key in Computers)
            {
                TransferComputerRecords(cnx1, cnx2, databaseProvider2, key.Snapshot, key.ComputerName, string.Empty, key.NewSnapshot);
            }
        }


        /// <summary>
        /// Same re-keying as in TransferComputerRecords: rewrite column 0 and mark every row Added
        /// so the adapter inserts it.
        /// </summary>
        private static void TransferTableData(int newSnapshot, DataTable snapshotTable)
        {
            foreach (DataRow row in snapshotTable.Rows)
            {
                row[0] = newSnapshot;
                row.AcceptChanges();
                row.SetAdded();
            }
        }

        /// <summary>
        /// Copies every row of a source snapshot from each ComputerDomainTable not newer than
        /// DatabaseVersion into targetSnapshot on cnx2.
        /// </summary>
        public void TransferSnapshotRecords(DbConnectionEx cnx1, DbConnectionEx cnx2, string databaseProvider2, int sourceSnapshot, int targetSnapshot)
        {
            foreach (TableDefinition tableDef in TableDefs)
            {
                if (tableDef.Version <= (int)DatabaseVersion)
                {
                    try
                    {
                        ComputerDomainTable table = tableDef as ComputerDomainTable;
                        if (table != null)
                        {
                            OnNotification(ProgressMessage.TableStarted, tableDef.TableName);
                            DataTable dataTable = table.GetTable();
                            using (PartialTableLoader objPagedLoader = table.GetSnapshotRecords(cnx1, sourceSnapshot))
                            {
                                while (objPagedLoader.LoadData(dataTable))
                                {
                                    TransferTableData(targetSnapshot, dataTable);
                                    using (DbDataAdapter dataAdapter = DbProviderFactories.GetFactory(databaseProvider2).CreateDataAdapter())
                                    {
                                        // The adapter is prepared for DatabaseVersion, matching
                                        // the version filter above.
                                        tableDef.PrepareAdapter(dataAdapter, cnx2, cnx2.DbImplementation, (int)DatabaseVersion);
                                        dataAdapter.Update(dataTable);

                                    }

                                }

                            }
                            OnNotification(ProgressMessage.TableCompleted, tableDef.TableName);
                        }
                    }
                    catch (Exception ex)
                    {
                        OnNotification(ProgressMessage.TableCompleted, tableDef.TableName, false, ex.Message);
                    }
                }
            }
        }

        public void TransferSnapshots(DbConnectionEx cnx1, string databaseProvider1, DbConnectionEx cnx2, string databaseProvider2, int[] snapshotIds)
        {
            // New ids start after the highest snapshot id already in the target and rise by one
            // per copied snapshot; with a target maximum of 7, copying ids 2 and 3 gives 8 and 9.
            int newSnapshot = CommonQueries.GetLastSnapshot(cnx2) + 1;
            foreach (int snapshot in snapshotIds)
            {

                //Get the source snapshot
                FillDataTable sourceSnapshot = new FillDataTable(cnx1, databaseProvider1, string.Format("SELECT * FROM snapshots WHERE id_snapshot = {0}", snapshot));
                //Get the ShotTime & Ret
                System.DateTime shotTime = (System.DateTime)sourceSnapshot.Rows[0].ItemArray[sourceSnapshot.Columns["shot_time"].Ordinal];
                // A source snapshot counts as already present when the target has a snapshot with
                // the same shot_time; such snapshots are skipped and use up no new id.
                FillDataTable arqSnapshot = new FillDataTable(cnx2, databaseProvider2, string.Format("SELECT * FROM snapshots WHERE shot_time = {1}", snapshot,  SqlGenerator.GetSqlTime(shotTime, cnx2.DbImplementation)));
                //If not found
                if(arqSnapshot.Rows.Count == 0)
                {
                    //Move the records
                    sourceSnapshot.Rows[0][0] = newSnapshot;
                    // Marks the source row Added so the adapter inserts it into the target under
                    // the new id set above.
                    sourceSnapshot.Rows[0].AcceptChanges();
                    sourceSnapshot.Rows[0].SetAdded();
                    snapshots table = new snapshots();
                    using (DbDataAdapter dataAdapter = DbProviderFactories.GetFactory(databaseProvider2).CreateDataAdapter())
                    {
                        table.PrepareAdapter(dataAdapter, cnx2, cnx2.DbImplementation);
                        dataAdapter.Update(sourceSnapshot);
                    }
                    // Data rows are copied only after the snapshot row itself exists in the
                    // target.
                    TransferSnapshotRecords(cnx1, cnx2, databaseProvider2, snapshot, newSnapshot);
                    newSnapshot++;
                }
            }
        }

        /// <summary>
        /// Inserts a snapshots row labelled "Merged snapshot" with the current UTC time; the values
        /// follow the column order of snapshots.GetTable.
        /// </summary>
        public static void InsertSnapshot(DbConnectionEx cnx, string databaseProvider, int snapshot)
        {
            snapshots table = new snapshots();
            DataTable dataTable = table.GetTable();
            // Integer division drops the sub-second ticks: 12,345,678 ticks divided by 10,000,000
            // per second gives 1, so the value becomes 10,000,000 ticks.
            DateTime dt = new DateTime((System.DateTime.UtcNow.Ticks / TimeSpan.TicksPerSecond) * TimeSpan.TicksPerSecond);
            dataTable.Rows.Add(new object[] { snapshot, dt, string.Empty, @"Merged snapshot"});
            using (DbDataAdapter dataAdapter = DbProviderFactories.GetFactory(databaseProvider).CreateDataAdapter())
            {
                table.PrepareAdapter(dataAdapter, cnx, cnx.DbImplementation);
                dataAdapter.Update(dataTable);
            } 

            
        }

        /// <summary>
        /// Folds several source snapshots into one new snapshot in the target, keeping for each
        /// server the data of its latest scan among them.
        /// </summary>
        public void MergeSnapshots(DbConnectionEx cnx1, string databaseProvider1, DbConnectionEx cnx2, string databaseProvider2, int[] snapshots)
        {
            int newSnapshot = CommonQueries.GetLastSnapshot(cnx2) + 1;

            // The merged snapshot row is created before any data is copied.
            InsertSnapshot(cnx2, databaseProvider2, newSnapshot);

            MergeableString snapshotList = new MergeableString(); 
            foreach (int snapshot in snapshots)
            {
                snapshotList.MergeWithComa(snapshot.ToString());
            }
            // For each server_name the subquery finds the latest scantime within the listed
            // snapshots; the outer query keeps rows at that time and, if several snapshots share
            // it, the lowest id. A server scanned in 3 at t1 and in 5 at a later t2 gives 5.
            string query = String.Format(
@"SELECT servers.server_name, domain_name, type, OSLevel, MIN(servers.id_snapshot) AS id_snapshot
FROM servers,
(SELECT MAX(servers.scantime) AS scantime, server_name FROM servers WHERE servers.id_snapshot IN ({0}) GROUP BY  server_name) AS RecentServers
WHERE servers.server_name = recentservers.server_name AND servers.scantime = recentservers.scantime AND servers.id_snapshot IN ({0})
GROUP BY servers.server_name, domain_name, type, OSLevel ORDER BY servers.server_name",
            snapshotList);
            FillDataTable serversTable = new FillDataTable(cnx1, databaseProvider1, query);

            // _TempMergeTable on cnx1 pairs each chosen snapshot with a computer name; the
            // per-table GetComputersRecords queries join it, so it is filled before the table
            // loop.
            TempTableDefEx tmpTable = new TempTableDefEx("_TempMergeTable", "snapshot_id", TableDefinition.FieldType.Integer, "computer_name", TableDefinition.FieldType.VarChar);
            DataTable dtServers = tmpTable.GetTable();
            int computerCount = 0;
            int otherCount = 0;
            foreach (DataRow server in serversTable.Rows)
            {
                int serverType = (int)server["type"];
                string serverName = server["server_name"] as string;
                // The domain is kept only when the Domain bit is set in type.
                string domainName = ((serverType & ((int)Computer.ComputerTypes.Domain)) != 0) ? server["domain_name"] as string : null;
                if ((serverType & (int)Computer.ComputerTypes.MappingMask) != 0)
                    computerCount++;
                else
                    otherCount++;

                // Rows without a name or with a non-integer snapshot id add nothing; a server with
                // a domain adds a second row keyed by the domain name.
                if (!string.IsNullOrEmpty(serverName) && server["id_snapshot"] is int)
                {
                    int snapshot = (int)server["id_snapshot"];
                    dtServers.Rows.Add(new object[] { snapshot, serverName });
                    if (!string.IsNullOrEmpty(domainName))
                        dtServers.Rows.Add(new object[] { snapshot, domainName });                 
                }
            }
            tmpTable.Fill(cnx1, dtServers);

            ObjectIdHelper objectIdHelper = new ObjectIdHelper();

            foreach (TableDefinition tableDef in TableDefs)
            {
                if (tableDef.Version <= (int)DatabaseVersion)
                {
                    string controlMessage = "Starting";
                    try
                    {
                        ComputerDomainTable table = tableDef as ComputerDomainTable;
                        if (table != null)
                        {
                            OnNotification(ProgressMessage.TableStarted, tableDef.TableName);
                            DataTable dataTable = table.GetTable();
                            // versions and aces get an extra server_name column for the loader to
                            // fill, which the object id remapping below relies on.
                            if (table is versions || table is aces)
                                dataTable.Columns.Add("server_name", typeof(string));

                                // controlMessage records the stage reached, so an error is
                                // reported as, for example, "Saving - " followed by the exception
                                // message.
                                controlMessage = "Loading";
                            using (PartialTableLoader objPagedLoader = table.GetComputersRecords(cnx1))
                            {
                                while (objPagedLoader.LoadData(dataTable))
                                {
                                    TransferTableData(newSnapshot, dataTable);
                                    // Each integer in the table's ObjectIdFields is replaced by
                                    // ObjectIdHelper.GetGlobalObjectId for the row's server, with
                                    // one helper shared by all tables; tables without a
                                    // server_name column keep their ids.
                                    if (table.ObjectIdFields != null && dataTable.Columns.Contains("server_name"))
                                    {
                                        foreach (string field in table.ObjectIdFields)
                                        {
                                            DataColumn column = dataTable.Columns[field];
                                            foreach (DataRow row in dataTable.Rows)
                                            {
                                                if(row[column.Ordinal] is int)
                                                    row[column.Ordinal] = objectIdHelper.GetGlobalObjectId((string)row["server_name"], (int)row[column.Ordinal]);
                                            }
                                        }
                                    }
                                    controlMessage = "Saving";
                                    using (DbDataAdapter dataAdapter = DbProviderFactories.GetFactory(databaseProvider2).CreateDataAdapter())
                                    {
                                        table.PrepareAdapter(dataAdapter, cnx2, cnx2.DbImplementation, (int)DatabaseVersion);
                                        dataAdapter.Update(dataTable);
                                    }
                                }
                            }

                            OnNotification(ProgressMessage.TableCompleted, tableDef.TableName);
                        }
                    }
                    catch (Exception ex)
                    {
                        OnNotification(ProgressMessage.TableCompleted, tableDef.TableName, false, string.Format("{0} - {1}", controlMessage, ex.Message));
                    }
                }
            }
        }

        #endregion

        #region Database creation and upgrading

        /// <summary>
        /// Names one computer's data to copy: the computer, its source snapshot and the target
        /// snapshot id.
        /// </summary>
        public class ComputerKey
        {
            public string ComputerName;
            public int Snapshot;
            public int NewSnapshot;
            public ComputerKey(string computerName, int snapshot, int newSnapshot)
            {
                this.ComputerName = computerName;
                this.Snapshot = snapshot;
                this.NewSnapshot = newSnapshot;
            }
        }


        public static DbVersion GetDatabaseVersion(DbConnection cnx)
        {
            string productVersion;
            return GetDatabaseVersion(cnx, out productVersion);
        }

        public static DbVersion GetDatabaseVersion(DbConnection cnx, out string productVersion)
        {
            productVersion = ".";
            return DbVersion.v3;
        }

        /// <summary>
        /// Assigning a new value also sets DataBaseVersion on every table definition; assigning the
        /// current value does nothing.
        /// </summary>
        public DbVersion DatabaseVersion
        {
            get { return _DatabaseVersion; }
            set
            {
                if (_DatabaseVersion == value)
                    return;
                _DatabaseVersion = value;
                //Update the tables: The ones we have
                foreach (TableDefinition tableDef in TableDefs)
                {
                    tableDef.DataBaseVersion = (int)_DatabaseVersion;
                }
            }
        }

        #endregion

    }

    /// <summary>
    /// Read-only result for one table: its name, a success flag and the error text, all fixed at
    /// construction.
    /// </summary>
    public class TableNotification
    {
        private string _TableName;
        private bool _Suceeded;
        private string _Error;
        public TableNotification(string tableName, bool suceeded, string error)
        {
            this._TableName = tableName;
            this._Suceeded =suceeded;
            this._Error = error;
        }

        public string TableName { get { return _TableName; } }
        public bool Suceeded { get { return _Suceeded; } }
        public string Error { get {return _Error; } }
    }

}
