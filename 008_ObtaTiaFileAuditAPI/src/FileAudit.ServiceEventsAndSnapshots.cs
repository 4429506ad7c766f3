/*
 * Records service events and distributes them: each event goes into a ten-entry in-memory list, is
 * traced at a matching log level, is emailed to the admin addresses when its level is in the
 * configured list, and is pushed to connected callback clients either directly or through a
 * producer queue. The Notify helpers keep the last error for each source and raise an event only
 * when the message changes, then raise one Information event when that source recovers. Snapshot
 * listing merges database rows, the running scan and the pending scan configurations, and hides
 * ids queued for removal. Removal drops pending entries, aborts the running scan and deletes the
 * database rows in the background. The file also restarts the service through PowerShell, passes
 * display filters to the database, and runs a maintenance pass that checks and reconfigures NTFS
 * auditing for each configured path inside a daily time window, resuming from a stored path on a
 * later run.
 */
using System;
using System.IO;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Management;
using System.ServiceModel;
using System.ServiceProcess;
using System.Threading.Tasks;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using Microsoft.Win32;
using NativeLibrary;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.DocumentConfigurations;
using ObtaTia.DocumentConfigurations.ConfigurationSections;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using DbConnectionEx = ObtaTia.DocumentLibrary.DatabaseHelper.DbConnectionEx;
using ArchiveDatabaseConnectionSettings = ObtaTia.DocumentLibrary.ArchiveDatabaseConnectionSettings;
using DBNull = System.DBNull;
using ObtaTia.Base;
using ObtaTia.Base.TaskScheduler;
using ObtaTia.FileAuditAPI.Alerts;
using ObtaTia.FileAuditAPI.Scanner;
using ObtaTia.FileAuditAPI.DocumentConfigurations;
using ObtaTia.FileAuditAPI.DatabaseHelper;
using ObtaTia.FileAuditAPI.DatabaseHelper.TableDefinitions;
using Cloud.Audit.Client.Interfaces;
using Task = System.Threading.Tasks.Task;

namespace ObtaTia.FileAuditAPI
{
	public partial class FileAudit : ConfigurationBase, IFileAudit, ObtaTia.DocumentConfigurations.ConfigurationSections.IAccounts, IScheduler, IFileAuditSerializer, ISimpleLogger
	{
		/// <summary>
		/// Sends the supplied Service Event by EMail.
		/// </summary>
		/// <param name="serviceEvent"></param>
		private void SendServiceEventByEmail(ServiceEvent serviceEvent)
		{
			// A null event returns here, before any configuration is read, so no email is sent.
			if (serviceEvent == null)
				return;

			// Email is sent only when both the admin address list and the notification level list
			// are set.
			if (string.IsNullOrEmpty(AdminEmailAddress) || string.IsNullOrEmpty(ServiceEmailNotificationLevels))
				return;

			// The levels are parsed again on every call, so a changed setting applies to the next
			// event.
			var levels = GetCurrentNotificationLevels();
			if (levels.Count == 0 || !levels.Contains(serviceEvent.Level))
				return;

			IEmail email = ObtaTia.DocumentConfigurations.DocumentConfigurations.Email.CreateEmail(options.SmtpSettings); 
			email.Subject = $"FileAudit service {serviceEvent.Level}";
			email.Body = $"Id: {serviceEvent.Id}{Environment.NewLine}Server: {Environment.MachineName}{Environment.NewLine}Level: {serviceEvent.Level}{Environment.NewLine}Message: {serviceEvent.Message}{Environment.NewLine}EventTime: {serviceEvent.EventTime}{Environment.NewLine}EventNumber: {serviceEvent.EventNumber}{Environment.NewLine}";
			email.From = options.SmtpSettings.GetSender();
			List<EmailAddress> addresses = new List<EmailAddress>();
			// AdminEmailAddress is split on semicolons, and empty segments are skipped, so "a;;b;"
			// gives two recipients.
			foreach (string address in AdminEmailAddress.Split(';'))
				if (!string.IsNullOrEmpty(address))
					addresses.Add(new EmailAddress(address));

			email.To = addresses.ToArray();
			// The message is handed to SendAsync and this method does not check any result from
			// it.
			SendAsync(email);
		}

		/// <summary>
		/// Parses the semicolon-separated setting into levels. The Enum.TryParse overload used here
		/// is case-sensitive, and tokens that do not parse are dropped, so "Error;Warning;Bogus"
		/// gives [Error, Warning].
		/// </summary>
		private List<ServiceEventLevel> GetCurrentNotificationLevels()
		{
			string[] levels = ServiceEmailNotificationLevels.Split(';');
			List<ServiceEventLevel> result = new List<ServiceEventLevel>();
			foreach (string level in levels)
			{
				ServiceEventLevel sel;
				if (Enum.TryParse(level, out sel))
					result.Add(sel);
			}
			return result;
		}
		
