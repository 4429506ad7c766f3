/*
 * Builds an alert from a monitor rule and the event that triggered it, and moves it to and from
 * rows of the FA_Alert table. The constructor picks a single-access alert or a mass (frequency)
 * alert from the event's runtime type name. For a single alert it fills the list fields with one
 * entry each; for a mass alert it splits the event's joined strings into them. ToRow flattens the
 * lists into newline-joined columns and writes only the columns of the alert's own kind, and
 * FromRow splits them back. SendToDatabase appends ToRow's values to the loaded FA_Alert table and
 * writes them inside a transaction on the given connection.
 */
using ObtaTia.FileAuditAPI.DatabaseHelper;
using System;
using ObtaTia.FileAuditAPI.MonitorRules;
using ObtaTia.FileAccessLibrary;
using System.Linq;
using System.Data;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using System.Data.Common;
using System.Collections.Generic;
using System.ServiceModel;
using ObtaTia.Base;
namespace ObtaTia.FileAuditAPI.Alerts
{    
    /// <summary>
    /// AlertType decides which extra members carry meaning: Process for a single alert,
    /// EffectiveCount and EffectiveTimePeriodInSec for a mass alert.
    /// </summary>
    public class Alert
    {
        /// <summary>
        /// Gets the AlertType
        /// </summary>
        public AlertType AlertType { get; private set; }
        /// <summary>
        /// Gets the AlertTime
        /// </summary>
        public DateTime AlertTime { get; private set; }
        /// <summary>
        /// Gets the Status Of the Alert
        /// </summary>
        public AccessStatus Status { get; private set; }
        /// <summary>
        /// Gets the AccessType
        /// </summary>
        public AccessTypeFilter AccessType { get; private set; }
        /// <summary>
        /// Gets the AlertName
        /// </summary>
        public string AlertName { get; private set; }
        /// <summary>
        /// Gets the ServerName of the Alert Creator
        /// </summary>
        public string ServerName { get; private set; }
        /// <summary>
        /// Gets the DomainName of the Alert Creator
        /// </summary>
        public string DomainName { get; private set; }
        /// <summary>
        /// Gets the username that caused the Alert.
        /// </summary>
        public string UserName { get; private set; }

        /// <summary>
        /// Taken from the rule in the constructor, but neither ToRow nor FromRow writes or reads
        /// it.
        /// </summary>
        public List<AuditedPath> PathFilters = new List<AuditedPath>();
        /// <summary>
        /// One address per rule recipient, stored as a single newline-joined column.
        /// </summary>
        public List<string> MailRecipient = new List<string>();
        public List<string> Script = new List<string>();
        /// <summary>
        /// For a single alert Path, ClientName and ClientAddress hold one entry each; for a mass
        /// alert they hold one entry per part of the event's joined strings.
        /// </summary>
        public List<string> Path = new List<string>();
        public List<string> ClientName = new List<string>();
        public List<string> ClientAddress = new List<string>();
        public string Process { get; private set; } //Just resposible for SingleAlerts
        public Int32 EffectiveCount { get; private set; }    //Just resposible for MassAlerts
        public Int32 EffectiveTimePeriodInSec { get; private set; }    //Just resposible for MassAlerts

        /// <summary>
        /// Used by FromRow, which then sets the private setters itself.
        /// </summary>
        public Alert() { }

