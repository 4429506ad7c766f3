/*
 * Holds a scheduled maintenance window for the file audit database as serialized properties, and
 * starts a maintenance run when documents are generated. The constructor copies every value from a
 * new ScheduledMaintenance. SetEndTime recomputes EndHour and EndMinute from the start time and
 * the duration. Document, form and description members throw NotSupportedException.
 */
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using System;
using System.Collections.Generic;

namespace ObtaTia.FileAuditAPI.DatabaseManager
{
    public class FileAuditMaintenanceConfig : DocumentConfiguration
    {
        public FileAuditMaintenanceConfig()
        {
            // Each serialized property starts from the matching value of a freshly built
            // ScheduledMaintenance.
            ScheduledMaintenance scheduledMaintenance = new ScheduledMaintenance();

            StartHour = scheduledMaintenance.StartHour;
            StartMinute = scheduledMaintenance.StartMinute;
            DurationTimeInMinutes = scheduledMaintenance.DurationTimeInMinutes;
            EndHour = scheduledMaintenance.EndHour;
            EndMinute = scheduledMaintenance.EndMinute;
            LastAuditCheckPath = scheduledMaintenance.LastAuditCheckPath;
            CurrentAuditedServerName = scheduledMaintenance.CurrentAuditedServerName;
            StartMaintenanceTime = scheduledMaintenance.StartMaintenanceTime;
            StopMaintenanceTime = scheduledMaintenance.StopMaintenanceTime;
            ResumeMaintenanceTime = scheduledMaintenance.ResumeMaintenanceTime;
            EndMaintenanceTime = scheduledMaintenance.EndMaintenanceTime;
        }

        #region Table Properties

        [SerializeProperty]
        public string LastAuditCheckPath { get; set; }

        [SerializeProperty]
        public string CurrentAuditedServerName { get; set; }

        [SerializeProperty]
        public int StartHour { get; set; }

        [SerializeProperty]
        public int StartMinute { get; set; }

        [SerializeProperty]
        public int EndHour { get; set; }

        [SerializeProperty]
        public int EndMinute { get; set; }

        [SerializeProperty]
        public int DurationTimeInMinutes { get; set; }

        [SerializeProperty]
        public DateTime StartMaintenanceTime { get; set; }

        [SerializeProperty]
        public DateTime EndMaintenanceTime { get; set; }

        [SerializeProperty]
        public DateTime ResumeMaintenanceTime { get; set; }

        [SerializeProperty]
        public DateTime StopMaintenanceTime { get; set; }

        #endregion Table Properties


        public override string Description
        {
            get { throw new NotSupportedException(); }
        }

        public override string DescriptionReportFooter
        {
            get { throw new NotSupportedException(); }
        }

        /// <summary>
        /// The files list is left untouched; generating documents here only triggers maintenance.
        /// </summary>
        public override void GenerateDocuments(ref List<string> files)
        {
            CallMaintenance();
        }

        public override object GetDocument()
        {
            throw new NotSupportedException();
        }

        public override Type GetDocumentFormType()
        {
            throw new NotSupportedException();
        }

        protected override void AddPages()
        {

        }

        private void CallMaintenance()
        {
            // Each call passes a new Guid as the cancel token for that maintenance run.
            Guid cancelToken = Guid.NewGuid();
            FileAudit.DefaultInstance.MaintenanceAsync(cancelToken);
        }

        public void SetEndTime()
        {
            // Duration must lie between 0 and 1440 minutes (one day); out-of-range values throw
            // before any field changes.
            if (DurationTimeInMinutes > 1440)
            {
                throw new Exception("The maintenance duration cannot exceed 24 hours.");
            }
            if (DurationTimeInMinutes < 0)
            {
                throw new Exception("The maintenance duration value cannot be negative");
            }
            // Adds the duration to the start time in minutes since midnight, and modulo 1440 wraps
            // past midnight. Example: a start of 22:30 with 180 minutes gives 1350 + 180 = 1530,
            // and 1530 % 1440 = 90, so EndHour is 1 and EndMinute is 30. A duration of exactly
            // 1440 ends at the start time.
            double timeInMinutes = (StartHour * 60 + StartMinute + DurationTimeInMinutes) % 1440;
            EndHour = (int)Math.Floor(timeInMinutes / 60);
            EndMinute = (int)timeInMinutes - (EndHour * 60);
        }
    }
}