		#region Notify service events

		/// <summary>
		/// Notifies all the connected clients of the supplied Service Event.
		/// </summary>
		/// <param name="serviceEvent"></param>
		public void NotifyServiceEvent(ServiceEvent serviceEvent)
		{
			// The lock keeps the client dictionary stable while it is enumerated. The email step
			// also runs under this lock, before any client is called.
			lock (realTimeServiceEventClients)
			{
				try
				{
					// An email failure is only traced, so clients are still notified.
					SendServiceEventByEmail(serviceEvent);
				}
				catch (Exception ex)
				{
					TraceLog.TraceError($"Unable to send service event: {ex}");
				}

				foreach (var client in realTimeServiceEventClients.Values)
				{
					// A client whose channel is gone is logged and skipped; the others still get
					// the event.
					try
					{
						// Each client receives the event wrapped in a one-element array.
						client.ClientCallBack.UpdateServiceEvents(new[] { serviceEvent });
					}
					catch (Exception ex)
					{
						TraceLog.TraceError($"Unable to notify service event to client {client.ClientId}: {ex}");
					}
				}
			}
		}

		/// <summary>
		/// Asynchronously notifies all the connected clients of the supplied Service Event.
		/// </summary>
		/// <param name="serviceEvent"></param>
		public void NotifyServiceEventAsync(ServiceEvent serviceEvent)
		{
			try
			{
				// When the producer pool exists, the event is queued for it; otherwise delivery
				// runs synchronously on the caller's thread. Errors from either path are traced
				// rather than thrown, so notification never fails the caller.
				if (realTimeDisplayThreadPool != null)
					realTimeDisplayThreadPool.Produce(serviceEvent);
				else
					NotifyServiceEvent(serviceEvent);
			}
			catch (Exception ex)
			{
				TraceLog.TraceError($"Unable to notify service event in real time: {ex}");
			}
		}

		/// <summary>
		/// Inserts a Service Event in the memory pool, and asynchronously notifies
		/// all the connected clients of the event.
		/// </summary>
		/// <param name="level"></param>
		/// <param name="id"></param>
		/// <param name="message"></param>
		public void InsertServiceEvent(ServiceEventLevel level, ServiceEventId id, string message, Exception excep = null)
		{
			// EventNumber comes from an incrementing counter, and RemoveServiceEvent matches on
			// it. EventTime is local time.
			var ev = new ServiceEvent { Level = level, Id = id, Message = message, EventTime = DateTime.Now, EventNumber = ++lastEventNumber };
			lock(serviceEvents)
			{
				serviceEvents.Add(ev);
				// Only the latest ten events are kept. The eleventh insert removes index 0, the
				// oldest.
				if (serviceEvents.Count > 10)
					serviceEvents.RemoveAt(0);
			}
			
            try
			{
                // When an exception is supplied, the full exception text is logged in place of the
                // message, but the stored event keeps the message.
                string logMessage = $"New Service Event: {id} - {(excep != null ? excep.ToString() : message)}";
                // A level outside these four cases is not traced, but it is still stored and
                // notified.
                switch (level)
                {
                    case ServiceEventLevel.Critical:
                    case ServiceEventLevel.Error:
                        TraceLog.TraceError(logMessage);
                        break;

                    case ServiceEventLevel.Warning:
                        TraceLog.TraceWarning(logMessage);
                        break;

                    case ServiceEventLevel.Information:
                        TraceLog.TraceInformation(logMessage);
                        break;
                }
			}
            catch (Exception ex)
			{
				TraceLog.TraceError($"Error while logging Service Incident {id.ToString()} : {ex.Message}");
			}

			// Notification runs after the serviceEvents lock is released.
			NotifyServiceEventAsync(ev);
		}
		
		/// <summary>
		/// Removes the service event from the internal collection and should get rid of it on all connected clients.
		/// </summary>
		/// <param name="idServiceEvent">The ID of the service event.</param>
		public void RemoveServiceEvent(long idServiceEvent)
		{
			lock (serviceEvents)
			{
				// Matches on EventNumber, not on ServiceEventId. An unknown number removes
				// nothing, and only this in-memory list is changed.
				if (serviceEvents != null && serviceEvents.Count > 0)
					serviceEvents.RemoveAll(p => p.EventNumber == idServiceEvent);
			}
		}

		#endregion

		#region Special notification methods

