using System;
using System.Data;
using System.Data.Common;
using System.ComponentModel;
using System.Drawing.Design;
using System.Collections.ObjectModel;

namespace ObtaTia.DocumentLibrary.DatabaseHelper
{
    /// <summary>
    /// Data Table used to store a query result
    /// </summary>
    public partial class QueryDataTable : DataTable
    {
        /// <summary>
        /// Constructor that fill a data table with the result of a query
        /// </summary>
        /// <param name="connectionString">Database connection string</param>
        /// <param name="databaseProvider">Database Provider</param>
        /// <param name="query">SQL Query</param>
        public QueryDataTable(string connectionString, string databaseProvider, string query):
            this(null, connectionString, databaseProvider, query)
        {
        }

        /// <summary>
        /// Constructor that fill a data table with the result of a query
        /// </summary>
        /// <param name="fieldTranslation">Engive column name using string constant and result of the queryed column (string, int,..) as a paremeter</param>
        /// <param name="connectionString">Database connection string</param>
        /// <param name="databaseProvider">Database Provider</param>
        /// <param name="query">SQL Query</param>
        public QueryDataTable(FieldTranslator.TranslateFields fieldTranslation, string connectionString, 
            string databaseProvider, string query)
        {
            this.TableName = "QueryResult";  // Set the table name for the query result

            this.m_ConnectionString = connectionString;
            this.m_DatabaseProvider = databaseProvider;
            this.m_Query = query;
            this.FieldTranslation = fieldTranslation;

            // Update the data table
            this.UpdateDataSource();
        }
        
        /// <summary>
        /// Constructor that fill a data table with the result of a query
        /// </summary>
        /// <param name="cnxSettings">Database connection settings</param>
        /// <param name="query">SQL Query</param>
        public QueryDataTable(DatabaseConnectionSettings cnxSettings, string query) :
            this(null, cnxSettings.GetConnectionStringWithPassword(), cnxSettings.DatabaseProvider, query)
        {
        }

        /// <summary>
        /// Method that run the query to get data from the database and fill the query result table
        /// </summary>
        protected void UpdateDataSource()
        {
            if (string.IsNullOrEmpty(m_ConnectionString) || string.IsNullOrEmpty(m_DatabaseProvider) || string.IsNullOrEmpty(m_Query))
            {
                return;
            }

            FillDataTable.FillExistingDataTable(m_ConnectionString, m_DatabaseProvider, m_Query, this);

            // Translate the field names/values if a translation delegate is set.
            if (FieldTranslation != null)
            {
                FieldTranslation(this);
            }
        }

        /// <summary>
        /// Stores the current Query used to feed the DataTable
        /// </summary>
        protected string m_Query;
        /// <summary>
        /// Stores the current connection string used to connect to the database
        /// </summary>
        protected string m_ConnectionString;
        /// <summary>
        /// Store the name of the Database provider
        /// </summary>
        protected string m_DatabaseProvider;
        /// <summary>
        /// The delegate function that translate the Field/Value
        /// </summary>
        protected FieldTranslator.TranslateFields FieldTranslation;
    }

    /// <summary>
    /// Data Set used to store a query result
    /// </summary>
    [ToolboxItem(false)]
    public class QueryDataSetBase : DataSet
    {
        public enum StatisticsType
        {
            Repartition,
            Distribution
        }

        protected DataTable _QueryTable;
        private DataTable _StatsTable1;
        private DataTable _StatsTable2;
        protected string m_Query;

        protected const string PropertiesGroup  = "Query settings";

        int _Columns;

        Collection<string> _ColumnGroupFields;
        string _ColumnField;
        /// <summary>
        /// Stores the current connection string used to connect to the database
        /// </summary>
        protected string m_ConnectionString;
        /// <summary>
        /// Store the name of the Database provider
        /// </summary>
        protected string m_DatabaseProvider;
        /// <summary>
        /// The delegate function that translate the Field/Value
        /// </summary>
        protected FieldTranslator.TranslateFields FieldTranslation;
        /// <summary>
        /// Store if the dataset is disabled or not. If it is disabled, the query is not run
        /// </summary>
        protected bool m_bDisabled;