        /// <summary>
        /// Initializes a new Instance of the Alert, by reading it's Properties from the FileAuditEvent
        /// and the MonitorRule set that triggered it.
        /// </summary>
        /// <param name="monitorRule"></param>
        /// <param name="baseEvent"></param>
        public Alert(MonitorRule monitorRule, BaseEvent baseEvent)
        {
            PathFilters = monitorRule.PathFilters;
            ServerName = baseEvent.ServerName;
            DomainName = baseEvent.DomainName;
            UserName = baseEvent.UserName;
            // Recipients and process names go into the lists created at declaration, so both alert
            // kinds get them.
            monitorRule.Recipients.ForEach(a => this.MailRecipient.Add(a.Address));
            monitorRule.ProcessList.ForEach(a => this.Script.Add(a.ProcessName));

            // The match is on the exact runtime type name, so a subclass of AccessEvent or
            // FrequencyEvent falls through to the exception below.
            if (baseEvent.GetType().Name == "AccessEvent")
            {
                AccessEvent x = (AccessEvent)baseEvent;

                this.AlertType = Alerts.AlertType.SingleAlert;
                this.AlertName = monitorRule.Name;
                this.Path.Add(x.FileName);
                this.AlertTime = x.AccessTime;
                this.ClientName.Add(x.ClientName);
                this.ClientAddress.Add(x.ClientAddress);
                this.AccessType = AccessTypeConverter.AccessTypeToAccessTypeFilter(x.AccessType);
                this.Status = x.Accepted ? AccessStatus.Allowed : AccessStatus.Denied;
                this.Process = x.Process;
            }
            else if (baseEvent.GetType().Name == "FrequencyEvent")
            {
                FrequencyEvent x = (FrequencyEvent)baseEvent;
                
                this.AlertType = Alerts.AlertType.MassAlert;
                this.AlertName = monitorRule.Name;
                // Folders arrive newline-separated, while client names and addresses arrive ",
                // "-separated; each split replaces the default empty list, e.g. ClientNames "PC1,
                // PC2" gives ["PC1", "PC2"].
                this.Path = x.TopLocalFolders.Split('\n').ToList();
                this.AlertTime = x.EventTime;
                this.ClientName = x.ClientNames.Split(new[] { ", " }, StringSplitOptions.None).ToList();
                this.ClientAddress = x.ClientAddresses.Split(new[] { ", " }, StringSplitOptions.None).ToList();
                this.AccessType = x.AccessType;
                this.Status = x.Status;
                this.EffectiveCount = x.EffectiveCount;
                // The int cast truncates fractional seconds, so a 90.7 second period is stored as
                // 90.
                this.EffectiveTimePeriodInSec = (int)x.EffectiveTimePeriod.TotalSeconds;
            }
            else throw new Exception("Alert type not recognized");       
        }
        /// <summary>
        /// Converts an Alert Instance to a DataRow.
        /// </summary>
        /// <returns>DataRow</returns>
        public DataRow ToRow()
        {
            DataRow ret;
            // NewRow gives a row with FA_Alert's columns that is not yet attached to any table.
            ret = new FA_Alert().GetTable().NewRow();
            ret["AlertType"] = AlertType;
            ret["AlertTime"] = AlertTime;
            ret["Status"] = Status;
            ret["AlertName"] = AlertName;
            ret["ServerName"] = ServerName;
            ret["DomainName"] = DomainName;
            ret["UserName"] = UserName;
            // Lists are joined with "\n" so FromRow can split them back; an empty list becomes "",
            // which FromRow reads back as a list with one empty entry.
            ret["MailRecipient"] = string.Join("\n", MailRecipient);
            ret["Path"] = string.Join("\n", Path);
            ret["ClientName"] = string.Join("\n", ClientName);
            ret["ClientAddress"] = string.Join("\n", ClientAddress);
            ret["AccessType"] = AccessType;
            ret["Script"] = string.Join("\n", Script);

            // Only the columns of this alert's kind are set here, and the others are left unset.
            if (AlertType == Alerts.AlertType.SingleAlert)
              ret["Process"] = Process;
            else if (AlertType == Alerts.AlertType.MassAlert)
            {
                ret["EffectiveCount"] = EffectiveCount;
                ret["EffectiveTimePeriodInSec"] = EffectiveTimePeriodInSec;
            }
            else throw new Exception("Alert type not recognized");

            return ret;
        }
        /// <summary>
        /// Converts a DataRow into an Alert object.
        /// </summary>
        /// <param name="row"></param>
        /// <returns>Alert</returns>
        public Alert FromRow(DataRow row)
        {
            Alert ret = new Alert();
            // AccessType, AlertTime, AlertType, Status and the joined list columns are cast
            // without a null check, so a DBNull in any of them throws; the name fields fall back
            // to empty strings instead.
            ret.AccessType = (AccessTypeFilter)row["AccessType"];
            ret.AlertName = row.IsNull("AlertName") ? string.Empty : (string)row["AlertName"];
            ret.AlertTime = (DateTime)row["AlertTime"];
            ret.AlertType = (AlertType)row["AlertType"];
            ret.ClientAddress = ((string)row["ClientAddress"]).Split(new string[] { "\n" }, StringSplitOptions.None).ToList();
            ret.ClientName = ((string)row["ClientName"]).Split(new string[] { "\n" }, StringSplitOptions.None).ToList();
            ret.DomainName = row.IsNull("DomainName") ? string.Empty : (string)row["DomainName"];
            ret.MailRecipient = ((string)row["MailRecipient"]).Split(new string[] { "\n" }, StringSplitOptions.None).ToList();
            ret.Path = ((string)row["Path"]).Split(new string[] { "\n" }, StringSplitOptions.None).ToList();
            ret.ServerName = row.IsNull("ServerName") ? string.Empty : (string)row["ServerName"];
            ret.Status = (AccessStatus)row["Status"];
            ret.UserName = row.IsNull("UserName") ? string.Empty : (string)row["UserName"];
            ret.Script = ((string)row["Script"]).Split(new string[] { "\n" }, StringSplitOptions.None).ToList();
            if (ret.AlertType == Alerts.AlertType.SingleAlert)
                ret.Process = row.IsNull("Process") ? string.Empty : (string)row["Process"];
            if (ret.AlertType == Alerts.AlertType.MassAlert)
            {
                // A missing count or period reads as 0.
                ret.EffectiveCount = row.IsNull("EffectiveCount") ? 0 : (int)row["EffectiveCount"];
                ret.EffectiveTimePeriodInSec = row.IsNull("EffectiveTimePeriodInSec") ? 0 : (int)row["EffectiveTimePeriodInSec"];
            }
            return ret;
        }
        /// <summary>
        /// Inserts It-self into the FA_Alert Table in the database that is passed via the DbConnectionEx object.
        /// </summary>
        /// <param name="cnx"></param>
        public void SendToDatabase(DbConnectionEx cnx)
        {
            DataTable t;
            // The row added below enters the table in the Added state, which is what the adapter's
            // Update turns into an insert.
            t = new FillDataTable(cnx, "SELECT * FROM FA_Alert");
            // Values are copied by position because ToRow's row comes from a separate table
            // instance; FA_Alert's column order must therefore match the SELECT * order.
            t.Rows.Add(ToRow().ItemArray);
            using (DbDataAdapter ad = DbProviderFactories.GetFactory(cnx.DatabaseProvider).CreateDataAdapter())
            {
                // PrepareAdapter supplies the insert and update commands, and both are enlisted in
                // the transaction before Update runs.
                new FA_Alert().PrepareAdapter(ad, cnx, cnx.DbImplementation);
                try
                {
                    using (DbTransaction tran = cnx.DbConnection.BeginTransaction())
                    {
                        ad.InsertCommand.Transaction = tran;
                        ad.UpdateCommand.Transaction = tran;
                        // Commit runs only if Update succeeds; otherwise the using block disposes
                        // the uncommitted transaction, which rolls it back.
                        ad.Update(t);
                        tran.Commit();
                    }
                }
                catch (Exception e)
                {
                    // The full exception is traced first, then a new exception carrying only its
                    // message is thrown to the caller.
                    TraceLog.TraceError("Unable to transfer Alert to Database. Error in transaction. Exception: {0}", e.ToString());
                    throw new Exception(e.Message);
                }
            }
        }        
    }
}
