/*
 * Turns an event report's time-frame, grouping and sorting settings into SQL fragments and RTF
 * description text. The chosen TimeFrameSelectionMode decides the begin and end modes that
 * BeginMode and EndMode return. The static helpers then turn those modes and the current day into
 * concrete DateTime bounds, which become LowerTimeCondition, UpperTimeCondition and
 * GetTimeCondition. GenerateSimpleQuery fills a six-placeholder query template from these
 * fragments. Save writes each stored bound with its day offset from the current day, and Load
 * reads them back through GetSettings, so a saved range moves forward with the day the
 * configuration is loaded on.
 */
using System;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.DocumentConfigurations.ConfigurationSections;
using ObtaTia.DocumentConfigurations.Properties;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DocumentConfigurations;

namespace ObtaTia.DocumentConfigurations.DocumentConfigurations
{
    public abstract class EventReportConfiguration : DatabaseReportConfiguration
    {
        /// <summary>
        /// Initializes default time modes and sorting.
        /// </summary>
        public EventReportConfiguration()
        {
            // Starts with both ends open, so no time filter is emitted, grouping disabled and
            // ascending sort (SortOrder 0); the getters still let TimeFrameMode override these
            // stored modes.
            BeginMode = BeginTimeMode.FirstEvent;
            EndMode = EndTimeMode.LastEvent;
            GroupBy = new TypeBool<int>();
            SortOrder = 0;
        }

        /// <summary>
        /// Gets date time begin by begin mode
        /// </summary>
        /// <param name="today">Today</param>
        /// <param name="beginMode">Begin Mode</param>
        /// <param name="dateTimeFrom">Date Time From</param>
        /// <returns></returns>
        public static DateTime GetDateTimeBegin(DateTime today, BeginTimeMode beginMode, DateTime dateTimeFrom)
        {
            // Each relative mode is measured from the supplied day (normally DateTime.Today, i.e.
            // midnight), and only EventFrom uses dateTimeFrom.
            switch (beginMode)
            {
                case BeginTimeMode.EventFrom:
                    return dateTimeFrom;
                case BeginTimeMode.BeginCurrentDay:
                    return today;
                case BeginTimeMode.BeginPreviousDay:
                    return GetBeginPreviousDayDateTime(today);
                case BeginTimeMode.BeginCurrentWeek:
                    return GetBeginCurrentWeekDateTime(today);
                case BeginTimeMode.BeginPreviousWeek:
                    return GetBeginPreviousWeekDateTime(today);
                case BeginTimeMode.BeginCurrentMonth:
                    return GetBeginCurrentMonthDateTime(today);
                case BeginTimeMode.BeginPreviousMonth:
                    return GetBeginPreviousMonthDateTime(today);
                case BeginTimeMode.BeginCurrentQuarter:
                    return GetBeginCurrentQuarterDateTime(today);
                case BeginTimeMode.BeginPreviousQuarter:
                    return GetBeginPreviousQuarterDateTime(today);
                case BeginTimeMode.BeginCurrentYear:
                    return GetBeginCurrentYearDateTime(today);
                case BeginTimeMode.BeginPreviousYear:
                    return GetBeginPreviousYearDateTime(today);
                // FirstEvent and any other unlisted mode fall here; BeginLimit treats FirstEvent
                // as "no lower bound", so this value is not put into the lower-bound SQL
                // condition.
                default:
                    return DateTime.MinValue;
            }
        }

        /// <summary>
        /// Gets date time end by end mode
        /// </summary>
        /// <param name="today">Today</param>
        /// <param name="endMode">End Mode</param>
        /// <param name="dateTimeTo">Date Time To</param>
        /// <returns></returns>
        public static DateTime GetDateTimeEnd(DateTime today, EndTimeMode endMode, DateTime dateTimeTo)
        {
            // End modes name the start of the period that follows the wanted range, because the
            // upper bound is compared with a strict "<".
            switch (endMode)
            {
                case EndTimeMode.EventTo:
                    return dateTimeTo;
                case EndTimeMode.BeginCurrentDay:
                    return today;
                case EndTimeMode.BeginCurrentWeek:
                    return GetBeginCurrentWeekDateTime(today);
                case EndTimeMode.BeginCurrentMonth:
                    return GetBeginCurrentMonthDateTime(today);
                case EndTimeMode.BeginCurrentQuarter:
                    return GetBeginCurrentQuarterDateTime(today);
                case EndTimeMode.BeginCurrentYear:
                    return GetBeginCurrentYearDateTime(today);
                // LastEvent and any other unlisted mode fall here; EndLimit makes LastEvent emit
                // no upper condition.
                default:
                    return DateTime.MaxValue;
            }
        }

