/*
 * Holds the settings of a report on one file-system snapshot and turns them into a SQL query over
 * the realfiles and realfolders tables. The settings are serialized with DataContract and cover
 * object type, path, attribute, size, time and owner. GetDataSource calls GetQuery. GetQuery
 * builds separate condition fragments: shared conditions for both tables, folder-only ones,
 * file-only ones and exact-path ones. It formats them into the template chosen by ObjectType, then
 * adds a row cap that depends on the database dialect. After loading, TranslateFields rewrites the
 * raw columns into display columns. The time window is not stored directly: it is worked out from
 * TimeFrameMode, the begin/end modes and the stored dates through EventReportConfiguration.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.DirectoryServices.AccountManagement;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;

using ObtaTia.DocumentConfigurations.ConfigurationSections;
using ObtaTia.DocumentConfigurations.DocumentConfigurations;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using static ObtaTia.DocumentLibrary.DatabaseHelper.SqlGenerator;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.FileAccessLibrary.DatabaseHelper;
using ObtaTia.FileAuditAPI.MonitorRules;

namespace ObtaTia.FileAuditAPI
{
    [KnownType(typeof(PermissionsFilter))]
    [DataContract]
    public class FileSystemFilter : ITimeFilter, IFilter
    {
        /// <summary>
        /// Default row cap used by the public GetQuery overload.
        /// </summary>
        public const int MaxRecords = 500000;
        /// <summary>
        /// Becomes the id_Snapshot value in every SELECT branch, so only rows of this snapshot are
        /// returned.
        /// </summary>
        private int snapshot = 1;

        [DataMember]
        [SerializeProperty]
        public int Snapshot
        {
            get { return snapshot; }
            set { snapshot = value; }
        }

        private String snapshotDescription = "";

        [DataMember]
        [SerializeProperty]
        public string SnapshotDescription
        {
            get { return snapshotDescription; }
            set { snapshotDescription = value; }
        }

        private FileSystemObjectTypeFilter objectType = FileSystemObjectTypeFilter.All;

        [SerializeProperty]
        [DataMember]
        public FileSystemObjectTypeFilter ObjectType
        {
            get { return objectType; }
            set { objectType = value; }
        }

        private List<AuditedPath> pathFilters = new List<AuditedPath>();

        [SerializeProperty]
        [DataMember]
        public List<AuditedPath> PathFilters
        {
            get { return pathFilters; }
            set { pathFilters = value; }
        }

        private AttributeFilterMode readOnlyAttributeFilter;

        [DataMember]
        [SerializeProperty]
        public AttributeFilterMode ReadOnlyAttributeFilter
        {
            get { return readOnlyAttributeFilter; }
            set { readOnlyAttributeFilter = value; }
        }

        private AttributeFilterMode hiddenAttributeFilter;

        [DataMember]
        [SerializeProperty]
        public AttributeFilterMode HiddenAttributeFilter
        {
            get { return hiddenAttributeFilter; }
            set { hiddenAttributeFilter = value; }
        }

        private AttributeFilterMode compressedAttributeFilter;

        [SerializeProperty]
        [DataMember]
        public AttributeFilterMode CompressedAttributeFilter
        {
            get { return compressedAttributeFilter; }
            set { compressedAttributeFilter = value; }
        }

        private AttributeFilterMode encryptedAttributeFilter;

        [SerializeProperty]
        [DataMember]
        public AttributeFilterMode EncryptedAttributeFilter
        {
            get { return encryptedAttributeFilter; }
            set { encryptedAttributeFilter = value; }
        }

        private AttributeFilterMode archiveAttributeFilter;

        [SerializeProperty]
        [DataMember]
        public AttributeFilterMode ArchiveAttributeFilter
        {
            get { return archiveAttributeFilter; }
            set { archiveAttributeFilter = value; }
        }

        private string owner;

        [SerializeProperty]
        [DataMember]
        public string Owner
        {
            get { return owner; }
            set { owner = value; }
        }

        private DatabaseConnectionSettings databaseConnectionSettings;

        [DataMember]
        public DatabaseConnectionSettings DatabaseConnectionSettings
        {
            get { return databaseConnectionSettings; }
            set { databaseConnectionSettings = value; }
        }

        private double sizeLimit;

        [SerializeProperty]
        [DataMember]
        public double SizeLimit
        {
            get { return sizeLimit; }
            set { sizeLimit = value; }
        }

        private SizeFilterMode sizeFilterMode;

        [DataMember]
        [SerializeProperty]
        public SizeFilterMode SizeFilterMode
        {
            get { return sizeFilterMode; }
            set { sizeFilterMode = value; }
        }

        private SizeUnit sizeUnit;

        [SerializeProperty]
        [DataMember]
        public SizeUnit SizeUnit
        {
            get { return sizeUnit; }
            set { sizeUnit = value; }
        }

        private FileSystemTimeFilterMode timeFilterMode = FileSystemTimeFilterMode.None;

        [DataMember]
        [SerializeProperty]
        public FileSystemTimeFilterMode TimeFilterMode
        {
            get { return timeFilterMode; }
            set { timeFilterMode = value; }
        }

        private DateTime fromDateTime;

        [SerializeProperty]
        [DataMember]
        public DateTime FromDateTime
        {
            get { return fromDateTime; }
            set { fromDateTime = value; }
        }

        private DateTime toDateTime;

        [DataMember]
        [SerializeProperty]
        public DateTime ToDateTime
        {
            get { return toDateTime; }
            set { toDateTime = value; }
        }

        /// <summary>
        /// Whole days between today and the date part of FromDateTime. The setter moves the date
        /// but keeps the time of day: with a value of 7, FromDateTime becomes midnight seven days
        /// ago plus its current time of day.
        /// </summary>
        public int FromDaysFromToday
        {
            get { return (DateTime.Today - FromDateTime.Date).Days; }
            set { FromDateTime = DateTime.Today - new TimeSpan(value, 0, 0, 0) + FromDateTime.TimeOfDay; }
        }

        public int ToDaysFromToday
        {
            get { return (DateTime.Today - ToDateTime.Date).Days; }
            set { ToDateTime = DateTime.Today - new TimeSpan(value, 0, 0, 0) + ToDateTime.TimeOfDay; }
        }

        /// <summary>
        /// True means any mode except FirstEvent. Setting the current value again returns
        /// early so the mode already set is not overwritten with EventFrom.
        /// </summary>
        public bool BeginMode
        {
            get { return BeginModeEx != BeginTimeMode.FirstEvent; }
            set
            {
                if (BeginMode == value)
                {
                    return;
                }

                BeginModeEx = value ? BeginTimeMode.EventFrom : BeginTimeMode.FirstEvent;
            }
        }

        /// <summary>
        /// Unlike BeginMode, the setter has no early return, so assigning true always resets
        /// EndModeEx to EventTo, even if another non-LastEvent mode was set.
        /// </summary>
        public bool EndMode
        {
            get { return EndModeEx != EndTimeMode.LastEvent; }
            set { EndModeEx = value ? EndTimeMode.EventTo : EndTimeMode.LastEvent; }
        }

        private BeginTimeMode beginModeEx = BeginTimeMode.FirstEvent;
        private EndTimeMode endModeEx = EndTimeMode.LastEvent;

        [DataMember]
        [SerializeProperty]
        public BeginTimeMode BeginModeEx
        {
            get { return beginModeEx; }
            set { beginModeEx = value; }
        }

        [SerializeProperty]
        [DataMember]
        public EndTimeMode EndModeEx
        {
            get { return endModeEx; }
            set { endModeEx = value; }
        }

        private TimeFrameSelectionMode timeFrameMode = TimeFrameSelectionMode.Custom;

        [DataMember]
        [SerializeProperty]
        public TimeFrameSelectionMode TimeFrameMode
        {
            get { return timeFrameMode; }
            set { timeFrameMode = value; }
        }

        private int numberOfDays = 0;

        [DataMember]
        [SerializeProperty]
        public int NumberOfDays
        {
            get { return numberOfDays; }
            set { numberOfDays = value; }
        }

        /// <summary>
        /// DataContractSerializer does not run constructors or field initializers, so these
        /// initializers would not apply. Members that are absent from the serialized data are left
        /// at -1 instead of the enum's zero value.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializing]
        private void SetValuesOnDeserializing(StreamingContext c)
        {
            BeginModeEx = (BeginTimeMode)(-1);
            EndModeEx = (EndTimeMode)(-1);
        }

        /// <summary>
        /// Column compared by the time filter. Both Accessed and None fall to time_accessed, but
        /// BuildFilterTimeCondition returns before using it when the mode is None.
        /// </summary>
        public string TimeFilterField
        {
            get
            {
                switch (TimeFilterMode)
                {
                    case FileSystemTimeFilterMode.Created:
                        return "time_created";
                    case FileSystemTimeFilterMode.Modified:
                        return "time_modified";
                    default:
                        return "time_accessed";
                }
            }
        }

        /// <summary>
        /// Loads at most maxRecords rows into a new table, sets it to serialize in binary form and
        /// names it QueryResult.
        /// </summary>
        public DataTable GetDataSource(DbConnectionEx cnx, int maxRecords)
        {
            string query = GetQuery(cnx, maxRecords);

            DataTable dataTable = new DataTable();
            FillDataTable.FillExistingDataTable(cnx, query, dataTable, maxRecords);

            dataTable.RemotingFormat = SerializationFormat.Binary;

            dataTable.TableName = "QueryResult";

            return dataTable;
        }

        public string GetQuery(DbConnectionEx cnx)
        {
            return GetQuery(cnx, MaxRecords);
        }

        /// <summary>
        /// Format arguments by index: 0 snapshot id, 1 shared conditions, 2 folder conditions, 3
        /// file conditions, 4 TOP clause, 5 LIMIT clause, 6 exact path conditions. Each template
        /// fills whichever of these placeholders it contains. TOP is produced for every dialect
        /// except MySQL and SQLite, and LIMIT only for those two, so exactly one of the two is
        /// non-empty.
        /// </summary>
        private string GetQuery(DbConnectionEx cnx, int maxRecords)
        {
            string milancondition = GetMiLanCondition(cnx);
            string folderConditions = GetFolderConditions(cnx);
            string fileConditions = GetFileConditions(cnx);
            string pathConditions = GetPathConditions(cnx);

            string top = cnx.DbImplementation != DbImplementation.MySql && cnx.DbImplementation != DbImplementation.SQLite
                ? string.Format("TOP {0}", maxRecords)
                : String.Empty;

            string bottom = (cnx.DbImplementation == DbImplementation.MySql || cnx.DbImplementation == DbImplementation.SQLite)
                ? string.Format("LIMIT 0,{0}", maxRecords)
                : String.Empty;

            string query = string.Format(GetQueryTemplate(), Snapshot, milancondition, folderConditions, fileConditions, top, bottom, pathConditions);

            // Appended after formatting so that it sorts the whole UNION and not just one branch.
            query += "\nORDER BY server_name, pathname";

            return query;
        }

        /// <summary>
        /// Joins each path's exact-match condition with OR and prefixes " OR ", which lets a
        /// template widen its WHERE clause to the listed paths themselves. With no path filters the
        /// result is empty.
        /// </summary>
        private string GetPathConditions(DbConnectionEx cnx)
        {
            String pathConditions = string.Empty;
            StringMerger conditions = new StringMerger();
            foreach (AuditedPath path in PathFilters)
            {
                conditions.MergeWithOr(path.GetExactSqlCondition(cnx, "pathname", "server_name"));
            }

            if (conditions.Length > 0)
            {
                pathConditions = string.Format(" OR {0}", conditions);
            }

            return pathConditions;
        }

        /// <summary>
        /// The result is empty or " AND (...)". The leading space and AND let it follow the
        /// id_Snapshot test directly.
        /// </summary>
        private string GetFileConditions(DbConnectionEx cnx)
        {
            StringMerger conditions = new StringMerger();

            BuildFileConditions(cnx, ref conditions);
            string fileConditions = string.Empty;
            if (!String.IsNullOrEmpty(conditions.String))
            {
                fileConditions = string.Format(" AND ({0})", conditions.String);
            }

            return fileConditions;
        }

        private string GetFolderConditions(DbConnectionEx cnx)
        {
            StringMerger conditions = new StringMerger();

            BuildFolderConditions(cnx, ref conditions);
            string folderConditions = string.Empty;
            if (!String.IsNullOrEmpty(conditions.String))
            {
                folderConditions = string.Format(" AND ({0})", conditions.String);
            }

            return folderConditions;
        }

        private string GetMiLanCondition(DbConnectionEx cnx)
        {
            string milanConditions = string.Empty;
            StringMerger conditions = new StringMerger();

            BuildConditions(cnx, ref conditions);
            if (!string.IsNullOrEmpty(conditions.String))
            {
                milanConditions = string.Format(" AND ({0})", conditions.String);
            }

            return milanConditions;
        }

        /// <summary>
        /// The folder branch uses {2}, the file branch uses {3} and both use {1}. Folder rows
        /// select time_modified and time_accessed as NULL. File rows select rootsize as -1, which
        /// TranslateRootSize later turns into DBNull.
        /// </summary>
        protected virtual string GetQueryTemplate()
        {
            return GetQueryTemplate(
                // ObjectType 1 = Folder
                "SELECT 1 AS ObjectType, server_name, pathname, realsize, compressedsize, rootsize, time_created, NULL AS time_modified, NULL AS time_accessed, attribs FROM realfolders WHERE id_Snapshot = {0} {1} {2} ",
                // ObjectType 2 = file
                "SELECT 2 AS ObjectType, server_name, pathname, realsize, compressedsize, -1 AS rootsize, time_created, time_modified, time_accessed, attribs FROM realfiles WHERE id_Snapshot = {0} {1} {3}");
        }

        /// <summary>
        /// HasFlag with the combined value is true only when both the Folder and File flags are
        /// set; the file branch then comes first in the UNION. Otherwise only an exact Folder value
        /// picks the folder template, and every other value picks the file template.
        /// </summary>
        protected string GetQueryTemplate(string folderQueryTemplate, string fileQueryTemplate)
        {
            if (ObjectType.HasFlag(FileSystemObjectTypeFilter.Folder | FileSystemObjectTypeFilter.File))
            {
                return fileQueryTemplate + "\nUNION\n" + folderQueryTemplate;
            }

            if (ObjectType == FileSystemObjectTypeFilter.Folder)
            {
                return folderQueryTemplate;
            }
            return fileQueryTemplate;
        }

        /// <summary>
        /// Path conditions are joined with OR and then wrapped in a new merger inside parentheses,
        /// so the attribute tests added afterwards with AND apply to the whole OR group. The merger
        /// is taken by ref because it may be replaced here.
        /// </summary>
        protected virtual void BuildConditions(DbConnectionEx cnx, ref StringMerger conditions)
        {
            foreach (var path in PathFilters)
            {
                conditions.MergeWithOr(path.GetSqlCondition(cnx, "pathname", "server_name"));
            }

            if (!String.IsNullOrEmpty(conditions.String))
            {
                conditions = new StringMerger("(" + conditions.String + ")");
            }

            BuildAttributeFilter(cnx, conditions, ReadOnlyAttributeFilter, FileAttributes.ReadOnly);
            BuildAttributeFilter(cnx, conditions, HiddenAttributeFilter, FileAttributes.Hidden);
            BuildAttributeFilter(cnx, conditions, CompressedAttributeFilter, FileAttributes.Compressed);
            BuildAttributeFilter(cnx, conditions, EncryptedAttributeFilter, FileAttributes.Encrypted);
            BuildAttributeFilter(cnx, conditions, ArchiveAttributeFilter, FileAttributes.Archive);
        }

        /// <summary>
        /// With All no condition is added. Yes tests that the attribute bit extracted from attribs
        /// equals 1, No tests that it equals 0.
        /// </summary>
        private void BuildAttributeFilter(DbConnectionEx cnx, StringMerger conditions, AttributeFilterMode attributeFilterMode, FileAttributes fileAttribute)
        {
            if (attributeFilterMode != AttributeFilterMode.All)
            {
                string sqlExtraction = SqlGenerator.SqlBitExtraction("attribs",
                    GetBitPosition((int)fileAttribute),
                    cnx.DbImplementation);
                int sqlMode = attributeFilterMode == AttributeFilterMode.Yes ? 1 : 0;

                conditions.MergeWithAnd(string.Format("{0} = {1}", sqlExtraction, sqlMode));
            }
        }

        /// <summary>
        /// Index of the lowest set bit of a; the argument must be nonzero. Hidden (2) gives 1,
        /// Archive (0x20) gives 5, Compressed (0x800) gives 11.
        /// </summary>
        private int GetBitPosition(int a)
        {
            int v = 1;
            int bp = 0;

            while ((v & a) == 0)
            {
                v <<= 1;
                bp++;
            }

            return bp;
        }

        /// <summary>
        /// Converts SizeLimit to bytes and keeps rows strictly larger than that. Any unit other
        /// than GB is treated as MB. For example, 1.5 GB gives 1.5 × 1073741824 = 1610612736. The
        /// double result is truncated when cast to long.
        /// </summary>
        private void BuildSizeFilter(StringMerger cond, string col)
        {
            if (SizeFilterMode != SizeFilterMode.None)
            {
                long limit = (long)(SizeLimit *
                                     (SizeUnit == SizeUnit.GB
                                     ? 1024 * 1024 * 1024
                                     : 1024 * 1024));
                cond.MergeWithAnd(String.Format("{0} > {1}", col, limit));
            }
        }

        /// <summary>
        /// The lower bound is inclusive and the upper bound exclusive. A bound equal to
        /// DateTime.MinValue or DateTime.MaxValue is left out, which leaves that side of the window
        /// open.
        /// </summary>
        private void BuildFilterTimeCondition(DbConnectionEx cnx, StringMerger cond)
        {
            if (TimeFilterMode == FileSystemTimeFilterMode.None)
                return;
            if (ActualFromDateTime != DateTime.MinValue)
                cond.MergeWithAnd(TimeFilterField + " >= " + SqlGenerator.GetSqlTime(ActualFromDateTime, cnx.DbImplementation));
            if (ActualToDateTime != DateTime.MaxValue)
                cond.MergeWithAnd(TimeFilterField + " < " + SqlGenerator.GetSqlTime(ActualToDateTime, cnx.DbImplementation));
        }

        /// <summary>
        /// Blank or whitespace-only owners add nothing. The name is encoded for the dialect before
        /// it is compared with the table-qualified account_name.
        /// </summary>
        private void BuildOwnerCondition(DbConnectionEx cnx, StringMerger cond, string table)
        {
            if (!String.IsNullOrWhiteSpace(Owner))
            {
                var sqlOwner = SqlGenerator.EncodeString(Owner, cnx.DbImplementation);
                cond.MergeWithAnd(table + ".account_name = " + sqlOwner);
            }
        }

        /// <summary>
        /// Folder rows carry no real modified or accessed time, so a time filter applies to folders
        /// only when it is on the creation time. Size is compared using the folder's root size when
        /// RootSize mode is chosen.
        /// </summary>
        protected virtual void BuildFolderConditions(DbConnectionEx cnx, ref StringMerger conditions)
        {
            if (TimeFilterMode == FileSystemTimeFilterMode.Created)
            {
                BuildFilterTimeCondition(cnx, conditions);
            }

            BuildSizeFilter(conditions, GetSizeSqlFieldNameFolder(true));
            BuildOwnerCondition(cnx, conditions, "realfolders");
        }

        /// <summary>
        /// Returns null when SizeFilterMode is None; BuildSizeFilter never uses the column in that
        /// case. With RootSize, folders compare rootsize but files (rootSize false) compare
        /// realsize.
        /// </summary>
        private string GetSizeSqlFieldNameFolder(bool rootSize)
        {
            switch (this.SizeFilterMode)
            {
                case SizeFilterMode.TotalSize:
                    return "realsize";
                case SizeFilterMode.RootSize:
                    return rootSize ? "rootsize" : "realsize";
                case SizeFilterMode.CompressedSize:
                    return "compressedsize";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Every time mode applies to files, unlike folders, and the size column is picked with
        /// rootSize false.
        /// </summary>
        protected virtual void BuildFileConditions(DbConnectionEx cnx, ref StringMerger conditions)
        {
            BuildFilterTimeCondition(cnx, conditions);
            BuildSizeFilter(conditions, GetSizeSqlFieldNameFolder(false));
            BuildOwnerCondition(cnx, conditions, "realfiles");
        }

        public FileSystemFilter()
        {
        }

        /// <summary>
        /// Get date given begin time mode and time period manually set by users
        /// </summary>
        public DateTime ActualFromDateTime
        {
            get
            {
                return EventReportConfiguration.GetDateTimeBegin(DateTime.Today, ActualBeginModeEx, FromDateTime);
            }
        }

        /// <summary>
        /// Get date given end time mode and time period manually set by users
        /// </summary>
        public DateTime ActualToDateTime
        {
            get { return EventReportConfiguration.GetDateTimeEnd(DateTime.Today, ActualEndTimeModeEx, ToDateTime); }
        }

        /// <summary>
        /// Effective begin mode from combining TimeFrameMode with the stored BeginModeEx.
        /// ActualFromDateTime relies on it, so a preset time frame can override the stored mode.
        /// </summary>
        public BeginTimeMode ActualBeginModeEx
        {
            get { return EventReportConfiguration.GetBeginMode(TimeFrameMode, BeginModeEx); }
        }

        public EndTimeMode ActualEndTimeModeEx
        {
            get { return EventReportConfiguration.GetEndMode(TimeFrameMode, EndModeEx); }
        }

        /// <summary>
        /// Order matters only in that each step adds or rewrites columns in place. The object type
        /// step adds a text column _ObjectTypeText mapped from the numeric ObjectType values 1 and
        /// 2.
        /// </summary>
        public static void TranslateFields(DataTable dataTable)
        {
            TranslateRootSize(dataTable);

            TranslateAttributes(dataTable);

            FieldTranslator.TranslateField(dataTable, dataTable.Columns.IndexOf("ObjectType"), "_ObjectTypeText", FileAccessFieldTranslator.ObjectTypes);
        }

        /// <summary>
        /// Expects a rootsize column. The -1 that the file branch selects becomes DBNull, so files
        /// show no root size.
        /// </summary>
        private static void TranslateRootSize(DataTable dataTable)
        {
            foreach (DataRow row in dataTable.Rows)
            {
                if (Convert.ToInt64(row["rootsize"]) == -1)
                {
                    row["rootsize"] = DBNull.Value;
                }
            }
        }

        /// <summary>
        /// Tables without an attribs column are left unchanged. Otherwise five bool columns are
        /// added and set from the bits of attribs, which must hold a boxed int. For example, 0x21
        /// sets ReadOnly and Archive true and the other three false.
        /// </summary>
        public static void TranslateAttributes(DataTable dataTable)
        {
            int index = dataTable.Columns.IndexOf("attribs");
            if (index < 0)
            {
                return;
            }

            dataTable.Columns.Add("ReadOnly", typeof(bool));
            dataTable.Columns.Add("Hidden", typeof(bool));
            dataTable.Columns.Add("Compressed", typeof(bool));
            dataTable.Columns.Add("Encrypted", typeof(bool));
            dataTable.Columns.Add("Archive", typeof(bool));

            foreach (DataRow row in dataTable.Rows)
            {
                FileAttributes attributes = (FileAttributes)(int)(row[index]);
                row["ReadOnly"] = attributes.HasFlag(FileAttributes.ReadOnly);
                row["Hidden"] = attributes.HasFlag(FileAttributes.Hidden);
                row["Compressed"] = attributes.HasFlag(FileAttributes.Compressed);
                row["Encrypted"] = attributes.HasFlag(FileAttributes.Encrypted);
                row["Archive"] = attributes.HasFlag(FileAttributes.Archive);
            }
        }
    }
}