        StatisticsType _StatsType = StatisticsType.Repartition;
        string _FieldStat;
        string _FieldStat2;
        string _FieldStat3;
        string _StatGroupField;
        bool _bStatGroupWithDomain;
        bool _bStatOnly;
        public static bool Manual = false;

        public QueryDataSetBase() : this(false)
        {
        }
        public QueryDataSetBase(bool bDisabled)
        {
            _Columns = 1;
            _ColumnGroupFields = new Collection<string>();
            m_bDisabled = bDisabled;
            Initialized += new EventHandler(this.On_Initialized);
        }


        /// <summary>
        /// This property allows you to set the query to run to fill the dataset
        /// </summary>
        [Category(DatabaseHelper.QueryDataSetBase.PropertiesGroup), Description(""), Localizable(true),
        Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
        public string Query
        {
            get
            {
                // Return current query
                return this.m_Query;
            }
            set
            {
                this.m_Query = value;

                // Update the dataset with the new query
                this.UpdateDataSource();
            }
        }
        public int Columns
        {
            get { return _Columns; }
            set { _Columns = value; }
        }

        public Collection<string> ColumnGroupFields
        {
            get { return _ColumnGroupFields; }
            set { _ColumnGroupFields = value; }
        }

        public string ColumnField
        {
            get { return _ColumnField; }
            set { _ColumnField = value; }
        }

        private void GenerateStats(string domain, string stat3, int cnt, int sz, DataRowCollection rw_stats2, DataRowCollection stats2)
        {
            // Stats rows for one group occupy the last sz rows of the first stats table, so sz
            // must be between 1 and its row count; otherwise nothing is added.
            if (sz > rw_stats2.Count || sz <= 0)
            {
                return; 
            }
            System.Collections.Generic.List<ValueStat> genStats = new System.Collections.Generic.List<ValueStat>();
            // Walks backwards from the last stats row added and stops at the first row of a
            // different domain or sub-group, so only the current group's rows are gathered.
            int i = sz - 1;
            DataRow r = rw_stats2[i];

            while (i >= 0 && (string)r["domain_name"] == domain && GetStat3(r) == stat3)
            {
                // The group total is cnt, so each value's share is a fraction, not a percentage.
                // Example: 3 of 12 rows gives 0.25.
                r["percent"] = ((double)((int)r["Count"])) / cnt;

                genStats.Add(new ValueStat(r["Value"], (double)r["percent"], (int)r["Count"]));
                
                // Index 0 is the first row of the table, so the walk has to stop there before
                // decrementing.
                if (i == 0)
                {
                    break;
                }
                r = rw_stats2[--i];
            }
            // ValueStat compares by count only, so the sort is ascending by count. The loop below
            // reads from the end, which gives the largest counts first.
            genStats.Sort();

            int other = 0;
            for (int j = 0; j < genStats.Count; j++)
            {
                int k = genStats.Count - j - 1;
                // The ten most frequent values each get a row. All remaining counts are summed
                // into a single "Other" row.
                if (j < 10)
                {
                    if (_bStatGroupWithDomain)
                    {
                        stats2.Add(domain, stat3, genStats[k].Value, genStats[k]._Stat, genStats[k].Percent);
                    }
                    else
                    {
                        stats2.Add(domain, genStats[k].Value, genStats[k]._Stat, genStats[k].Percent);
                    }
                }
                else
                {
                    other += genStats[k]._Stat;
                }
            }
            // An "Other" row appears only when a group has more than ten distinct values.
            if (other > 0)
            {
                if (_bStatGroupWithDomain)
                {
                    stats2.Add(domain, stat3, "Other", other, (double)other / cnt);
                }
                else
                {
                    stats2.Add(domain, "Other", other, (double)other / cnt);
                }
            }
        }

        private string GetStat3(DataRow r)
        {
            if (_bStatGroupWithDomain)
            {
                // A null sub-group value is reported as "Unknown". Any other value must be a
                // string, or the cast throws.
                return (r[_StatGroupField] is DBNull) ? "Unknown" : (string)r[_StatGroupField];
            }
            else
            {
                // A fixed placeholder keeps the group key constant when there is no sub-grouping,
                // so only domain changes split groups.
                return "_";
            }
        }

        /// <summary>
        /// Build the statistics and put the result in the statistics tables
        /// </summary>
        private void BuildRepartitionStats(bool bStatsByDomains)
        {
            if (string.IsNullOrEmpty(_StatGroupField))
            {
                // Sorting brings equal domain, sub-group and value rows next to each other. The
                // single pass below relies on that order to count runs.
                _QueryTable.DefaultView.Sort = string.Format(@"{0} {1}, server_name", (bStatsByDomains) ? "domain_name, " : "", _FieldStat);
            }
            else
            {
                _QueryTable.DefaultView.Sort = string.Format(@"{0} {1}, {2}, server_name", (bStatsByDomains) ? "domain_name, " : "", _StatGroupField, _FieldStat);
            }
            // The sorted view replaces the raw table under the same name "QueryResult", and
            // _QueryTable is repointed to the new table.
            Tables.Remove("QueryResult");
            Tables.Add(_QueryTable.DefaultView.ToTable());
            _QueryTable.Dispose();
            _QueryTable = this.Tables["QueryResult"];


            string domain = string.Empty;
            string stat3 = string.Empty;
            string stat = string.Empty;
            DataRow stat2Curr = null;
            int currCount = 0;
            int rStat = 0;
            foreach (DataRow r in _QueryTable.Rows)
            {
                string domain_name = (bStatsByDomains) ? (string)r["domain_name"] : "";
                string stat3_value = GetStat3(r);
                string stat_value = r[_FieldStat].ToString();
                // A group boundary flushes the counts of the previous group before counting
                // restarts. The empty-string checks skip this flush on the first row.
                if (domain_name != domain && !string.IsNullOrEmpty(domain) ||
                    stat3_value != stat3 && !string.IsNullOrEmpty(stat3)
                    )
                {
                    GenerateStats(domain, stat3, currCount, rStat, _StatsTable1.Rows, _StatsTable2.Rows);
                    // rStat is not reset, because GenerateStats always reads backwards from the
                    // current end of the stats table.
                    currCount = 0;
                }
                currCount++;
                // Value comparison ignores case, so values differing only in case are counted
                // together.
                if (domain_name != domain || stat3_value != stat3 || string.Compare(stat_value, stat, true) != 0)
                {
                    domain = domain_name;
                    stat3 = stat3_value;
                    stat = stat_value;

                    if (_bStatGroupWithDomain)
                    {
                        stat2Curr = _StatsTable1.Rows.Add(domain, stat3, stat, 1);
                    }
                    else
                    {
                        stat2Curr = _StatsTable1.Rows.Add(domain, stat, 1);
                    }
                    rStat++;
                }
                else
                {
                    if (stat2Curr != null)
                    {
                        stat2Curr["Count"] = (int)stat2Curr["Count"] + 1;
                    }
                }
            }
            // Flushes the last group, which no boundary row follows.
            GenerateStats(domain, stat3, currCount, rStat, _StatsTable1.Rows, _StatsTable2.Rows);
        }

        private void EstimateScaling(double min, double max, out double estimated_min, out double estimated_max, out int numCols, out double barSize)
        {
            int exp = 0;
            double baseval = 0;
            int numInts = 0;
            if (max != min)
            {
                // The step is a power of ten one order below the range. Example: for min 3, max
                // 870, exp is 1 and baseval is 10.
                exp = (int)Math.Floor(Math.Log10(max - min)) - 1;
                baseval = Math.Pow(10, exp);
                numInts = (int)Math.Floor((max - min) / baseval);
                // Wider bars are chosen when the range would give many intervals. In the example,
                // 86 intervals are more than 50, so the bar size is 50.
                if (numInts > 50)
                {
                    barSize = baseval * 5;
                }
                else
                {
                    if (numInts > 20)
                    {
                        barSize = baseval * 2;
                    }
                    else
                    {
                        barSize = baseval;
                    }
                }
            }
            else
            {
                // When all values are equal, the bar is the power of ten at or below the value, or
                // 1 when the value is zero or negative.
                if (max > 0)
                {
                    barSize = Math.Pow(10, (int)Math.Floor(Math.Log10(max)));
                }
                else
                {
                    barSize = 1;
                }
            }
            estimated_min = Math.Floor(min / barSize) * barSize;
            // The upper bound is one bar above the bar containing max, so max always falls inside
            // the last column. Example: min 3, max 870, bar 50 gives [0, 900[ with 18 columns.
            estimated_max = (Math.Floor(max / barSize) + 1) * barSize;
            numCols = (int)Math.Round((estimated_max - estimated_min) / barSize);
        }

        private void GenerateDistributions(string domain, int from, int to, double minValue, double maxValue)
        {
            int cols;
            double min, max;
            double barSize;

            EstimateScaling(minValue, maxValue, out min, out max, out cols, out barSize);
            int[] counters = new int[cols];
            for (int i = from; i <= to; i++)
            {
                // Values that are neither double nor int read as 0 and can fall outside [min,
                // max]. Such a value would index outside counters.
                int colNum = (int)Math.Floor((GetDouble(_QueryTable.Rows[i][_FieldStat]) - min) / barSize);
                counters[colNum]++;
                // Intervals use the half-open notation "[a, b[": the lower bound is included and
                // the upper bound excluded.
                _QueryTable.Rows[i][_FieldStat2] = string.Format("[{0}, {1}[", colNum * barSize + min, (colNum + 1) * barSize + min);
                _QueryTable.Rows[i][_FieldStat3] = colNum * barSize + min;
            }
            for (int i = 0; i < counters.Length; i++)
            {
                string s = string.Format("[{0}, {1}[", i * barSize + min, (i + 1) * barSize + min);
                // Every interval goes into QueryStats2, including empty ones. QueryStats only gets
                // the intervals that contain rows.
                object[] row = _bStatGroupWithDomain
                    ? new object[] { domain, DBNull.Value, s, counters[i], (double)counters[i] / (to - from + 1) }
                    : new object[] { domain, s, counters[i], (double)counters[i] / (to - from + 1) };
                _StatsTable2.Rows.Add(row);
                if (counters[i] > 0)
                {
                    _StatsTable1.Rows.Add(row);
                }
            }
        }

        private double GetDouble(object o)
        {
            if (o is double)
            {
                return (double)o;
            }
            if (o is int)
            {
                return (int)o;
            }
            if (o is long)
            {
                return (long)o;
            }
            if (o is decimal)
            {
                return (double)(decimal)o;
            }
            if (o is float)
            {
                return (float)o;
            }
            return 0;
        }

        /// <summary>
        /// Assumes rows are already grouped by domain_name. A new contiguous run starts whenever
        /// the domain changes.
        /// </summary>
        private void BuildDistributionStats()
        {
            if (_QueryTable.Rows.Count == 0)    // avoid exception on Empty targeted query.
            {
                return;
            }

            // Two helper columns hold the interval label and the interval's lower bound for each
            // row. Their names are the stat field prefixed with one and two underscores.
            _FieldStat2 = "_" + _FieldStat;
            _FieldStat3 = "_" + _FieldStat2;

            _QueryTable.Columns.Add(_FieldStat2, typeof(string));
            _QueryTable.Columns.Add(_FieldStat3, typeof(double));

            string domain = (string)_QueryTable.Rows[0]["domain_name"];

            double minValue = GetDouble(_QueryTable.Rows[0][_FieldStat]); // Min;
            double maxValue = minValue;
            int from = 0, to = 0;
            for (int i = 0; i < _QueryTable.Rows.Count; i++)
            {
                string domainNext = (string)_QueryTable.Rows[i]["domain_name"];
                if (domainNext != domain)
                {
                    // Each domain's histogram is scaled to that domain's own min and max, so bar
                    // sizes can differ between domains.
                    GenerateDistributions(domain, from, to, minValue, maxValue);
                    domain = domainNext;
                    from = i;
                    minValue = GetDouble(_QueryTable.Rows[i][_FieldStat]); 
                    maxValue = minValue; 
                }
                double Value = GetDouble(_QueryTable.Rows[i][_FieldStat]);
                if (Value > maxValue) maxValue = Value;
                if (Value < minValue) minValue = Value;
                to = i;
            }
            GenerateDistributions(domain, from, to, minValue, maxValue);
        }

        /// <summary>
        /// Packs the rows from to up to end (one group) into sourceTable. Every _Columns values
        /// share one output row, and from counts the output rows written so far.
        /// </summary>
        private void BuildColumnsTable(DataTable sourceTable, ref int from, int to, int end)
        {
            if (_QueryTable.Rows.Count <= to)
            {
                return;
            }
            object[] ColumnValues = new object[_ColumnGroupFields.Count];
            for (int i = 0; i < _ColumnGroupFields.Count; i++)
            {
                ColumnValues[i] = _QueryTable.Rows[to][_ColumnGroupFields[i]];
            }

            for (int i = to; i < end; i++)
            {
                // Example: with 3 columns, group values 0..4 fill row A with values 0, 1, 2 and
                // row B with values 3, 4. Unused cells stay empty strings.
                int c = (i - to) % _Columns;
                if (c == 0)
                {
                    object[] row = new object[sourceTable.Columns.Count];
                    for (int j = 0; j < _ColumnGroupFields.Count; j++)
                    {
                        row[j] = ColumnValues[j];
                    }
                    row[_ColumnGroupFields.Count] = _QueryTable.Rows[i][_ColumnField];
                    for (int j = _ColumnGroupFields.Count + 1; j < _ColumnGroupFields.Count + _Columns; j++)
                    {
                        row[j] = string.Empty;
                    }
                    sourceTable.Rows.Add(row);
                    from = from + 1;
                }
                else
                {
                    // from - 1 is the output row started most recently for this group.
                    sourceTable.Rows[from - 1][_ColumnGroupFields.Count + c] = _QueryTable.Rows[i][_ColumnField];
                }
            }
        }
        public void BuildColumnsTable()
        {
            _QueryTable = Tables["QueryResult"];

            MergeableString query = new MergeableString();
            foreach (string s in _ColumnGroupFields)
            {
                query.MergeWithComa(s);
            }
            query.MergeWithComa(_ColumnField);

            // MergeableString is used as the sort expression. The group fields come first, then
            // the column field, so each group's values are contiguous and ordered.
            _QueryTable.DefaultView.Sort = query;
            Tables.Remove("QueryResult");
            Tables.Add(_QueryTable.DefaultView.ToTable());
            _QueryTable.Dispose();
            _QueryTable = this.Tables["QueryResult"];


            DataTable dt = new DataTable("QueryResult");

            foreach (string s in _ColumnGroupFields)
            {
                dt.Columns.Add(s, _QueryTable.Columns[s].DataType);
            }
            for (int i = 0; i < _Columns; i++)
            {
                dt.Columns.Add(_ColumnField + i.ToString(), typeof(string));
            }

            int from = 0;
            int to = 0;

            for (int i = 0; i < _QueryTable.Rows.Count; i++)
            {
                bool Changed = false;
                if (i > 0)
                {
                    foreach (string s in _ColumnGroupFields)
                    {
                        // Comparison uses text and ignores case. A change in any one group field
                        // starts a new group.
                        Changed = (string.Compare(_QueryTable.Rows[i][s].ToString(), 
                            _QueryTable.Rows[i - 1][s].ToString(), true) != 0);
                        if (Changed)
                        {
                            break;
                        }
                    }
                }
                if (Changed)
                {
                    BuildColumnsTable(dt, ref from, to, i);
                    to = i;
                }
            }
            BuildColumnsTable(dt, ref from, to, _QueryTable.Rows.Count);

            // The reshaped table replaces the query result under the name "QueryResult".
            Tables.Remove("QueryResult");
            Tables.Add(dt);
        }

        private DataTable CreateStatsDataTable(string tableName)
        {
            DataTable dt = new DataTable(tableName);
            dt.Columns.Add("domain_name", typeof(string));
            if (_bStatGroupWithDomain)
            {
                dt.Columns.Add(_StatGroupField, typeof(string));
            }
            dt.Columns.Add("Value", typeof(string));
            dt.Columns.Add("Count", typeof(int));
            dt.Columns.Add("Percent", typeof(double));
            return dt;
        }

        /// <summary>
        /// Method that run the query to get data from the database and fill the query result table
        /// </summary>
        protected void UpdateDataSource()
        {
            // Nothing runs before component initialization completes, while disabled, or while any
            // of connection string, provider or query is empty. On_Initialized calls this again
            // after initialization.
            if (!IsInitialized || m_bDisabled || string.IsNullOrEmpty(m_ConnectionString) || string.IsNullOrEmpty(m_DatabaseProvider) || string.IsNullOrEmpty(m_Query))
            {
                return;
            }
            try
            {
                using (var connection = DbProviderFactories.GetFactory(this.m_DatabaseProvider).CreateConnection())
                {                   
                    connection.ConnectionString = this.m_ConnectionString;
                    connection.Open();

                    using (var command = connection.CreateCommand())
                    {
                        // Build a command from the SQL statement
                        command.CommandText = this.m_Query;
                        QueryHelper.SetCommandTimeOut(command);


                        // Create an adapter
                        using (var adapter = DbProviderFactories.GetFactory(this.m_DatabaseProvider).CreateDataAdapter())
                        {
                            adapter.SelectCommand = command;

                            // Create an empty query result table when the fill fails
                            adapter.FillError += Adapter_FillError;

                            // Drop the tables of a previous run before filling again
                            if (_QueryTable != null)
                            {
                                Tables.Clear();
                            }

                            // Fill the query result table
                            adapter.Fill(this, "QueryResult");

                            adapter.FillError -= Adapter_FillError;
                        }
                    }
                }

                // Do stats calculation
                BuildStats();

            }
            catch (Exception)
            {
                throw;
            }
        }

        private void Adapter_FillError(object sender, FillErrorEventArgs e)
        {
            // The empty table is added and the error skipped only while no result table exists
            // yet. Otherwise the fill error propagates as usual.
            if(this.Tables["QueryResult"] == null)
            {
                this.Tables.Add(new DataTable("QueryResult"));
                e.Continue = true;
            }
        }

        public void BuildStats()
        {
            BuildStats(true, true);
        }

        public void BuildStats(bool bFieldTranslation, bool bStatsWithDomain)
        {
            _QueryTable = Tables["QueryResult"];

            // Starts as a table with no name. It is added even in Repartition mode, where it stays
            // an empty table.
            DataTable dt = new DataTable();

            // Translate the field names/values if a translation delegate is set.
            if (FieldTranslation != null && bFieldTranslation)
            {
                FieldTranslation(_QueryTable);
            }

            if (!string.IsNullOrEmpty(_FieldStat))
            {
                // Create the statistics table
                _StatsTable1 = CreateStatsDataTable("QueryStats");
                _StatsTable2 = CreateStatsDataTable("QueryStats2");

                switch (_StatsType)
                {
                    case StatisticsType.Repartition:
                        // Compute the statistics
                        BuildRepartitionStats(bStatsWithDomain);
                        break;
                    case StatisticsType.Distribution:
                        BuildDistributionStats();
                        // The copy keeps only domain_name and the stat field, which is renamed
                        // "Value". This gives one row per record for QueryStats3.
                        dt = _QueryTable.Copy();
                        foreach (DataColumn c in _QueryTable.Columns)
                        {
                            if (!c.ColumnName.Equals("domain_name") && !c.ColumnName.Equals(_FieldStat))
                            {
                                dt.Columns.Remove(c.ColumnName);
                            }
                        }
                        dt.Columns[_FieldStat].ColumnName = "Value";
                        dt.TableName = "QueryStats3";
                        break;
                }
                // In stats-only mode the raw result is dropped after the stats are computed, so no
                // column layout is built below.
                if (_bStatOnly)
                {
                    Tables.Remove("QueryResult");
                }
            }
            if (_Columns > 1 && !string.IsNullOrEmpty(_ColumnField) && _QueryTable.Rows.Count != 0 && Tables.Contains("QueryResult"))
            {
                BuildColumnsTable();
            }

            if (!string.IsNullOrEmpty(_FieldStat))
            {
                // The stats tables are added last, after the query result table has been reshaped
                // or removed.
                Tables.Add(_StatsTable1);
                Tables.Add(_StatsTable2);
            }
            if (dt != null)
            {
                Tables.Add(dt);
            }
        }

        /// <summary>
        /// This Method disable this dataset, the DataSet is not connected to a database anymore.
        /// </summary>
        /// <remarks>
        /// Beware, the datatable column definition is not removed when this method is invoked
        /// </remarks>
        public void Disable()
        {
            this.m_bDisabled = true;
        }
        /// <summary>
        /// Re-enable this dataset
        /// </summary>
        /// <remarks>
        /// For compatibility reason, this function also set the connection and query to empty string
        /// </remarks>
        public void Enable()
        {
            this.m_bDisabled = false;

            // Clearing the settings means UpdateDataSource does nothing until a provider,
            // connection string and query are set again.
            this.m_DatabaseProvider = "";
            this.m_ConnectionString = "";
            this.m_Query = "";
        }

        public StatisticsType StatsType
        {
            get { return _StatsType; }
            set { _StatsType = value; }
        }
        [Category(DatabaseHelper.QueryDataSetBase.PropertiesGroup), Description("")]
        public string FieldStat
        {
            get { return _FieldStat; }
            set { _FieldStat = value; }
        }

        public string StatGroupField
        {
            get { return _StatGroupField; }
            set 
            { 
                _StatGroupField = value;
                _bStatGroupWithDomain = !string.IsNullOrEmpty(_StatGroupField);
            }
        }
        [Category(DatabaseHelper.QueryDataSetBase.PropertiesGroup), Description("")]
        public bool StatsOnly
        {
            get { return _bStatOnly; }
            set
            {
                // Removal happens only when the value changes to true. The empty catch covers the
                // case where no "QueryResult" table exists.
                if (_bStatOnly != value)
                {
                    _bStatOnly = value;
                    if (_bStatOnly && Tables.Count >= 2)
                    {
                        try
                        {
                            Tables.Remove("QueryResult");
                        }
                        catch { }
                    }
                }
            }
        }
        /// <summary>
        /// Ordering compares only _Stat, the occurrence count. DomainName is never set here.
        /// </summary>
        public class ValueStat : IComparable<ValueStat>
        {
            public string DomainName;
            public object Value;
            public double Percent;
            public int _Stat;
            public ValueStat(object value, double percent, int stat)
            {
                Value = value;
                Percent = percent;
                _Stat = stat;
            }

            public int CompareTo(ValueStat other)
            {
                return _Stat.CompareTo(other._Stat);
            }
        }

        private void On_Initialized(object sender, EventArgs e)
        {            
            // Update the dataset with the new query
            this.UpdateDataSource();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            // Disconnect the Initialized event handler
            if (disposing)
            {
                // Detaches the handler added in the constructor, so a disposed dataset no longer
                // reruns its query.
                Initialized -= this.On_Initialized;
            }
        }
    }
    /// <summary>
    /// Data Set used to store a query result
    /// </summary>
    public class QueryDataSet : QueryDataSetBase
    {

