/*
 * Holds serializable schedule settings and converts them to and from a ScheduledTask's trigger.
 * ScheduledBase keeps the trigger fields with defaults, reads them from the task's first trigger,
 * and writes them back as the task's single trigger. The subclasses add a maintenance time window,
 * retention rules for cleaning and archiving, and scan options. ScheduledScan also builds a
 * scanner configuration from a FileAudit's configured servers, paths and database settings.
 */
using ObtaTia.Base.TaskScheduler;
using ObtaTia.DocumentConfigurations;
using ObtaTia.DocumentConfigurations.ConfigurationSections;
using System;
using System.Runtime.Serialization;

namespace ObtaTia.FileAuditAPI
{
    /// <summary>
    /// These KnownType entries let the data contract serializer accept an archiving, scan or
    /// cleaning instance wherever a ScheduledBase is declared.
    /// </summary>
    [KnownType(typeof(ScheduledArchiving))]
    [KnownType(typeof(ScheduledScan))]
    [KnownType(typeof(ScheduledCleaning))]
    [DataContract]
    public class ScheduledBase:ISimplifiedSchedule
    {
        [DataMember]
        public TriggerType ScheduleType { get; set; }
        [DataMember]
        public short StartHour { get; set; }
        [DataMember]
        public short StartMinute { get; set; }
        [DataMember]
        public DaysOfTheWeek WeekDays { get; set; }
        [DataMember]
        public WhichWeek WhichWeeks { get; set; }
        [DataMember]
        public int[] Days { get; set; }
        [DataMember]
        public string ScheduleName { get; set; }
        [DataMember]
        public string[] ScheduleList { get; set; }

        public ScheduledBase()
        {
            ScheduleType = TriggerType.RunWeekly;
            StartHour = 2;
            StartMinute = 0;
            WeekDays = DaysOfTheWeek.Sunday;
            WhichWeeks = WhichWeek.FirstWeek;
            Days = new[] { 1 };
        }

        /// <summary>
        /// Only the first trigger is read. If the task has none, the trigger fields keep their
        /// current values, and through the task constructor those are type defaults, not the weekly
        /// 02:00 defaults. The name and one-item list are always taken from the task.
        /// </summary>
        protected void UpdateFromTask(ScheduledTask scheduledTask)
        {
            var t = scheduledTask.Triggers.Count > 0 ? scheduledTask.Triggers[0] : null;
            if (t != null)
            {
                ScheduleType = t.TaskTriggerType;
                StartHour = t.StartHour;
                StartMinute = t.StartMinute;
                WeekDays = t.WeekDays;
                // The trigger stores the week selection as a number, so it is cast to the enum
                // here and back to Int16 in UpdateToTask.
                WhichWeeks = (WhichWeek) t.WhichWeeks;
                Days = t.Days;
            }
            ScheduleName = scheduledTask.Name;
            ScheduleList = new[] {scheduledTask.Name};
        }
        /// <summary>
        /// Clearing first means any extra triggers on the task are dropped, so the task ends with
        /// exactly one trigger built from these settings.
        /// </summary>
        public virtual void UpdateToTask(ScheduledTask scheduledTask)
        {
            scheduledTask.Triggers.Clear();
            var st = new Trigger
            {
                TaskTriggerType = ScheduleType,
                StartHour = StartHour,
                StartMinute = StartMinute,
                WeekDays = WeekDays,
                WhichWeeks = (Int16)WhichWeeks,
                Days = Days
            };
            scheduledTask.Triggers.Add(st);
        }
        public ScheduledBase(ScheduledTask scheduledTask)
        {
            UpdateFromTask(scheduledTask);
        }
    }
    