		/// <summary>
		/// For internal use only: this method inserts a service event to notify a server error.
		/// </summary>
		/// <param name="computer">The computer name.</param>
		/// <param name="ex">The error.</param>
		internal void NotifyServerError(string computer, Exception ex)
		{
			// One saved error per computer. An event is raised on the first error or when the
			// message differs from the saved one. For example, "access denied" twice raises one
			// event, and "timeout" after it raises a second.
			lock (serverErrors)
			{
				Exception savedEx;
				serverErrors.TryGetValue(computer, out savedEx);
				if (savedEx == null || ex.Message != savedEx.Message)
				{
					serverErrors[computer] = ex;
					InsertServiceEvent(ServiceEventLevel.Error, ServiceEventId.AuditedServerConnection, $"{computer} - {ex.Message}", ex);
				}
			}
		}

		internal void NotifyServerSuccess(string computer)
		{
			lock (serverErrors)
			{
				// Recovery raises an event only if an error had been recorded for that computer,
				// and only once, because the entry is removed.
				if (serverErrors.ContainsKey(computer))
				{
					serverErrors.Remove(computer);
					InsertServiceEvent(ServiceEventLevel.Information, ServiceEventId.AuditedServerConnection, $"{computer} - {Properties.Resources.ConnectionRestored}");
				}
			}
		}

		internal void NotifyServerWarning(string computer, Exception ex)
		{
			// Warnings are not deduplicated: every call raises an event, and the exception text is
			// not passed on to the trace.
			InsertServiceEvent(ServiceEventLevel.Warning, ServiceEventId.AuditedServerConnection, $"{computer} - {ex.Message}");
		}

		internal void NotifyScheduledTaskError(Exception ex)
		{
			// Single-slot version of the per-computer pattern. The latest exception is stored even
			// when its message is unchanged, so the next comparison uses it.
			if ((scheduledTaskError == null) || (scheduledTaskError.Message != ex.Message))
				InsertServiceEvent(ServiceEventLevel.Error, ServiceEventId.ScheduledTask, ex.Message);
			scheduledTaskError = ex;
		}

		internal void NotifyScheduledTaskSuccess()
		{
			// The recovery event is raised once after a failure; later successes find the slot
			// null.
			if (scheduledTaskError != null)
				InsertServiceEvent(ServiceEventLevel.Information, ServiceEventId.ScheduledTask, Properties.Resources.ScheduledTaskWorking);
			scheduledTaskError = null;
		}

		internal void NotifyMailError(Exception ex)
		{
			// Same dedupe-and-recover pattern as the scheduled task, with its own slot.
			if ((mailError == null) || (mailError.Message != ex.Message))
				InsertServiceEvent(ServiceEventLevel.Error, ServiceEventId.EMail, ex.Message);
			mailError = ex;
		}

		internal void NotifyMailSuccess()
		{
			if (mailError != null)
				InsertServiceEvent(ServiceEventLevel.Information, ServiceEventId.EMail, Properties.Resources.EMailIsWorking);
			mailError = null;
		}

		internal void NotifyDatabaseInsertionError(Exception ex)
		{
			// A DataInsertionException is reported as Information on every call and leaves
			// databaseInsertionError untouched, so it never leads to a later recovery event.
			if (ex is DataInsertionException)
			{
				InsertServiceEvent(ServiceEventLevel.Information, ServiceEventId.DatabaseInsertion, ex.Message);
				return;
			}
			if ((databaseInsertionError == null) || (databaseInsertionError.Message != ex.Message))
				InsertServiceEvent(ServiceEventLevel.Error, ServiceEventId.DatabaseInsertion, ex.Message);
			databaseInsertionError = ex;
		}

		internal void NotifyDatabaseInsertionSuccess()
		{
			if (databaseInsertionError != null)
				InsertServiceEvent(ServiceEventLevel.Information, ServiceEventId.DatabaseInsertion, Properties.Resources.DatabaseInsertionOk);
			databaseInsertionError = null;
		}

		internal void NotifyOAuth2RefreshTokenFail()
		{
			// Raised on every call, with no dedupe against earlier failures.
			InsertServiceEvent(ServiceEventLevel.Warning, ServiceEventId.SmtpConfiguration, Properties.Resources.OAuth2_RefreshTokenFail);
		}

		internal void NotifyOAuth2TokenRestablishment()
		{
			InsertServiceEvent(ServiceEventLevel.Information, ServiceEventId.SmtpConfiguration, Properties.Resources.OAuth2_Restablished);
		}

        #endregion
        #region Shared Methods