        /// <summary>
        /// Gets begin mode by time frame mode
        /// </summary>
        /// <param name="timeFrameMode">Time Frame</param>
        /// <param name="beginMode">Begin Mode</param>
        /// <returns></returns>
        public static BeginTimeMode GetBeginMode(TimeFrameSelectionMode timeFrameMode, BeginTimeMode beginMode)
        {
            // Every listed time frame fixes the begin mode, so the stored beginMode only matters
            // for a value not handled here.
            switch (timeFrameMode)
            {
                case TimeFrameSelectionMode.LastSpecifiedDays:
                    return BeginTimeMode.EventFrom;
                case TimeFrameSelectionMode.Today:
                    return BeginTimeMode.BeginCurrentDay;
                case TimeFrameSelectionMode.Yesterday:
                    return BeginTimeMode.BeginPreviousDay;
                case TimeFrameSelectionMode.CurrentWeek:
                    return BeginTimeMode.BeginCurrentWeek;
                case TimeFrameSelectionMode.PreviousWeek:
                    return BeginTimeMode.BeginPreviousWeek;
                case TimeFrameSelectionMode.CurrentMonth:
                    return BeginTimeMode.BeginCurrentMonth;
                case TimeFrameSelectionMode.PreviousMonth:
                    return BeginTimeMode.BeginPreviousMonth;
                case TimeFrameSelectionMode.CurrentQuarter:
                    return BeginTimeMode.BeginCurrentQuarter;
                case TimeFrameSelectionMode.PreviousQuarter:
                    return BeginTimeMode.BeginPreviousQuarter;
                case TimeFrameSelectionMode.CurrentYear:
                    return BeginTimeMode.BeginCurrentYear;
                case TimeFrameSelectionMode.PreviousYear:
                    return BeginTimeMode.BeginPreviousYear;
                case TimeFrameSelectionMode.NoFilter:
                    return BeginTimeMode.FirstEvent;
                // Only reached for a TimeFrameSelectionMode value not listed above, letting the
                // stored begin mode decide.
                default:
                    return beginMode;
            }
        }

        /// <summary>
        /// Gets end mode by time frame
        /// </summary>
        /// <param name="timeFrameMode">Time Frame</param>
        /// <param name="endMode">End Mode</param>
        /// <returns></returns>
        public static EndTimeMode GetEndMode(TimeFrameSelectionMode timeFrameMode, EndTimeMode endMode)
        {
            // "Current" periods and NoFilter run open-ended to the last event, while "previous"
            // periods stop at the start of the current one.
            switch (timeFrameMode)
            {
                case TimeFrameSelectionMode.LastSpecifiedDays:
                    return EndTimeMode.LastEvent;
                case TimeFrameSelectionMode.Today:
                    return EndTimeMode.LastEvent;
                // Example: Yesterday gives begin = today - 1 day and end = today, so with ">=" and
                // "<" exactly one day of events is selected.
                case TimeFrameSelectionMode.Yesterday:
                    return EndTimeMode.BeginCurrentDay;
                case TimeFrameSelectionMode.CurrentWeek:
                    return EndTimeMode.LastEvent;
                case TimeFrameSelectionMode.PreviousWeek:
                    return EndTimeMode.BeginCurrentWeek;
                case TimeFrameSelectionMode.CurrentMonth:
                    return EndTimeMode.LastEvent;
                case TimeFrameSelectionMode.PreviousMonth:
                    return EndTimeMode.BeginCurrentMonth;
                case TimeFrameSelectionMode.CurrentQuarter:
                    return EndTimeMode.LastEvent;
                case TimeFrameSelectionMode.PreviousQuarter:
                    return EndTimeMode.BeginCurrentQuarter;
                case TimeFrameSelectionMode.CurrentYear:
                    return EndTimeMode.LastEvent;
                case TimeFrameSelectionMode.PreviousYear:
                    return EndTimeMode.BeginCurrentYear;
                case TimeFrameSelectionMode.NoFilter:
                    return EndTimeMode.LastEvent;
                default:
                    return endMode;
            }
        }