    [DataContract]
    public class ScheduledMaintenance : ScheduledBase
    {
        [DataMember]
        public Int16 EndHour { get; set; }
        [DataMember]
        public Int16 EndMinute { get; set; }
        [DataMember]
        public string LastAuditCheckPath { get; set; }
        [DataMember]
        public string CurrentAuditedServerName { get; set; }
        [DataMember]
        public int DurationTimeInMinutes { get; set; }
        [DataMember]
        public DateTime StartMaintenanceTime { get; set; }
        [DataMember]
        public DateTime ResumeMaintenanceTime { get; set; }
        [DataMember]
        public DateTime StopMaintenanceTime { get; set; }
        [DataMember]
        public DateTime EndMaintenanceTime { get; set; }



        /// <summary>
        /// The base default constructor runs first and sets start 02:00, so a 60-minute duration
        /// gives an end of 03:00. The schedule is then widened to every day of the week.
        /// </summary>
        public ScheduledMaintenance()
        {
            DurationTimeInMinutes = 60;
            SetEndTime();
            //default
            ScheduleType = TriggerType.RunWeekly;
            WeekDays = DaysOfTheWeek.Sunday | DaysOfTheWeek.Monday | DaysOfTheWeek.Tuesday | DaysOfTheWeek.Wednesday | DaysOfTheWeek.Thursday | DaysOfTheWeek.Friday | DaysOfTheWeek.Saturday;
        }
        public void SetEndTime()
        {
            // Minutes since midnight wrap at 1440. Example: start 23:30 with 60 minutes gives 1410
            // + 60 = 1470, and 1470 % 1440 = 30.
            var x = (StartHour * 60 + StartMinute + DurationTimeInMinutes) % 1440; // The modulo is to limit the maximum time

            // For the 30 from that example, the hour is floor(0.5) = 0 and the minute is 30 - 0 =
            // 30, giving an end of 00:30.
            EndHour = (Int16) Math.Floor((x/60.0));
            EndMinute = (Int16) (x - EndHour*60);

        }
        /// <summary>
        /// Only the base trigger fields and name are loaded here. DurationTimeInMinutes stays 0 and
        /// EndHour/EndMinute are not computed.
        /// </summary>
        public ScheduledMaintenance(ScheduledTask scheduledTask) : base(scheduledTask)
        {
            
        }


        /// <summary>
        /// Mode has no DataMember attribute, so the data contract serializer does not carry it.
        /// </summary>
        public MaintenanceMode Mode;
        public enum MaintenanceMode
        {
            Config,
            Maintenance,
        }

    }

    [DataContract]
    public class ScheduledCleaning: ScheduledBase
    {
        [DataMember]
        public ObtaTia.DocumentConfigurations.DatabaseManager.EventCleanOperation Operation { get; set; }
        [DataMember]
        public int DaysToKeep { get; set; }

        /// <summary>
        /// Defaults are kept for 30 days and removed beyond that. When built from a task instead,
        /// DaysToKeep is 0 and Operation has its enum default.
        /// </summary>
        public ScheduledCleaning()
        {
            DaysToKeep = 30;
            Operation = ObtaTia.DocumentConfigurations.DatabaseManager.EventCleanOperation.RemoveOlderThan;
        }

        public ScheduledCleaning(ScheduledTask scheduledTask) : base(scheduledTask)
        {
        }
    }

    [DataContract]
    public class ScheduledArchiving: ScheduledCleaning
    {
        [DataMember]
        public string ArchiveDbConnectionString { get; set; }
        [DataMember]
        public string ArchiveDbProvider { get; set; }
        [DataMember]
        public string ArchiveDbPassword { get; set; }

        /// <summary>
        /// The implicit call to the ScheduledCleaning constructor sets 30 days first, so only the
        /// operation changes to archiving.
        /// </summary>
        public ScheduledArchiving()
        {
            Operation = ObtaTia.DocumentConfigurations.DatabaseManager.EventCleanOperation.ArchiveOlderThan;
        }
        /// <summary>
        /// ScheduledCleaning's defaults are also applied first, then both values are overwritten
        /// with the arguments.
        /// </summary>
        public ScheduledArchiving(int daysToKeep, ObtaTia.DocumentConfigurations.DatabaseManager.EventCleanOperation operation)
        {
            DaysToKeep = daysToKeep;
            Operation = operation;
        }