        /// <summary>
        /// Restart the FileAudit Service on the remote server.
        /// </summary>
        public void RestartService()
        {
            TraceLog.TraceInformation("Restart requested.");

            // A port held by a process whose lower-cased name does not contain "fileauditservice"
            // stops the restart with PortAlreadyUsedException. A null or empty name, or the
            // service itself holding the port, lets the restart go on.
            var processOnPort = GetProcessOnPort(this.TcpPort);
            if (!string.IsNullOrEmpty(processOnPort) && !processOnPort.ToLower().Contains("fileauditservice"))
            {
                TraceLog.TraceError("Port {0} is not free: process '{1}' locks it.", this.TcpPort, processOnPort);
                throw new PortAlreadyUsedException(TcpPort, processOnPort);
            }

            string powerShellPath = null;
            // Sysnative exists only as seen from a 32-bit process on 64-bit Windows; going through
            // it reaches the 64-bit PowerShell instead of the redirected one.
            if (Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Windows) + @"\Sysnative"))
            {
                powerShellPath = Environment.GetFolderPath(Environment.SpecialFolder.Windows) +
                                 @"\Sysnative\WindowsPowerShell\v1.0\powershell.exe";
            }
            else
            {
                powerShellPath = Environment.GetFolderPath(Environment.SpecialFolder.System) +
                                 @"\WindowsPowerShell\v1.0\powershell.exe";
            }

            // The command text stops the service with Stop-Service -Force and then starts it with
            // Start-Service, both by the service name.
            var processStartInfo = new ProcessStartInfo
            {
                CreateNoWindow = true,
                FileName = powerShellPath,
                Arguments =
                    @"-Command ""if((Get-ExecutionPolicy) -ne 'AllSigned'){{Set-ExecutionPolicy -Scope Process Bypass}}; Stop-Service -Name 'fileauditservice' -Force; Start-Service -Name 'fileauditservice'""",
                LoadUserProfile = false,
                UseShellExecute = false,
                WindowStyle = ProcessWindowStyle.Hidden
            };
            var newProc = new Process();
            newProc.StartInfo = processStartInfo;