        /// <summary>
        /// Stores the begin time mode.
        /// </summary>
        [SerializeProperty(typeof(DateTimeFrameSection))]
        public BeginTimeMode BeginMode
        {
            get
            {
                // Computed on every read, so setting TimeFrameMode changes BeginMode at once; the
                // setter only changes what is returned for unlisted time frames.
                return GetBeginMode(TimeFrameMode, _BeginTimeMode);
            }
            set
            {
                _BeginTimeMode = value;
            }
        }
        private BeginTimeMode _BeginTimeMode;

        /// <summary>
        /// Stores the end time mode.
        /// </summary>
        [SerializeProperty(typeof(DateTimeFrameSection))]
        public EndTimeMode EndMode
        {
            get
            {
                // Like BeginMode, the result follows TimeFrameMode and falls back to the stored
                // value only through GetEndMode's default branch.
                return GetEndMode(TimeFrameMode, _EndTimeMode);
            }
            set
            {
                _EndTimeMode = value;
            }
        }
        private EndTimeMode _EndTimeMode;

        /// <summary>
        /// Stores the time frame selection mode.
        /// </summary>
        [SerializeProperty(typeof(DateTimeFrameSection))]
        public TimeFrameSelectionMode TimeFrameMode
        {
            get
            {
                return _TimeFrameSelectionMode;
            }
            set
            {
                _TimeFrameSelectionMode = value;
            }
        }
        private TimeFrameSelectionMode _TimeFrameSelectionMode;

        /// <summary>
        /// Gets or sets number of days in "Last specified days" mode
        /// </summary>
        [SerializeProperty(typeof(DateTimeFrameSection))]
        public int NumberOfDays
        {
            get
            {
                return _NumberOfDays;
            }
            set
            {
                _NumberOfDays = value;
            }
        }
        private int _NumberOfDays;

        /// <summary>
        /// Stored date time from
        /// </summary>
        protected DateTime _DateTimeBegin;

        /// <summary>
        /// Stored date time to
        /// </summary>
        protected DateTime _DateTimeEnd;

        /// <summary>
        /// Gets or sets date time from
        /// </summary>
        public DateTime DateTimeBegin
        {
            get
            {
                DateTime today = DateTime.Today;
                // In LastSpecifiedDays mode the begin mode is EventFrom and the "from" value is
                // rebuilt from NumberOfDays each read; e.g. NumberOfDays = 7 yields midnight seven
                // days before today, ignoring _DateTimeBegin.
                return GetDateTimeBegin(today, BeginMode, TimeFrameMode != TimeFrameSelectionMode.LastSpecifiedDays ? _DateTimeBegin : today.AddDays(-NumberOfDays)); 
            }
            set
            {
                _DateTimeBegin = value;
            }
        }

        /// <summary>
        /// Gets or sets date time to
        /// </summary>
        public DateTime DateTimeEnd
        {
            get
            {
                DateTime today = DateTime.Today;
                // The stored _DateTimeEnd is used only in EventTo mode; other modes derive the end
                // from today on every read.
                return GetDateTimeEnd(today, EndMode, _DateTimeEnd); 
            }
            set
            {
                _DateTimeEnd = value;
            }
        }

        /// <summary>
        /// Gets group field
        /// </summary>
        [SerializeIndexProperty(typeof(EventReportSortSection))]
        public TypeBool<int> GroupBy { get; set; }

        /// <summary>
        /// Gets event sort field
        /// </summary>
        [SerializeProperty(typeof(EventReportSortSection))]
        public int EventSortField { get; set; }

        /// <summary>
        /// Gets sort order
        /// </summary>
        [SerializeProperty(typeof(EventReportSortSection))]
        public int SortOrder { get; set; }


        /// <summary>
        /// Begin limit (0 if not used)
        /// </summary>
        protected int BeginLimit
        {
            get
            {
                // 1 means a lower bound is emitted; it drives LowerTimeCondition, GetTimeCondition
                // and the description text.
                return BeginMode == BeginTimeMode.FirstEvent ? 0 : 1;
            }
        }

        /// <summary>
        /// End limit (0 if not used)
        /// </summary>
        protected int EndLimit
        {
            get
            {
                // 1 means an upper bound is emitted; LastEvent leaves the range open at the top.
                return EndMode == EndTimeMode.LastEvent ? 0 : 1;
            }
        }

        /// <summary>
        /// Gets or sets the name of the lower time field.
        /// </summary>
        /// <value>The name of the lower time field.</value>
        public string LowerTimeField
        {
            get
            {
                return _LowerTimeField;
            }
            set
            {
                _LowerTimeField = value;
            }
        }