        public ScheduledArchiving(ScheduledTask scheduledTask) : base(scheduledTask)
        {
        }
    }

    [DataContract]
    public class ScheduledScan: ScheduledBase
    {
        [DataMember]
        public string InternalName { get; set; }
        [DataMember]
        public bool ScanFolders { get; set; }
        [DataMember]
        public bool ScanFiles { get; set; }
        [DataMember]
        public bool ScanPermissions { get; set; }



        /// <summary>
        /// Each new instance gets a distinct name from a fresh Guid. Folders and files are scanned
        /// by default, and permissions are not.
        /// </summary>
        public ScheduledScan()
        {
            ScheduleName = "FileAudit task for scan " + Guid.NewGuid();
            ScanFolders = ScanFiles = true;
            ScanPermissions = false;
        }
        public ScheduledScan(Scanner.ScanFolderConfig scanfolderconfig, ScheduledTask scheduledTask) : base(scheduledTask)
        {
            if (scheduledTask.Name != ScheduleName)
            {
                ScheduleName = scheduledTask.Name;
            }
            // The element keys read here are the same three keys that GetScanFolderConfig writes,
            // so the scan flags round-trip through the scanner configuration.
            InternalName = scanfolderconfig.InternalName;
            ScanFolders = scanfolderconfig._Elements["folders"];
            ScanFiles = scanfolderconfig._Elements["files"];
            ScanPermissions = scanfolderconfig._Elements["FilesPermissions"];
        }

        public override void UpdateToTask(ScheduledTask scheduledTask)
        {
            base.UpdateToTask(scheduledTask);
            // The tag is set after the base call replaces the triggers and marks the task as a
            // FileAudit scan schedule.
            scheduledTask.Tag = "FileAuditScanSchedule";
        }

        /// <summary>
        /// One scanner thread and one target item are created per configured server. Each
        /// configured path becomes a restriction string of server, "|", local path, ";" and the
        /// boolean text, so a server FS01 with path D:\Data yields "FS01|D:\Data;True". No file
        /// patterns are set. The connection string includes the password from the sync database
        /// settings.
        /// </summary>
        public Scanner.ScanFolderConfig GetScanFolderConfig(FileAudit fileAudit)
        {
            var config = new Scanner.ScanFolderConfig();
            config.ThreadCount = fileAudit.ConfiguredServers.Count;
            var netItems = new NativeLibrary.NetComputerItem[fileAudit.ConfiguredServers.Count];
            for (var i = 0; i < netItems.Length; i++)
            {
                netItems[i] = new NativeLibrary.NetComputerItem(fileAudit.ConfiguredServers[i].NetAddress);
            }
            config.TargetItems = netItems;
            config._Elements.Add("folders", ScanFolders);
            config._Elements.Add("files", ScanFiles);
            config._Elements.Add("FilesPermissions", ScanPermissions);

            var folders = new string[fileAudit.ConfiguredPaths.Count];
            for (var i = 0; i < folders.Length; i++)
            {
                folders[i] = fileAudit.ConfiguredPaths[i].ServerName + "|" + fileAudit.ConfiguredPaths[i].LocalPath + ";" + true;
            }
            config._FolderRestrictions = folders;
            config._FilePatterns = new string[0];
            var dbConnectionSettings = fileAudit.SyncDatabaseConnectionSettings.DatabaseConnectionSettings;
            config.ConnectionString = dbConnectionSettings.GetConnectionStringWithPassword();
            config.DatabaseProvider = dbConnectionSettings.DatabaseProvider;
            config._SnapshotDescription = new DocumentLibrary.TypeBool<string>();
            
            return config;
        }
    }
}