            // The process is started without waiting for it to exit or reading its output, so
            // RestartService returns as soon as PowerShell is launched.
            newProc.Start();
        }

		/// <summary>
		/// Get the process which is bound to the TCP Port.
		/// </summary>
		/// <param name="port">The TCP Port to query.</param>
		/// <returns>
		/// The Process bound to the TCP Port supplied;
		/// <c>Null</c> when there is no process or it cannot be found.
		/// </returns>
		public string GetProcessOnPort(int port)
		{
			// A null or empty name means no owning process was found; RestartService treats it as
			// a free port.
			return ProcessPorts.GetProcessNameForPort(port);
		}

        #endregion

        #region BackLog

        /// <summary>
        /// Non-null while a scan runs. RemoveSnapshots sets it to null when it aborts that scan.
        /// </summary>
        public SnapshotInfo CurrentSnapshot
        {
            get { return currentSnapshot; }
            private set { currentSnapshot = value; }
        }

		public IList<SnapshotInfo> Snapshots
		{
			// Each read queries the database and builds a new list.
			get { return GetSnapshots(); }
		}

		public IList<SnapshotInfo> GetSnapshots(ArchiveDatabaseConnectionSettings archiveDbCnxSettings = null)
		{
			// The archive connection is used when one is supplied; otherwise the sync database is
			// used.
			using (var cnx = archiveDbCnxSettings == null ? SyncDatabaseConnectionSettings.GetConnectionEx() : archiveDbCnxSettings.GetConnectionEx())
			{
				var configurations = new List<SnapshotInfo>();
				// A database error is traced and the rows gathered so far are kept; pending and
				// running entries are still added after it.
				try
				{
					using (var dt = new FillDataTable(cnx, "SELECT * FROM snapshots"))
					{
						// Build the snapshots infos from the database
						foreach (DataRow row in dt.Rows)
						{
							var cfgFile = row["config_file"] as string;
							// The cast requires the id_snapshot column to be read as an int.
							int snapshotId = (int) row["id_snapshot"];
							DateTime snapshotDate = SqlGenerator.GetDateTime(row["shot_time"]);

							// Skip snapshots being removed
							if (IsInRemoving(snapshotId))
								continue;

							var config = new SnapshotInfo
							{
								Id = snapshotId,
								ScanDate = snapshotDate
							};
							// The three scan flags are parsed from the config_file text by
							// ExtractBool.
							config.ScanFolders = ExtractBool(cfgFile, "folders");
							config.ScanFiles = ExtractBool(cfgFile, "files");
							config.ScanPermissions = ExtractBool(cfgFile, "FilesPermissions");

							// The database row of the running scan is reported as Running, and
							// every other row as Done.
							if ((CurrentSnapshot != null) && (config.Id == CurrentSnapshot.Id))
								config.Status = SnapshotStatus.Running;
							else
								config.Status = SnapshotStatus.Done;
							configurations.Add(config);
						}
					}
				}
				catch (Exception ex)
				{
					TraceLog.TraceError("Error selecting snapshots from database: {0}", ex.Message);
				}

				// Add Pending and Running scans
				lock(pendingScanFolderConfigs)
				{
					// Add Running scan if any
					if (CurrentSnapshot != null && configurations.SingleOrDefault(s => s.Id == CurrentSnapshot.Id) == null)
						configurations.Add(CurrentSnapshot);

					if (pendingScanFolderConfigs.Count > 0)
					{
						// With nothing running, the pending entry with the highest id is shown as
						// Running with the current time. For example, pending 5 and 7 with no
						// current scan give 7 Running and 5 Pending.
						var lastPendingSnapshotId = pendingScanFolderConfigs.Keys.Max();
						foreach (var kvp in pendingScanFolderConfigs)
						{
							var config = new SnapshotInfo
							{
								Id = kvp.Key,
								ScanFiles = kvp.Value._Elements["files"],
								ScanFolders = kvp.Value._Elements["folders"],
								ScanPermissions = kvp.Value._Elements["FilesPermissions"],
								Status = SnapshotStatus.Pending
							};
							if (CurrentSnapshot == null && kvp.Key == lastPendingSnapshotId)
							{
								config.Status = SnapshotStatus.Running;
								config.ScanDate = DateTime.Now;
							}
							configurations.Add(config);
						}
					}
				}
				return configurations;
			}
		}

		private static bool ExtractBool(string cfgFile, string entryName)
		{
			// Finds "name=0" or "name=1" in the config text, and the first match wins. A missing
			// entry gives false. Multiline only changes ^ and $, which this pattern does not use.
			var reg = new Regex($"{entryName}=([01])", RegexOptions.Multiline);
			Match match = reg.Match(cfgFile);
			return (match.Success && match.Groups[1].Value == "1");
		}

		/// <summary>
		/// Ids found in the pending queue are only dropped from it. Every other id is marked as
		/// being removed, so GetSnapshots hides it, and the running scan is aborted if its id is
		/// listed. All ids, pending ones included, go to the database delete.
		/// </summary>
		public void RemoveSnapshots(IEnumerable<int> ids)
		{
			var errors = new List<int>();
			lock (pendingScanFolderConfigs)
			{
				foreach (int id in ids)
				{
					if ((pendingScanFolderConfigs.Count > 0) && pendingScanFolderConfigs.ContainsKey(id))
					{
						pendingScanFolderConfigs.Remove(id);
						continue;
					}
					errors.Add(id);

					if ((CurrentSnapshot != null) && (id == CurrentSnapshot.Id) && (scanScanEngine != null))
					{
						scanScanEngine.AbortScan();
						CurrentSnapshot = null;
					}
				}
			}
			AddToRemovingSnapshots(errors);

			// The database delete runs in the background. The ids stay marked as being removed
			// until it completes or fails; a failure is logged.
			Task.Factory.StartNew(() =>
			{
				try
				{
					RemoveFromDatabase(ids);
				}
				catch (Exception ex)
				{
					TraceLog.TraceError("Error removing snapshots from database: {0}", ex.Message);
				}
				FreeResourcesForSnapshots(ids);
			});
		}

		private void RemoveFromDatabase(IEnumerable<int> ids)
		{
			// The ids are joined by MergeWithComa into one string for DeleteSnapshots. An empty or
			// whitespace result means no ids, and then no connection is opened.
			var sb = new StringMerger();
			foreach (int id in ids)
				sb.MergeWithComa(id.ToString());

			var strIds = sb.ToString();
			if (string.IsNullOrWhiteSpace(strIds))
				return;

			using (DbConnectionEx cnx = SyncDatabaseConnectionSettings.GetConnectionEx())
			{
				// The DatabaseDefinition is given the version read from this connection before
				// DeleteSnapshots runs.
				var def = new DatabaseHelper.TableDefinitions.DatabaseDefinition {DatabaseVersion = DatabaseHelper.DatabaseDefinition.GetDatabaseVersion(cnx)};
				def.DeleteSnapshots(cnx, strIds);
			}

			FreeResourcesForSnapshots(ids);
		}

		private void AddToRemovingSnapshots(IEnumerable<int> ids)
		{
			// removingSnapshots is shared with IsInRemoving, which GetSnapshots calls, so every
			// access goes through this lock.
			lock (removingSnapshots)
			{
				foreach (int id in ids)
					removingSnapshots.Add(id);
			}
		}

		private void FreeResourcesForSnapshots(IEnumerable<int> ids)
		{
			lock (removingSnapshots)
			{
				foreach (int id in ids)
					removingSnapshots.Remove(id);
			}
		}

		private bool IsInRemoving(int id)
		{
			bool res;
			lock (removingSnapshots)
			{
				res = removingSnapshots.Contains(id);
			}
			return res;
		}

        #endregion

        #region Display

        public DataTable GetFileSystemObjects(FileSystemFilter fileSystemFilter)
        {
            // Capped at FileSystemFilter.MaxRecords, with the fields translated for display. The
            // Raw variant leaves the fields untranslated and lets the caller choose the cap.
            var table = this.GetRawFileSystemObjects(fileSystemFilter, FileSystemFilter.MaxRecords);
            FileSystemFilter.TranslateFields(table);
            return table;
        }

        public DataTable GetRawFileSystemObjects(FileSystemFilter fileSystemFilter, int maxRecords)
        {
            // The filter chooses the connection. The connection is disposed on return, so the
            // table is read entirely inside GetDataSource.
            using (DbConnectionEx cnx = GetDbConnectionEx(fileSystemFilter))
            {
                return fileSystemFilter.GetDataSource(cnx, maxRecords);
            }
        }

        public DataTable GetPermissions(PermissionsFilter permissionsFilter)
        {
            var table = GetRawPermissions(permissionsFilter, PermissionsFilter.MaxRecords);
            // Translation depends on the filter's simplified mode.
            PermissionsFilter.TranslateFields(table, permissionsFilter.UseSimplifiedMode);
            return table;
        }

        public DataTable GetRawPermissions(PermissionsFilter permissionsFilter, int maxRecords)
        {
            using (DbConnectionEx cnx = GetDbConnectionEx(permissionsFilter))
            {
                return permissionsFilter.GetDataSource(cnx, maxRecords);
            }
        }
        
        
        public DataTable GetAlerts(AlertFilter alertFilter)
        {
            // Alerts come back as the filter returns them, with no field translation here.
            using (DbConnectionEx cnx = GetDbConnectionEx(alertFilter))
            {
                return alertFilter.GetFilteredAlertTable(cnx);
            }
        }

        #endregion

        #region Reports

        private void RemoveOldSnapshotsIfNecessary()
		{
			// Nothing happens unless automatic cleaning is enabled.
			if (Options.EnableAutomaticSnapshotClean)
			{
				List<int> listRemove = new List<int>();
				// Snapshots queries the database and merges pending and running entries; entries
				// already being removed are hidden.
				var lstConf = Snapshots;
				foreach (var config in lstConf)
				{
					// A snapshot is old once ScanDate plus the days to keep is past. With 30 days,
					// a scan from day 1 is removed after day 31 at the same hour. Pending
					// snapshots have no ScanDate yet and stay queued.
					if (config.Status != SnapshotStatus.Pending && config.ScanDate.AddDays(Options.AutomaticSnapshotCleanDaysToKeep) < DateTime.Now)
					{
						listRemove.Add(config.Id);
					}
				}
				if (listRemove.Count > 0)
				{
					// All expired ids go to one RemoveSnapshots call.
					RemoveSnapshots(listRemove);
				}
			}
		}

		#endregion

		#region Snapshot cleaning

		/// <summary>
		/// Passes straight through to options. No value is checked here.
		/// </summary>
		public bool EnableAutomaticSnapshotClean
		{
			get
			{
				return this.options.EnableAutomaticSnapshotClean;
			}
			set
			{
				this.options.EnableAutomaticSnapshotClean = value;
			}
		}

		/// <summary>
		/// No range check is made. With 0, every non-pending snapshot whose ScanDate is already
		/// past is removed on the next clean, and a negative value removes them as well.
		/// </summary>
		public int AutomaticSnapshotCleanDaysToKeep
		{
			get
			{
				return this.options.AutomaticSnapshotCleanDaysToKeep;
			}
			set
			{
				this.options.AutomaticSnapshotCleanDaysToKeep = value;
			}
		}

		#endregion

		public void AuditConfigurationCheckInBackground()
		{
			// The whole pass holds configuredPathsLock.
			lock (configuredPathsLock)
			{
				// The settings read here are changed during the pass and written back through the
				// property at the end.
				ScheduledMaintenance scheduledMaintenance = this.ScheduledMaintenance;

				scheduledMaintenance.Mode = ScheduledMaintenance.MaintenanceMode.Maintenance;

				string message;
				// An empty LastAuditCheckPath means a new run: the start time is set and the other
				// times are reset to MinValue. A non-empty one means an earlier pass stopped
				// partway, and only the resume time is set.
				if (scheduledMaintenance.LastAuditCheckPath == String.Empty)
				{
					message = Properties.Resources.ScheduledMaintenanceStarted;
					scheduledMaintenance.StartMaintenanceTime = DateTime.Now;
					scheduledMaintenance.StopMaintenanceTime = DateTime.MinValue;
					scheduledMaintenance.ResumeMaintenanceTime = DateTime.MinValue;
					scheduledMaintenance.EndMaintenanceTime = DateTime.MinValue;
				}
				else
				{
					message = string.Format(Properties.Resources.ScheduledMaintenanceResumed, scheduledMaintenance.LastAuditCheckPath, scheduledMaintenance.CurrentAuditedServerName);
					scheduledMaintenance.ResumeMaintenanceTime = DateTime.Now;
				}
				InsertServiceEvent(ServiceEventLevel.Information, ServiceEventId.ScheduledTask, message);

				ComputerItem lastServerInfo = null;

				// The pass works on a list copy of ConfiguredPaths.
				var configuredPaths = ConfiguredPaths.ToList();

				foreach (var configPath in configuredPaths)
				{

					// Skip cloud paths
					if (configPath.IsCloud)
						continue;

					// The server name is used only for the messages and the resume information.
					if (scheduledMaintenance.CurrentAuditedServerName != configPath.ServerName)
					{
						scheduledMaintenance.CurrentAuditedServerName = configPath.ServerName;
						TraceLog.TraceInformation($"Starting maintenance on server {configPath.ServerName}");
					}
					// A stored resume path that no longer exists is cleared, so the run starts
					// over. The check runs impersonated against the server taken from the UNC
					// path. A failure is only traced and keeps the path.
					if (scheduledMaintenance.LastAuditCheckPath != string.Empty)
					{
						try
						{
							using(new ImpersonateEngine(PathEx.GetServerFromUnc(scheduledMaintenance.LastAuditCheckPath)))
							{
								if (!Directory.Exists(scheduledMaintenance.LastAuditCheckPath))
								{
									scheduledMaintenance.LastAuditCheckPath = string.Empty;
								}
							}
						}
						catch (Exception ex)
						{
							// The placeholders are filled as path, message, server.
							TraceLog.TraceWarning("Exception checking directory existence as impersonated in path {0} on server {2}. Exception: {1}", scheduledMaintenance.LastAuditCheckPath, ex.Message, configPath.ServerName);
						}
					}
					// While resuming, only paths whose EffectivePath is a substring of the stored
					// path are handled. Once the stored path is cleared, every later path
					// qualifies.
					if ((scheduledMaintenance.LastAuditCheckPath == String.Empty) ||
						(scheduledMaintenance.LastAuditCheckPath.Contains(configPath.EffectivePath)))
					{
						// Both window bounds are built from the configured hour and minute, on
						// today's date unless the window crosses midnight. Ticks are compared so
						// that start and stop are inclusive.
						// When the end hour is earlier than the start hour, the window crosses
						// midnight: before the start hour it is the window that opened yesterday,
						// so a window such as 22:00–02:00 checked at 01:00 started at 22:00
						// yesterday; from the start hour on it ends at 02:00 tomorrow. Only the
						// hours are compared, so equal hours keep both bounds on the same day.
						long start = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, (int)scheduledMaintenance.StartHour, (int)scheduledMaintenance.StartMinute, 0).AddDays(scheduledMaintenance.EndHour < scheduledMaintenance.StartHour && DateTime.Now.Hour < scheduledMaintenance.StartHour ? -1 : 0).Ticks;
						long stop = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, (int)scheduledMaintenance.EndHour, (int)scheduledMaintenance.EndMinute, 0).AddDays(scheduledMaintenance.EndHour < scheduledMaintenance.StartHour && DateTime.Now.Hour >= scheduledMaintenance.StartHour ? 1 : 0).Ticks;
						long now = DateTime.Now.Ticks;
						// A path outside the window is skipped and the loop goes on. The window is
						// rechecked for each path, so a pass can stop handling paths partway
						// through.
						if ((start <= now) && (now <= stop))
						{
							// Saved so that an exception restores the path's previous status.
							NtfsAudit backupNtfsAudit = configPath.NtfsAudit;
							try
							{
								// Paths set to Manual are left untouched.
								if (configPath.NtfsAudit != NtfsAudit.Manual)
								{
									configPath.NtfsAudit = NtfsAudit.ConfiguringInBackground;
									// The object access policy is checked once for each run of
									// consecutive paths on the same server, compared by
									// DisplayName.
									if ((lastServerInfo == null) || (lastServerInfo.DisplayName != configPath.Server.DisplayName))
									{
										if (!CheckObjectAccessAudit(configPath.Server))
										{
											TraceLog.TraceInformation($"Reconfiguring LSA policy on path {configPath}");
											InsertServiceEvent(ServiceEventLevel.Warning, ServiceEventId.ServiceWarnings, $"{Properties.Resources.ObjectAccessAuditNotConfigured} {configPath.Server}");
											if (EnableObjectAccessAudit(configPath.Server, false))
											{
												InsertServiceEvent(ServiceEventLevel.Information, ServiceEventId.ServiceWarnings, $"{Properties.Resources.ObjectAccessAuditRestored} {configPath.Server}");
												TraceLog.TraceInformation($"LSA policy reconfigured on path {configPath}");
											}
										}
										lastServerInfo = configPath.Server;
									}
									bool unparsable;
									// Only the returned status is used here; the unparsable flag
									// is not read afterwards.
									var nativeAccess = PathManager.CheckNtfsAuditEx(configPath.ServerAddress, configPath.EffectivePath, NtfsAuditCheckLevel.Read, out unparsable);
									// A configured path also ends any resume.
									if (nativeAccess == NtfsAuditStatus.Configured)
									{
										if (scheduledMaintenance.LastAuditCheckPath != String.Empty)
										{
											scheduledMaintenance.LastAuditCheckPath = string.Empty;
										}
										configPath.NtfsAudit = NtfsAudit.Configured;
									}
									else if ((nativeAccess == NtfsAuditStatus.NotInheriting) || (scheduledMaintenance.LastAuditCheckPath != String.Empty))
									{
										TraceLog.TraceInformation($"Enforcing audit inheritance on path {configPath} on the server {configPath.ServerName}");
										// The call returns an empty string when it finishes, or
										// otherwise the path where it stopped. That path is stored
										// for the next run, and the loop breaks, leaving the later
										// paths for that run.
										string lastEnforcedPath = EnforceNtfsAuditInheritBackground(configPath, scheduledMaintenance);
										scheduledMaintenance.LastAuditCheckPath = lastEnforcedPath;
										if (lastEnforcedPath == String.Empty)
										{
											configPath.NtfsAudit = NtfsAudit.Configured;
											TraceLog.TraceInformation($"Inheritance enforcing successfull on path {configPath} on server {configPath.ServerName}");
										}
										else
										{
											configPath.NtfsAudit = NtfsAudit.ConfigurationAborted;
											TraceLog.TraceInformation($"Inheritance enforcing aborted on path {configPath} on server {configPath.ServerName}");
											break;
										}
									}
									else if ((nativeAccess == NtfsAuditStatus.Unknown) || (nativeAccess == NtfsAuditStatus.NotConfigured))
									{
										TraceLog.TraceInformation($"The path {configPath} on the server {configPath.ServerName} is being reconfigured...");
										// On failure the path is only traced with a warning.
										if (ReConfigureNtfsAudit(configPath, false, true))
										{
											configPath.NtfsAudit = NtfsAudit.Configured;
											TraceLog.TraceInformation($"The path {configPath} on server {configPath.ServerName} has been successfully reconfigured");
										}
										else
										{
											TraceLog.TraceWarning($"Reconfiguration of path {configPath} on server {configPath.ServerName} failed!");
										}
									}
								}
							}
							catch (Exception ex)
							{
								TraceLog.TraceError(ex.Message);
								configPath.NtfsAudit = backupNtfsAudit;
							}
						}
					}
				}


				// An empty resume path means the pass finished: the end time is set and the server
				// name is cleared. Otherwise the stop time is recorded so the next pass can
				// resume.
				if (scheduledMaintenance.LastAuditCheckPath == String.Empty)
				{
					message = Properties.Resources.ScheduledMaintenanceEnded;
					scheduledMaintenance.EndMaintenanceTime = DateTime.Now;
					scheduledMaintenance.CurrentAuditedServerName = string.Empty;
				}
				else
				{
					message = string.Format(Properties.Resources.ScheduledMaintenanceStopped, scheduledMaintenance.LastAuditCheckPath, scheduledMaintenance.CurrentAuditedServerName);
					scheduledMaintenance.StopMaintenanceTime = DateTime.Now;
				}
				this.ScheduledMaintenance = scheduledMaintenance;
				InsertServiceEvent(ServiceEventLevel.Information, ServiceEventId.ScheduledTask, message);
			}
		}
	}
}