        /// <summary>
        /// Both time field names default to EventTime; GenerateSimpleQuery overwrites them on every
        /// call.
        /// </summary>
        private string _LowerTimeField = "EventTime";

        /// <summary>
        /// Gets or sets the name of the upper time field.
        /// </summary>
        /// <value>The name of the upper time field.</value>
        public string UpperTimeField
        {
            get
            {
                return _UpperTimeField;
            }
            set
            {
                _UpperTimeField = value;
            }
        }
        private string _UpperTimeField = "EventTime";

        /// <summary>
        /// Adds the pages.
        /// </summary>
        protected override void AddPages()
        {
            // The sort and grouping page is added first, then the time page, then the base pages.
            if (!DisableSort)
                AddPage("SortSection", Resources.SortGroup, typeof(EventReportSortSection), SortFields, GroupFields);
            AddPage("Time", Resources.Time, typeof(DateTimeFrameSection));
            base.AddPages();
        }

        /// <summary>
        /// Loads configuration.
        /// </summary>
        /// <param name="configuration">Configuration file.</param>
        public override void Load(System.Xml.XmlDocument configuration)
        {
            // base.Load runs first, then GetSettings rebuilds the two stored dates from the
            // DateTimeFrameSection values written by Save.
            base.Load(configuration); 
            GetSettings();
        }

        /// <summary>
        /// Saves to configuration Xml format.
        /// </summary>
        /// <param name="xmlConfigurationNode">Xml Parent Node.</param>
        public override void Save(System.Xml.XmlNode xmlConfigurationNode)
        {
            base.Save(xmlConfigurationNode);

            // The raw date fields are written into the DateTimeFrameSection node, alongside
            // whatever the base save put there.
            System.Xml.XmlNode sectionNode = XmlDataHelper.GetCreateNode(xmlConfigurationNode, typeof(DateTimeFrameSection).Name);
            AddDateTimeNode(sectionNode, "dateTimeBegin", _DateTimeBegin); 
            AddDateTimeNode(sectionNode, "dateTimeEnd", _DateTimeEnd); 
        }

        /// <summary>
        /// Writes three forms of one date: the full DateTime, its time-of-day ticks and its
        /// whole-day distance back from today; GetSettings reads only the last two.
        /// </summary>
        private static void AddDateTimeNode(System.Xml.XmlNode sectionNode, string nodeName, DateTime dt)
        {
            System.Xml.XmlNode child = XmlDataHelper.GetCreateNode(sectionNode, nodeName);
            XmlDataHelper.WriteDateTime(child, "DateTime", dt);
            XmlDataHelper.WriteLong(child, "Time", dt.TimeOfDay.Ticks);
            // Example: saving a date two days before today at 08:00 writes RelativeDate 2 and Time
            // as 8 hours of ticks; a date in the future gives a negative RelativeDate.
            TimeSpan span = DateTime.Today - dt.Date;
            XmlDataHelper.WriteInt(child, "RelativeDate", (int)span.TotalDays);
        }