        #region Constructors
        /// <summary>
        /// Default constructor. This constructor create an empty QueryDataSet. You must provide the database provider, connection string and
        /// the query to fill it
        /// </summary>
        public QueryDataSet()
        {
        }

        /// <summary>
        /// Constructor that fill a data table with the result of a query
        /// </summary>
        /// <param name="connectionString">Database connection string</param>
        /// <param name="databaseProvider">Database Provider</param>
        /// <param name="query">SQL Query</param>
        public QueryDataSet(string connectionString, string databaseProvider, string query) :
            this(null, connectionString, databaseProvider, query)
        {
        }

        /// <summary>
        /// Constructor that fill a data table with the result of a query
        /// </summary>
        /// <param name="fieldTranslation">Engive column name using string constant and result of the queryed column (string, int,..) as a paremeter</param>
        /// <param name="connectionString">Database connection string</param>
        /// <param name="databaseProvider">Database Provider</param>
        /// <param name="query">SQL Query</param>
        public QueryDataSet(FieldTranslator.TranslateFields fieldTranslation, string connectionString,
            string databaseProvider, string query)
        {
            this.m_ConnectionString = connectionString;
            this.m_DatabaseProvider = databaseProvider;
            this.m_Query = query;
            this.FieldTranslation = fieldTranslation;

            // Update the data table
            this.UpdateDataSource();
        }