        /// <summary>
        /// Description for the Report Footer.  Default is an empty string.  May be unused by child classes.
        /// </summary>
        public override string DescriptionReportFooter
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets lower time condition
        /// </summary>
        public string LowerTimeCondition
        {
            get
            {
                if (BeginLimit == 1)
                {
                 // The lower bound is inclusive and the upper bound strict, so an event exactly
                 // at the boundary instant belongs to the later period.
                 return LowerTimeField + " >= " + GetSqlTime(DateTimeBegin);   
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets upper time condition
        /// </summary>
        public string UpperTimeCondition
        {
            get
            {
                // The upper bound is emitted only when EndMode is not LastEvent.
                if (EndLimit == 1)
                {
                    return UpperTimeField + " < " + GetSqlTime(DateTimeEnd); 
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets time conditions filter
        /// </summary>
        protected string TimeConditions
        {
            get
            {
                // Combines the lower and upper conditions using " AND " as separator, e.g.
                // "EventTime >= x AND EventTime < y", then prefixes WhereAndTimeCondition (default
                // " AND ").
                string condition = string.Empty;
                SqlGenerator.MergeWithSeparator(ref condition, LowerTimeCondition, " AND ");
                SqlGenerator.MergeWithSeparator(ref condition, UpperTimeCondition, " AND ");
                // With both ends open the whole fragment is empty, so no dangling AND or WHERE
                // reaches the query.
                if (!string.IsNullOrEmpty(condition))
                    return WhereAndTimeCondition + condition;
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets grouping field name
        /// </summary>
        public string GroupingField
        {
            get
            {
                // Yields " FieldName," for the select list only when grouping is enabled, the
                // chosen field is marked as a group field, and it needs an extra table or group
                // field; GroupBy.Value is used directly as an index into GroupFields.
                if (GroupBy.Enabled &&
                    GroupFields[GroupBy.Value].GroupField &&
                    (GroupFields[GroupBy.Value].NeededTable != null || GroupFields[GroupBy.Value].NeededGroupField))
                    return string.Format(" {0},", GroupFields[GroupBy.Value].FieldName);
                return "";
            }
        }

        /// <summary>
        /// Stores order clause field.
        /// </summary>
        protected string OrderClauseField
        {
            get
            {
                return _OrderClauseField;
            }
            set
            {
                _OrderClauseField = value;
            }
        }
        private string _OrderClauseField = string.Empty;

        /// <summary>
        /// Gets order clause
        /// </summary>
        public string OrderClause
        {
            get
            {
                // The field name is cached in OrderClauseField: once set, later changes to
                // EventSortField do not change the clause unless OrderClauseField is cleared;
                // EventSortField -1 or no SortFields falls back to EventTime.
                if (!EventSortField.Equals(-1) && string.IsNullOrEmpty(OrderClauseField) && SortFields != null)  
                    OrderClauseField = SortFields[EventSortField].FieldName;
                else if (string.IsNullOrEmpty(OrderClauseField))
                    OrderClauseField = "EventTime";
                    
                // The inner Format leaves {1} and {0} as placeholders, e.g. "ORDER BY
                // {1},EventTime {0}"; the outer Format then gives "ORDER BY GroupCol,EventTime
                // DESC", so rows sort by the group field first.
                if (GroupBy.Enabled && GroupFields[GroupBy.Value].NeededGroupField)
                    return string.Format(string.Format("ORDER BY {{1}},{0} {{0}}", OrderClauseField), SortOrder == 0 ? "ASC" : "DESC", GroupFields[GroupBy.Value].FieldName);
                return string.Format(string.Format("ORDER BY {0} {{0}}", OrderClauseField), SortOrder == 0 ? "ASC" : "DESC");
            }
        }

        /// <summary>
        /// Gets from grouping clause
        /// </summary>
        public string FromGroup
        {
            get
            {
                // Adds the group field's extra table to the FROM list with a leading comma, so the
                // template must place {1} right after an existing table.
                if (GroupBy.Enabled && GroupFields[GroupBy.Value].NeededTable != null)
                    return ", " + GroupFields[GroupBy.Value].NeededTable; 
                return string.Empty;
            }
        }

        /// <summary>
        /// Snapshot value, used as parameter for NeededCondition generation.
        /// </summary>
        /// <returns></returns>
        private int GetGroupingSnapshot()
        {
            // Runs a database query on each call; WhereGroup calls it every time it is read.
            return CommonQueries.GetSnapshot(m_DatabaseProvider, GetConnectionStringWithPassword(), 1);
        }

        /// <summary>
        /// Gets where group clause
        /// </summary>
        public string WhereGroup
        {
            get
            {
                // NeededCondition is itself a format string whose {0} receives the snapshot value
                // fetched from the database.
                if(GroupBy.Enabled && GroupFields[GroupBy.Value].NeededCondition != null)
                    return string.Format(GroupFields[GroupBy.Value].NeededCondition, GetGroupingSnapshot());
                return string.Empty;
            }
        }

        /// <summary>
        /// Stores where and time conditions
        /// </summary>
        public string WhereAndTimeCondition
        {
            get
            {
                return _WhereAndClauseCondition;
            }
            set
            {
                _WhereAndClauseCondition = value;
            }
        }
        /// <summary>
        /// Defaults to appending after an existing WHERE clause; a caller can set a value such as
        /// "WHERE" when the template has no WHERE of its own.
        /// </summary>
        private string _WhereAndClauseCondition = " AND ";

        /// <summary>
        /// Generates SQL query by template
        /// </summary>
        /// <param name="queryTemplate">Template</param>
        /// <returns></returns>
        protected string GenerateSimpleQuery(string queryTemplate)
        {
            return GenerateSimpleQuery(queryTemplate, string.Empty, "EventTime", "EventTime"); 
        }

        /// <summary>
        /// Generates SQL query by template
        /// </summary>
        /// <param name="queryTemplate">Template</param>
        /// <param name="conditions">Conditions</param>
        /// <returns></returns>
        protected string GenerateSimpleQuery(string queryTemplate, string conditions)
        {
            return GenerateSimpleQuery(queryTemplate, conditions, "EventTime", "EventTime");
        }

        /// <summary>
        /// Generates SQL query by template
        /// </summary>
        /// <param name="queryTemplate">Template</param>
        /// <param name="conditions">Conditions</param>
        /// <param name="timeField">Time Field (same for upper and lower time)</param>
        /// <returns></returns>
        protected string GenerateSimpleQuery(string queryTemplate, string conditions, string timeField)
        {
            return GenerateSimpleQuery(queryTemplate, conditions, timeField, timeField);
        }

        /// <summary>
        /// Generates SQL query by template
        /// </summary>
        /// <param name="queryTemplate">Template</param>
        /// <param name="conditions">Conditions</param>
        /// <param name="lowerTimeField">Lower time field</param>
        /// <param name="upperTimeField">Upper time field</param>
        /// <returns></returns>
        protected string GenerateSimpleQuery(string queryTemplate, string conditions, string lowerTimeField, string upperTimeField)
        {
            // When the prefix is WHERE and neither the group nor the time fragment will supply
            // anything, the extra conditions would be the first filter, so they are given the
            // WHERE instead; TimeConditions' emptiness depends only on the begin and end modes,
            // not on the field names set below.
            if ((WhereAndTimeCondition.Trim().ToUpper().Equals("WHERE"))
                && (string.IsNullOrEmpty(WhereGroup))
                && (string.IsNullOrEmpty(TimeConditions))
                && !string.IsNullOrEmpty(conditions))
            {
                // Drops the first four characters of conditions; e.g. " AND x = 1" becomes "WHERE"
                // followed by " x = 1" when WhereAndTimeCondition is "WHERE".
                conditions = WhereAndTimeCondition + conditions.Substring(4);        
            }

            // The field names must be set before string.Format below, because TimeConditions reads
            // them while the arguments are evaluated.
            LowerTimeField = lowerTimeField;
            UpperTimeField = upperTimeField;

            // The template's placeholders are {0} grouping select field, {1} extra FROM table, {2}
            // group condition, {3} time conditions, {4} caller conditions, {5} ORDER BY clause.
            return string.Format(queryTemplate,
                                 GroupingField,
                                 FromGroup,
                                 WhereGroup,
                                 TimeConditions,
                                 conditions,
                                 OrderClause);
        }

        /// <summary>
        /// Prepares event report
        /// </summary>
        /// <param name="report">Report</param>
        protected void PrepareEventReport(EventReportBase report)
        {
            PrepareEventReport(report, true);
        }

        /// <summary>
        /// Prepares event report
        /// </summary>
        /// <param name="report">Report</param>
        /// <param name="isEnabledSortOrder">If true, sorting by date is enabled, otherwise disabled</param>
        protected void PrepareEventReport(EventReportBase report, bool isEnabledSortOrder)
        {
            // A group index past the end of GroupFields, null GroupFields or disabled grouping all
            // give a null GroupField instead of an exception.
            report.GroupField = GroupBy.Enabled && GroupFields != null && GroupFields.Length > GroupBy.Value ?
                GroupFields[GroupBy.Value].FieldName : null;
            // Passing false forces 0, the same value used for ascending order elsewhere in this
            // class.
            report.TimeSortOrder = isEnabledSortOrder ? SortOrder : 0;
            base.PrepareDatabaseReport(report);
        }

        /// <summary>
        /// Gets disable sort for concrete report
        /// </summary>
        public virtual bool DisableSort
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Profile name.
        /// </summary>
        public override String Profile
        {
            get
            {
                return Global.ApplicationName;
            }
        }

        private static DateTime GetBeginPreviousDayDateTime(DateTime today)
        {
            return today.AddDays(-1);
        }

        /// <summary>
        /// Gets first day of week for current culture
        /// </summary>
        private static int CurrentCulutreFirstDayOfWeek
        {
            get
            {
                // Read from the current thread's culture on each call; the enum value uses
                // DayOfWeek numbering, where Sunday is 0.
                return (int)System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.FirstDayOfWeek;
            }
        }

        private static DateTime GetBeginCurrentWeekDateTime(DateTime today)
        { 
            // Example with Monday (1) as first day: Wednesday (3) gives 1 - 3 - 0 = -2 days, i.e.
            // Monday; Sunday (0) is before the first day, so 1 - 0 - 7 = -6 days, the Monday
            // before.
            int currentDayOfWeekIndex = (int)today.DayOfWeek;
            return today.AddDays(CurrentCulutreFirstDayOfWeek - currentDayOfWeekIndex - ((currentDayOfWeekIndex < CurrentCulutreFirstDayOfWeek) ? 7 : 0));
        }

        private static DateTime GetBeginPreviousWeekDateTime(DateTime today)
        {
            // The previous week always starts exactly seven days before the current week's start.
            return GetBeginCurrentWeekDateTime(today).AddDays(-7);
        }

        private static DateTime GetBeginCurrentYearDateTime(DateTime today)
        {
            return new DateTime(today.Year, 1, 1);
        }

        private static DateTime GetBeginPreviousYearDateTime(DateTime today)
        {
            return new DateTime(today.Year - 1, 1, 1);
        }

        private static DateTime GetBeginCurrentMonthDateTime(DateTime today)
        {
            return new DateTime(today.Year, today.Month, 1);   
        }

        private static DateTime GetBeginPreviousMonthDateTime(DateTime today)
        {
            // January is special-cased so the month never becomes 0; it rolls back to December of
            // the prior year.
            return today.Month == 1 ? new DateTime(today.Year - 1, 12, 1) : new DateTime(today.Year, today.Month - 1, 1);    
        }

        private static DateTime GetBeginCurrentQuarterDateTime(DateTime today)
        {
            // Quarter index is 0 to 3; e.g. May (5) gives (5 - 1) / 3 = 1, so the quarter starts
            // in month 4.
            int quarter = (today.Month - 1) / 3;
            return new DateTime(today.Year, quarter * 3 + 1, 1); 
        }

        private static DateTime GetBeginPreviousQuarterDateTime(DateTime today)
        {
            int quarter = (today.Month - 1) / 3;
            // In the first quarter the previous quarter is October of the prior year; otherwise,
            // e.g. August (quarter 2) gives (2 - 1) * 3 + 1 = April.
            if (quarter == 0)
                return new DateTime(today.Year - 1, 10, 1);
            return new DateTime(today.Year, (quarter - 1) * 3 + 1, 1);    
        }

        /// <summary>
        /// Gets settings for available properties
        /// </summary>
        protected void GetSettings()
        {
            // Rebuilds each stored date as today minus RelativeDate days plus Time ticks; a
            // missing value reads as 0, and any exception leaves that one date as it was.
            XmlSection dateTimeFrameSection = GetSection("Configuration/DateTimeFrameSection");
            DateTime today = DateTime.Today;
            try
            {
                // Example: RelativeDate 2 and Time of 8 hours give 08:00 two days before the day
                // of loading, not the original calendar date.
                DateTimeBegin = today
                        - new TimeSpan(dateTimeFrameSection.ReadInt("dateTimeBegin/RelativeDate", 0), 0, 0, 0)
                        + new TimeSpan(dateTimeFrameSection.ReadLong("dateTimeBegin/Time", 0));
            }
            catch
            {
            }
            try
            {
                DateTimeEnd = DateTime.Today
                        - new TimeSpan(dateTimeFrameSection.ReadInt ("dateTimeEnd/RelativeDate", 0), 0, 0, 0)
                        + new TimeSpan(dateTimeFrameSection.ReadLong("dateTimeEnd/Time", 0));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns section descriptions
        /// </summary>
        private string SortSectionDescription
        {
            get
            {
                // Builds RTF text: the group line (via GroupBy.AddConditionDescription), the sort
                // field unless EventSortField is -1, the sort order, then the event time range.
                string description = string.Empty;
                if (GroupFields != null)
                {
                    description += GroupBy.AddConditionDescription(string.Format("{0}:", Resources.GroupBy), 
                        GroupFields[GroupBy.Value].DisplayName);
                }
                if (SortFields != null)
                {
                    description += (!EventSortField.Equals(-1)) ? RtfHelper.GetBoolSectionDescription(
                        string.Format("{0}:", Resources.SortField), 
                        SortFields[EventSortField].DisplayName, true) : string.Empty;
                }
                description += RtfHelper.GetBoolSectionDescription(string.Format("{0}:", Resources.SortOrder), 
                    SortOrder == 0 ? Resources.Ascending : Resources.Descending, true);
                description += "\\par";
                // Open ends are written as the %MinTime% and %MaxTime% tokens instead of a date.
                description += RtfHelper.GetDiffDescription(Resources.Events,
                        BeginLimit == 1 ? DateTimeBegin.ToString() : "%MinTime%",
                        EndLimit == 1 ? DateTimeEnd.ToString() : "%MaxTime%");

                if (description != string.Empty)
                    description = RtfHelper.GetSectionDescription(Resources.SortFilter, description);
                return description;
            }
        }

        /// <summary>
        /// Gets full events report description with sort field and condition
        /// </summary>
        /// <param name="sectionDescription">Events rtf section</param>
        /// <param name="titleHeader">Title header</param>
        /// <returns></returns>
        private string GetEventGlobalDescriptions(string sectionDescription, string titleHeader)
        {
            string resultSection = string.Empty;
            SqlGenerator.MergeWithSeparator(ref resultSection, RtfHelper.GetTitleHeader(titleHeader), "\\par");
            SqlGenerator.MergeWithSeparator(ref resultSection, sectionDescription, "\\par");
            // Any exception while building the sort section is swallowed, and the description is
            // produced without it.
            try
            {
                SqlGenerator.MergeWithSeparator(ref resultSection, SortSectionDescription, "\\par");
            }
            catch{};
            // The %NoData% token is always appended after the sections.
            resultSection += "%NoData%";
            return RtfHelper.GetFormatGlobalDescription(resultSection);
        }

        /// <summary>
        /// Gets full events report description with sort field and condition
        /// </summary>
        /// <param name="sectionDescription">Events rtf section</param>
        /// <returns></returns>
        public string AddEventGlobalDescriptions(string sectionDescription)
        {
            return AddEventGlobalDescriptions(sectionDescription, string.Empty);
        }

        /// <summary>
        /// Gets full events report description with sort field and condition
        /// </summary>
        /// <param name="sectionDescription">Events rtf section</param>
        /// <param name="titleHeader">Title header</param>
        /// <returns></returns>
        public string AddEventGlobalDescriptions(string sectionDescription, string titleHeader)
        {
            return GetEventGlobalDescriptions(sectionDescription, titleHeader);
        }

        /// <summary>
        /// Get Event Condition used by a specific report
        /// </summary>
        public string EventCondition
        {
            get
            {
                return _EventCondition;
            }
            set
            {
                _EventCondition = value;
            }
        }
        private string _EventCondition;

        /// <summary>
        /// Gets time condition
        /// </summary>
        public string GetTimeCondition()
        {
            return GetTimeCondition(0);
        }

        /// <summary>
        /// Gets time condition
        /// </summary>
        public string GetTimeCondition(int months)
        {
            // One month offset is applied to both bounds.
            return GetTimeCondition(months, months);
        }

        /// <summary>
        /// Gets time condition
        /// </summary>
        /// <param name="monthsMinDate">months from date min</param>
        /// <param name="monthsMaxDate">months from date max</param>
        /// <returns></returns>
        public string GetTimeCondition(int monthsMinDate, int monthsMaxDate)
        {
            // Offsets shift each bound by whole months before it is turned into SQL; an offset of
            // 0 uses the bound unchanged, e.g. -1 moves both a month earlier.
            string condition = string.Empty;
            // Unlike LowerTimeCondition, this lower bound uses a strict ">", so an event exactly
            // at the shifted begin is excluded.
            if (BeginLimit == 1)
                SqlGenerator.MergeWithSeparator(ref condition, LowerTimeField + " > " + GetSqlTime(monthsMinDate != 0
                    ? DateTimeBegin.AddMonths(monthsMinDate) : DateTimeBegin), " AND ");
            // No WhereAndTimeCondition prefix is added here; the caller gets only the joined
            // conditions or an empty string.
            if (EndLimit == 1)
                SqlGenerator.MergeWithSeparator(ref condition, UpperTimeField + " < " + GetSqlTime(monthsMaxDate != 0
                    ? DateTimeEnd.AddMonths(monthsMaxDate) : DateTimeEnd), " AND ");
            return condition;
        }

        /// <summary>
        /// Gets Export to PDF event database report
        /// </summary>
        public EventReportBase ReportExportPdf
        {
            get
            {
                return _ReportExportPdf;
            }
            set
            {
                _ReportExportPdf = value;
            }
        }
        private EventReportBase _ReportExportPdf;
    }
}