        /// <summary>
        /// Same constructor that fill a data table with the result of a query
        /// </summary>
        /// <param name="cnxSettings">Database connection settings</param>
        /// <param name="query">SQL Query</param>
        public QueryDataSet(DatabaseConnectionSettings cnxSettings, string query): this(null, cnxSettings, query)
        {
        }

        /// <summary>
        /// Same constructor that fill a data table with the result of a query
        /// </summary>
        /// <param name="fieldTranslation">Engive column name using string constant and result of the queryed column (string, int,..) as a paremeter</param>
        /// <param name="cnxSettings">Database connection settings</param>
        /// <param name="query">SQL Query</param>
        public QueryDataSet(FieldTranslator.TranslateFields fieldTranslation, DatabaseConnectionSettings cnxSettings, string query)
        {
            this.m_ConnectionString = cnxSettings.ConnectionString;
            this.m_DatabaseProvider = cnxSettings.DatabaseProvider;
            this.m_Query = query;
            this.FieldTranslation = fieldTranslation;

            // Update the data table
            this.UpdateDataSource();
        }

        #endregion

        /// <summary>
        /// This property allows you to set the database where this DataSet will execute the query
        /// </summary>
        [Category(DatabaseHelper.QueryDataSetBase.PropertiesGroup), Description("")]
        public virtual string ConnectionString
        {
            get
            {
                // Return current connection string
                return this.m_ConnectionString;
            }
            set
            {
                this.m_ConnectionString = value;

                // Update the dataset because database connection has been modified
                this.UpdateDataSource();
            }
        }

        /// <summary>
        /// This property allows you to set the provider that will be used to connect to the database
        /// </summary>
        [Category(DatabaseHelper.QueryDataSetBase.PropertiesGroup), Description("")]
        public virtual string DatabaseProvider
        {
            get
            {
                // Return current database provider
                return this.m_DatabaseProvider;
            }
            set
            {
                this.m_DatabaseProvider = value;

                // Update the dataset because database connection has been modified
                this.UpdateDataSource();
            }
        }

    }
}
