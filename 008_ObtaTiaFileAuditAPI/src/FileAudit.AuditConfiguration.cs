using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Deployment.Internal;
using System.Diagnostics;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Security.Permissions;
using System.Security.Principal;
using System.Security.AccessControl;
using System.ServiceModel;
using System.Text;
using NativeLibrary;
using System.Threading;
using ObtaTia.Base;
using ObtaTia.Base.TaskScheduler;
using ObtaTia;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using static ObtaTia.DocumentLibrary.FileSystem;
using ObtaTia.DocumentLibrary.Scheduler;
using ObtaTia.FileAccessLibrary;
using ObtaTia.FileAuditAPI.MonitorRules;
using ObtaTia.FileAuditAPI.Alerts;
using ObtaTia.FileAuditAPI.Properties;
using ObtaTia.DocumentConfigurations;
using ObtaTia.DocumentConfigurations.ConfigurationSections;
using Cloud.Audit.Client.Interfaces;

/// <summary>
/// The file audit API namespace
/// </summary>
namespace ObtaTia.FileAuditAPI
{
    /// <summary>
    /// The main file audit engine class
    /// </summary>
    public partial class FileAudit : ConfigurationBase, IFileAudit, IAccounts, IScheduler, IFileAuditSerializer, ISimpleLogger
    {
        #region Internal configuration
        /// <summary>
        /// Indicates whether the remote connections are allowed
        /// </summary>
        [SerializeProperty(typeof(ServiceSection))]
        public bool AllowRemoteConnections
        {
            get { return allowRemoteConnections; }
            set { allowRemoteConnections = value; }
        }

        /// <summary>
        /// TCP port the file audit service will listen to
        /// </summary> 
        [SerializeProperty(typeof(ServiceSection))]
        [DefaultValue(2000)]
        public int TcpPort
        {
            get { return tcpPort; }
            set 
            {
                // Rejects ports below 1024 and above 65535, so the service port is never a
                // privileged port. An out-of-range value throws and leaves the stored port
                // unchanged.
                if (value < 1024 || value > 65535) throw new ArgumentOutOfRangeException();
                tcpPort = value; 
            }
        }

        /// <summary>
        /// TCP port used for file streaming
        /// </summary>
        [SerializeProperty(typeof(ServiceSection))]
        [DefaultValue(64000)]
        public int TcpPortStreaming
        {
            get { return tcpPortStreaming; }
            set
            {
                // The streaming port must lie in 49152..65535. A value such as 50000 is accepted
                // and 2000 throws, with the previous port kept.
                if (value < 49152 || value > 65535) throw new ArgumentOutOfRangeException();
                tcpPortStreaming = value;
            }
        }

        /// <summary>
        /// Recepient email address for failure notifications
        /// </summary>
        [SerializeProperty(typeof(ServiceSection))]
        [DefaultValue("")]
        public string AdminEmailAddress
        {
            get { return adminEmailAddress; }
            set { adminEmailAddress = value; }
        }


        /// <summary>
        /// Gets or sets the service email notification levels.
        /// </summary>
        /// <value>The service email notification levels.</value>
        [SerializeProperty(typeof(ServiceSection))]
        [DefaultValue("")]
        public string ServiceEmailNotificationLevels
        {
            get { return serviceEmailNotificationLevels; }
            set { serviceEmailNotificationLevels = value; }
        }
        #endregion


        #region New file audit engine methods
		/// <summary>
		/// Checks whether the object access is audited, using the path
		/// </summary>
		/// <param name="serverAddress">Server address</param>
		/// <returns>True if the object access audit is enabled</returns>
		public bool CheckObjectAccessAudit(string serverAddress)
		{
		    if (FileSystem.IsCloudProvider(serverAddress)) return true;

            return PathManager.CheckObjectAudit(serverAddress);
		}

        /// <summary>
		/// Checks whether the object access is audited
        /// Updates the ConfiguredServers UI collection with the file audit status
		/// </summary>
		/// <param name="server">Server address</param>
		/// <returns>True if the object access audit is enabled</returns>
		public bool CheckObjectAccessAudit(ComputerItem server)
		{
		    // The "*" server stands for every server, so it is always reported as audited without
		    // querying the machine.
		    if (server.UniqueId == "*") return true;
		    // Cloud providers do not use Windows object access auditing, so they always count as
		    // enabled.
		    if (FileSystem.IsCloudProvider(server.NetBIOSName)) return true;

		    var isManual = false;
			
		    ConfiguredServer configuredServer = null;

            // The configured servers collection is shared with other threads. It is only searched
            // under its lock, and the match is kept for use after the lock is released.
            lock (configuredServersLock)
            {
                foreach (var rule in ConfiguredServers)
                {
                    if (rule.UniqueId != server.UniqueId) continue;
                    if (rule.ManuallyConfigured) isManual = true;

                    configuredServer = rule;

                    break;
                }
            }
            

			bool enabled;

			// Check the audit using the PathManager
			enabled = CheckObjectAccessAudit(server.NetAddress);

            if (configuredServer != null) 
                configuredServer.ObjectAuditEnabled = enabled;

            // A manually configured server counts as audited even when the live check says it is
            // off, because the user monitors the audit policy on it.
            return isManual || enabled;
		}

		/// <summary>
		/// Enables the object access audit
		/// </summary>
		/// <param name="server">Server address</param>
		/// <param name="manual">Whether the object access audit should be monitored manually or handled by File Audit</param>
		/// <returns>True if it was possible to enable the object access audit</returns>
		public bool EnableObjectAccessAudit(ComputerItem server, bool manual)
		{
            ConfiguredServer configured = null;
            var result = false;

			// In manual mode the machine's audit policy is left untouched. The server is recorded
			// as manually handled and scheduled, and the call always succeeds.
			if (manual)
			{
				// This adds the server to the configured list when it is missing, which also gives
				// it a last activity entry.
				configured = this.GetConfiguredServer(server);
				configured.ObjectAuditEnabled = false;
				configured.ManuallyConfigured = true;
				configured.IsScheduled = true;

				result = true;
			}
			else
			{
                result = PathManager.EnableObjectAudit(server.NetAddress);

                // The server is only added to the configured list after the audit policy was
                // really enabled. A failure just logs the native error and returns false.
                if (result)
                {
                    configured = this.GetConfiguredServer(server);
                    configured.ObjectAuditEnabled = true;
                    configured.IsScheduled = true;
                }
                else
                {
                    LogDebug(string.Format("Unable to enable the object audit: Error {0} {1}", PathManager.LastError, PathManager.LastErrorId));
                }
			}

            if (configured != null)
            {
                // A server that already has a last activity timestamp keeps it, so enabling twice
                // does not reset its activity time.
                lock (serverActivitiesLock)
                {
                    var ie = serverActivities.Keys.Contains(configured.UniqueId);
                    if (ie) return result;

                    TraceLog.TraceInformation("Adding {0} server to LastActivities dictionary with value: {1}", server, DateTime.UtcNow);

                    // This only runs for an existing configured server that had no timestamp yet.
                    // A new server already got its timestamp in GetConfiguredServer.
                    serverActivities.Add(configured.UniqueId, DateTime.UtcNow);
                }
            }

			return result;
		}

        /// <summary>
        /// Gets the configured server of the computer, adding it when it is not configured yet
        /// </summary>
        /// <param name="computer">Computer item</param>
        /// <returns>Configured server</returns>
        private ConfiguredServer GetConfiguredServer(ComputerItem computer)
        {
            lock (configuredServersLock)
            {
                // The lookup and the add happen inside one lock, so two concurrent callers cannot
                // both add the same server.
                var existing = FindConfiguredServer(computer);
                if (existing != null) return existing;

                // A cloud provider item is itself a configured server and is stored as is. Any
                // other computer is wrapped in a new ConfiguredServer.
                var configured = computer as CloudProvider ?? new ConfiguredServer(computer);
                configured.IsLicensed = IsServerLicensed(configured.NetBIOSName);
                ConfiguredServers.Add(configured);

                // The activity lock is taken while the servers lock is held. Code that needs both
                // must take them in this same order to avoid a deadlock.
                lock (serverActivitiesLock)
                {
                    TraceLog.TraceInformation("Adding {0} server to LastActivities dictionary with value: {1}", computer, DateTime.UtcNow);

                    // Dictionary.Add throws if the key already exists. This relies on a server
                    // that was not in the configured list also having no activity entry.
                    serverActivities.Add(configured.UniqueId, DateTime.UtcNow);
                }

                return configured;
            }
        }

		/// <summary>
		/// Disables the object access audit
		/// </summary>
		/// <param name="computer">ConfiguredServer object</param>
		public void DisableObjectAccessAudit(ComputerItem computer)
		{
			try
            {
                // If the native disable fails, nothing is changed and the configured entry keeps
                // its enabled and scheduled flags.
                if (!PathManager.DisableObjectAudit(computer.NetAddress)) return;

                // The server stays in the configured list and is only marked disabled and
                // unscheduled. RemoveConfiguredServer takes it out of the list.
                var configured = FindConfiguredServer(computer);
                if (configured == null) return;
                
                configured.ObjectAuditEnabled = false;
                configured.IsScheduled = false;

                lock (serverActivitiesLock)
                {
                    var ie = serverActivities.Keys.Contains(configured.UniqueId);
                    if (!ie) return;

                    TraceLog.TraceInformation("Removing {0} server from LastActivities dictionary", configured.UniqueId);

                    serverActivities.Remove(configured.UniqueId);
                }
			}
			catch (BaseException ex)
			{
				// Windows error 53 means the network path was not found, which is ignored when
				// disabling. Any other error is thrown on to the caller.
				if (ex.WinErrorCode != 53) throw;
				// winerr=Network not found does not matter
			}
		}

		internal void RemoveConfiguredServer(ComputerItem computer)
		{
			ConfiguredServer serverts = null;

			// The server is taken out of the configured list under the servers lock. Its activity
			// entry is then removed under the activity lock, so both locks are never held at once
			// here.
			lock (configuredServersLock)
			{
				serverts = FindConfiguredServer(computer);

				if (serverts != null)
				{
					ConfiguredServers.Remove(serverts);
				}
			}

			if (serverts != null)
			{
				lock (serverActivitiesLock)
				{
					if (serverActivities.Keys.Contains(serverts.UniqueId))
					{
                        TraceLog.TraceInformation("Removing {0} server from LastActivities dictionary", serverts.UniqueId);

                        serverActivities.Remove(serverts.UniqueId);
                    }
				}
			}
		}

        /// <summary>
		/// Checks whether the NTFS audit is configured
        /// Faster version
		/// </summary>
		/// <param name="auditedPath">Checked path</param>
		/// <returns>True if the NTFS audit is configured</returns>
		public bool CheckNtfsAudit(AuditedPath auditedPath)
        {
            // Both Enabled and any partial status count as configured. Only Disabled returns
            // false.
            return CheckNtfsAuditFast(auditedPath) != NtfsAuditStatus.Disabled;

        }

        /// <summary>
        /// Checks whether the NTFS audit is configured
        /// Faster version
        /// </summary>
        /// <param name="auditedPath">Checked path</param>
        /// <returns>NtfsAuditStatus</returns>
        public NtfsAuditStatus CheckNtfsAuditFast(AuditedPath auditedPath)
        {
            bool isInherited;
            return CheckNtfsAuditEx(auditedPath, NtfsAuditCheckLevel.Fast, out isInherited);

        }

        /// <summary>
        /// Checks whether the NTFS audit is configured
        /// The most extensive version
        /// </summary>
        /// <param name="auditedPath">Checked path</param>
        /// <param name="isInherited">If the Audit is inherited</param>
        /// <returns>NtfsAuditStatus</returns>
        public NtfsAuditStatus CheckNtfsAuditEx(AuditedPath auditedPath, out bool isInherited)
        {
            return CheckNtfsAuditEx(auditedPath, NtfsAuditCheckLevel.Deep, out isInherited);
        }

        /// <summary>
        /// Checks whether the NTFS audit is configured
        /// </summary>
        /// <param name="auditedPath">Checked path</param>
        /// <param name="checkLevel">Check level</param>
        /// <param name="isInherited">If the Audit is inherited</param>
        /// <returns>NTFS audit status</returns>
        public NtfsAuditStatus CheckNtfsAuditEx(AuditedPath auditedPath, NtfsAuditCheckLevel checkLevel, out bool isInherited)
		{
            // Cloud providers does not use ntfs audit
            isInherited = true;
		    // Cloud providers return Enabled with isInherited set to true and never touch the
		    // ConfiguredPaths list.
		    if (FileSystem.IsCloudProvider(auditedPath.Server.NetBIOSName)) return NtfsAuditStatus.Enabled;

            ConfiguredPath configuredPath = null;
		    var ntfsAudit = false;
            lock (configuredPathsLock)
            {
                foreach (var rule in ConfiguredPaths)
                {
                    if (rule.UniqueId != auditedPath.UniqueId) continue;

                    configuredPath = rule;

                    // Only a path set to Manual NTFS audit forces the result to Enabled. Other
                    // matches are only kept so their state can be updated after the check.
                    if (rule.NtfsAudit != NtfsAudit.Manual) break;

                    ntfsAudit = true;

                    break;
                }
            }
		    

            // Whole server paths, local path masks and missing paths are never checked on the file
            // system. They are reported as Enabled, and isInherited stays true.
            if (auditedPath.WholeServer ||
				auditedPath.IsLocalPathMask ||
				auditedPath.PathType == AuditedPathType.NotFound)
			{
				// Audit suppress
                return NtfsAuditStatus.Enabled;
			}
            
			var result = PathManager.CheckNtfsAuditEx(
				auditedPath.ServerAddress,
                auditedPath.EffectivePathEx, checkLevel, out isInherited);

            // A Disabled result with a native error set means the check itself failed. It is
            // thrown instead of being reported as audit off.
            if (result == NtfsAuditStatus.Disabled && PathManager.LastError != 0)
            {
                throw new WinException(string.Format(Resources.UnableToCkeckTheNTFSAudit, auditedPath.EffectivePathEx), PathManager.LastError);
            }

		    if (configuredPath != null)
            {
                // The stored state follows the live result. An Enabled result marks a non-manual
                // path as configured. A Disabled result only downgrades a path that was marked Configured,
                // so the Manual, Configuring and Removing states are kept.
                if (result == NtfsAuditStatus.Enabled && configuredPath.NtfsAudit != NtfsAudit.Manual)
                {
                    configuredPath.NtfsAudit = NtfsAudit.Configured;
                }
                else if (result == NtfsAuditStatus.Disabled && configuredPath.NtfsAudit == NtfsAudit.Configured)
                {
                    configuredPath.NtfsAudit = NtfsAudit.NotConfigured;
                }
            }
            
            // A manual path reports Enabled whatever the live check found, and keeps its Manual
            // state.
            return ntfsAudit? NtfsAuditStatus.Enabled : result;
		}

        /// <summary>
        /// Sets the configured paths collection
        /// Updates the ConfiguredPaths UI collection with the file audit status
        /// </summary>
        /// <param name="auditedPath">Audited path</param>
        /// <returns>Configured path</returns>
        public ConfiguredPath SetConfiguredPath(AuditedPath auditedPath)
        {
            lock (configuredPathsLock)
            {
                foreach (var configuredPath in ConfiguredPaths)
                {
                    if (configuredPath.UniqueId != auditedPath.UniqueId) continue;

                    return configuredPath;
                }

                // A path added here starts as Configured. Callers such as ConfigureNtfsAuditEx
                // overwrite this state right away.
                var newConfiguredPath = new ConfiguredPath(auditedPath) {NtfsAudit = NtfsAudit.Configured};
                ConfiguredPaths.Add(newConfiguredPath);

                return newConfiguredPath;
            }
        }

        /// <summary>
        /// Adds NTFS audit entries to the ACL (extended version)
        /// </summary>
        /// <param name="auditedPath">The path that should be audited</param>
        /// <param name="manual">Whether the NTFS audit should be monitored manually or handled by File Audit</param>
        /// <param name="forceInherit">Force applying of inheritance after</param>
        /// <param name="keepNotFileAuditConfig">Keeps an existing not-FileAudit entry</param>
        /// <returns>True if it was possible to add the audit entries</returns>
        public bool ConfigureNtfsAuditEx(AuditedPath auditedPath, bool manual, bool forceInherit, bool keepNotFileAuditConfig = false)
        {
            var configuredPath = SetConfiguredPath(auditedPath);
			var result = false;

			if (manual)
			{
				configuredPath.NtfsAudit = NtfsAudit.Manual;
				result = true;
			}
			else
			{
                // The path is marked Configuring while the native call runs, so other readers can
                // see the work in progress.
                configuredPath.NtfsAudit = NtfsAudit.Configuring;

                result = PathManager.ConfigureNtfsAudit(auditedPath.ServerAddress, auditedPath.EffectivePathEx,
                    keepNotFileAuditConfig);

				// Inheritance is pushed down even when the configuration failed, since the result
				// is checked only after this call.
				if (forceInherit) EnforceNtfsAuditInherit(auditedPath);

                if (result)
                {
                    configuredPath.NtfsAudit = NtfsAudit.Configured;
				}
				else
				{
                    configuredPath.NtfsAudit = NtfsAudit.NotConfigured;

                    LogDebug(string.Format("Unable to configure the NTFS audit: Error {0} {1}", PathManager.LastError, PathManager.LastErrorId));
                }
			}

			return result;
        }

        /// <summary>
        /// Adds NTFS audit entries to the ACL
        /// </summary>
        /// <param name="auditedPath">The path that should be audited</param>
        /// <param name="manual">Whether the NTFS audit should be monitored manually or handled by File Audit</param>
        /// <returns>True if it was possible to add the audit entries</returns>
        public bool ConfigureNtfsAudit(AuditedPath auditedPath, bool manual)
        {
            return ConfigureNtfsAuditEx(auditedPath, manual, false);
        }

		/// <summary>
		/// Adds NTFS audit entries to the ACL asynchronously
		/// </summary>
		/// <param name="auditedPath">The path that should be audited</param>
		/// <param name="operationId">Operation id</param>
		public void ConfigureNtfsAuditAsync(AuditedPath auditedPath, Guid operationId)
		{
			QueueAsyncOperation(new AsyncNtfsConfiguration(this, operationId, fileAuditCallBack, auditedPath, false));
		}

        /// <summary>
        /// Adds NTFS audit entries to the ACL asynchronously
        /// </summary>
        /// <param name="auditedPath">The path that should be audited</param>
        /// <param name="forceInherit">Force applying of inheritance after</param>
        /// <param name="operationId">Operation id</param>
		public void ConfigureNtfsAuditExAsync(AuditedPath auditedPath, bool forceInherit, Guid operationId)
		{
			QueueAsyncOperation(new AsyncNtfsConfiguration(this, operationId, fileAuditCallBack, auditedPath, forceInherit));
		}


		/// <summary>
		/// Removes the NTFS audit entries and adds them again
		/// Can be used to set the audit inheritance
		/// </summary>
		/// <param name="auditedPath">The path that should be audited</param>
		/// <param name="forceInherit">Force applying of inheritance after</param>
		/// <param name="keepNotFileAuditConfig">Keeps an existing not-FileAudit entry</param>
		/// <returns>True if it was possible to add the audit entries</returns>
		public bool ReConfigureNtfsAudit(AuditedPath auditedPath, bool forceInherit, bool keepNotFileAuditConfig = false)
		{
            // The audit entries are removed before being added again. Note that RemoveNTFSAudit
            // drops the path from ConfiguredPaths, and ConfigureNtfsAuditEx then adds it back as a
            // new entry.
            RemoveNTFSAudit(auditedPath, keepNotFileAuditConfig);
			return ConfigureNtfsAuditEx(auditedPath, false, forceInherit, keepNotFileAuditConfig);
		}

		/// <summary>
		/// Removes the NTFS audit entries and adds them again - asynchrnously
		/// Can be used to set the audit inheritance
		/// </summary>
		/// <param name="auditedPath">The path that should be audited</param>
		/// <param name="forceInherit">Force applying of inheritance after</param>
		/// <param name="operationId">Operation id</param>
		public void ReConfigureNtfsAuditAsync(AuditedPath auditedPath, bool forceInherit, Guid operationId)
		{
			QueueAsyncOperation(new AsyncNtfsReconfiguration(this, operationId, fileAuditCallBack, auditedPath, forceInherit));
		}

        
        /// <summary>
        /// Enforces all the current folders and files within the folder to the acl inheritence for the new file audit created entries
		/// </summary>
		/// <param name="auditedPath">The path that should be audited</param>
		/// <returns>Always true</returns> 
        public bool EnforceNtfsAuditInherit(AuditedPath auditedPath)
        {
            // No operation status returned from native method
            PathManager.EnforceNtfsAuditInheritance(auditedPath.ServerAddress, auditedPath.EffectivePathEx);
            // The native call returns no status, so this method always reports success.
            return true;
        }

        private string EnforceNtfsAuditInheritBackground(AuditedPath auditedPath, ScheduledMaintenance scheduledMaintenance)
        {
            var now = DateTime.Now;
            // The expiry time is today at the maintenance window's end time. If the end hour is
            // before the start hour, the window crosses midnight and the expiry moves to tomorrow
            // when today's end time has already passed.
            // For example, 22:00 to 04:00 started at 23:00 expires at 04:00 the next day.
            var expireTime = new DateTime(now.Year, now.Month, now.Day, (int)scheduledMaintenance.EndHour, (int)scheduledMaintenance.EndMinute, 0);
            if (scheduledMaintenance.EndHour < scheduledMaintenance.StartHour && expireTime < now) expireTime = expireTime.AddDays(1);

            // The last checked path is passed in so the background walk can go on from there. The
            // returned string comes straight from the native call.
            return PathManager.EnforceNtfsAuditInheritanceForAutoCheckInBackground(
                    auditedPath.ServerAddress,
                    auditedPath.EffectivePath,
                    scheduledMaintenance.LastAuditCheckPath,
                    expireTime,
                    true);
        }

		/// <summary>
		/// Enforces all the current folders and files within the folder to the acl inheritence for the new file audit created entries
		/// </summary>
		/// <param name="auditedPath">The path that should be audited</param>
		/// <param name="operationId">Operation id</param>
		public void EnforceNtfsAuditInheritAsync(AuditedPath auditedPath, Guid operationId)
		{
			QueueAsyncOperation(new AsyncEnforceNtfsAuditInherit(this, operationId, fileAuditCallBack, auditedPath));
		}

        /// <summary>
        /// Removes the NTFS audit entries from the ACL
        /// </summary>
        /// <param name="auditedPath">The path that should be removed from the acl</param>
        /// <param name="keepNotFileAuditConfig">Should keep an existing not FileAudit access control entry in the ASL</param>
        public void RemoveNTFSAudit(AuditedPath auditedPath, bool keepNotFileAuditConfig = false)
		{
			lock (configuredPathsLock)
			{
				foreach (var configuredPath in ConfiguredPaths)
				{
					if (auditedPath.UniqueId != configuredPath.UniqueId) continue;

					// The path is marked Removing before the slow native call, so status checks
					// made during removal can see that it is being removed.
					configuredPath.NtfsAudit = NtfsAudit.Removing;

					break;
				}
			}

            var result = true;

		    // Only file system path types carry NTFS audit entries. For every other type the
		    // result stays true and the path is just dropped from the list.
		    if (auditedPath.PathType == AuditedPathType.Share || auditedPath.PathType == AuditedPathType.Folder ||
                auditedPath.PathType == AuditedPathType.FileOrFolder || auditedPath.PathType == AuditedPathType.File)
		    {
		        // There is no need to remove it for other path types (Sharepoint, Sharepoint Online, Domain Dfs path and
		        // local computer
                result = PathManager.RemoveNtfsAudit(auditedPath.ServerAddress, auditedPath.EffectivePathEx, keepNotFileAuditConfig);
            }
            
			ConfiguredPath target = null;

			lock (configuredPathsLock)
			{
				//  Delete audit entries from the audited path list
				foreach (var configuredPath in ConfiguredPaths)
				{
					if (auditedPath.UniqueId != configuredPath.UniqueId) continue;

					target = configuredPath;
					break;
				}

			    if (target != null)
				{
					// If removal failed and the path was not disabled, a Removing state is put
					// back to Configured and an exception is thrown, so the path stays in the
					// list.
					if (!result && target.NtfsAudit != NtfsAudit.Disabled)
					{
						if (target.NtfsAudit == NtfsAudit.Removing) target.NtfsAudit = NtfsAudit.Configured;
						throw new Exception(string.Format("Unable to remove the NTFS audit from {1}: Error: {0}", PathManager.LastError, auditedPath.EffectivePathEx));
					}
					
					ConfiguredPaths.Remove(target);
				}
			}
		}

		/// <summary>
		/// Removes the NTFS audit entries from the ACL asynchronously
		/// </summary>
		/// <param name="auditedPath">The path that should be removed from the acl</param>
		/// <param name="operationId">Operation id</param>
		public void RemoveNTFSAuditAsync(AuditedPath auditedPath, Guid operationId)
		{
			QueueAsyncOperation(new AsyncNtfsAuditRemove(this, operationId, fileAuditCallBack, auditedPath));
		}
		#endregion

		#region UI utils
		/// <summary>
		/// Checks whether the tasks of the given kind can be scheduled on the given path
		/// </summary>
		/// <param name="path">UNC path to check</param>
		/// <returns>True if the tasks of the given kind can be scheduled on the given path</returns>
        public bool CheckScheduledReportUncPath(string path)
        {
            // Only UNC paths and paths of this host without a drive letter are accepted, so local
            // drive-letter paths always return false.
            if (!PathEx.IsUnc(path) && path.IndexOf(':') == 1) return false;

            try
            {
                // First, check it in our own security context
                // If it's already fine, skip impersonation, which is a lengthy experience
                if (PathEx.CheckWriteDeletePermissions(path)) return true;
            }
            catch (Exception ex)
            {
                TraceLog.TraceWarning("Exception checking Write/Delete permissions in path {0}. Exception: {1}", path, ex.Message);
            }

            // The second check runs as the service account for the server in the path. This is the
            // account the scheduled tasks use, so a folder writable only by that account still
            // passes.
            try
            {
                // If it's not fine (i.e. File Audit server does not have access to this folder, but FileAudit tasks will run as this user), check the folder in File Audit user context
                using (new ImpersonateEngine(PathEx.GetServerFromUnc(path)))
                    if (PathEx.CheckWriteDeletePermissions(path)) return true;
            }
            catch (Exception ex)
            {
                TraceLog.TraceWarning("Exception checking Write/Delete permissions as impersonated in path {0}. Exception: {1}", path, ex.Message);
            }

            return false;
        }

		/// <summary>
		/// Gets whether the server is scheduled
		/// </summary>
		/// <param name="serverName">Server name</param>
		/// <returns>True if the server is scheduled</returns>
		public bool IsServerScheduled(string serverName)
		{
		    // A null, empty or "*" name means all servers, which always count as scheduled.
		    if (string.IsNullOrEmpty(serverName) || serverName == "*") return true;

			// ScheduledServers is read here without any lock, unlike ConfiguredServers in the
			// methods that follow.
			foreach (var rule in ScheduledServers)
			{
			    if (rule.UniqueId == serverName) return true;
			}
			
            return false;
		}

		/// <summary>
		/// Gets whether the server is scheduled
		/// </summary>
		/// <param name="server">Computer item</param>
		/// <returns>True if the server is scheduled</returns>
		public bool IsServerScheduled(ComputerItem server)
		{
            return IsServerScheduled(server.UniqueId);
        }

		/// <summary>
		/// Gets whether the server is configured
		/// </summary>
		/// <param name="serverName">Server name</param>
		/// <returns>True if the server is configured</returns>
		public bool IsServerConfigured(string serverName)
		{
            // A null, empty or "*" name counts as configured, in the same way as the scheduled
            // check.
            if (string.IsNullOrEmpty(serverName) || serverName == "*") return true;

            lock (configuredServersLock)
            {
                foreach (var rule in ConfiguredServers)
                {
                    if (rule.UniqueId == serverName) return true;
                }
            }

            return false;
		}

		/// <summary>
		/// Gets whether the server is configured
		/// </summary>
		/// <param name="server">Computer item</param>
		/// <returns>True if the server is configured</returns>
		public bool IsServerConfigured(ComputerItem server)
		{
            return IsServerConfigured(server.UniqueId);
        }

		/// <summary>
		/// Sends notifications using all the configured rules and the given access event
		/// </summary>
		/// <param name="monitorRule">Monitor rule</param>
		/// <param name="accessEvent">Access event that holds arguments for the notifications</param>
		private void SendNotification(MonitorRule monitorRule, BaseEvent accessEvent)
		{
		    // A rule may return null from ProcessAccessEvent to mean that no email is sent this
		    // time.
		    if (accessEvent == null) return;

		    // A rule with no recipients sends nothing, and no email object is built for it.
		    if (monitorRule.Recipients.Count == 0) return;
                        
            var email = ObtaTia.DocumentConfigurations.DocumentConfigurations.Email.CreateEmail(options.SmtpSettings);
            // The subject and body are built by expanding the rule's templates with the event's
            // values.
            email.Subject = accessEvent.ToString(monitorRule.MailSubjectTemplate);
            email.Body = accessEvent.ToString(monitorRule.MailBodyTemplate);
            email.From = options.SmtpSettings.GetSender();
            var recipients = new List<EmailAddress>();
            foreach (var recipient in monitorRule.Recipients)
            {
                recipients.Add(new EmailAddress(recipient.DisplayName, recipient.Address));
            }
            email.To = recipients.ToArray();


            SendAsync(email);
        }


		/// <summary>
		/// Queues the email message on the mail pool, or sends it directly when there is no pool
		/// </summary>
		/// <param name="email">Email message</param>
		private void SendAsync(IEmail email)
		{
            // When there is a mail pool, sending is queued on it so the caller is not blocked by
            // SMTP. Without a pool, the email is sent on the calling thread.
            if (mailThreadPool != null)
            {
                mailThreadPool.Produce(email);
            }
            else
            {
                email.Send();
            }
		}


		/// <summary>
		/// Sends email notifications for the given access event
		/// </summary>
		/// <param name="accessEvent">Event data</param>
		public void SendNotifications(AccessEvent accessEvent)
		{
			try
			{
				// Get the list of rules for this function (creates a copy of the list because the rules must be performed outside the lock)
				var rulesForAccessEvent = new List<MonitorRule>();

				// Matching rules are copied out under the rules lock, and the emails are sent
				// after it is released, so slow SMTP never holds the lock.
				lock (objMonitorRules)
				{
					foreach (var rule in monitorRules)
					{
						if (rule.Disabled) continue;
						if (rule.Validate(accessEvent))
							rulesForAccessEvent.Add(rule);
					}
				}

				// Process the access event in all the rules
				foreach (var monitorRule in rulesForAccessEvent)
				{
                    // ProcessAccessEvent runs for every matching rule. A null event it returns
                    // means no email is sent.
                    SendNotification(monitorRule, monitorRule.ProcessAccessEvent(accessEvent, this));
				}
			}
			catch (Exception e)
			{
                // Any failure is only traced, so one bad rule or SMTP error never reaches the
                // event pipeline. The rules after a failing one are skipped as well.
                TraceLog.TraceError("Unable to send notifications: {0}", e);
            }
        }

        private string GetAceChangesPrincipal(AceChangesTranslator aceChangesTranslator, AccessEvent accessEvent)
        {
            var processPrincipal = aceChangesTranslator.Principal;
            // A SID that starts with S-1-5-5- is a logon session SID. It is labelled as such
            // because it cannot be resolved to a name.
            if (aceChangesTranslator.Principal.StartsWith(@"S-1-5-5-"))
                processPrincipal = aceChangesTranslator.Principal + " (Logon Session)";
            return processPrincipal;
        }

        /// <summary>
        /// Parses a complex access event with ACL changes
        /// </summary>
        /// <param name="accessEvent">Access event</param>
        /// <returns>Token value for the string</returns>
		private string GetStringForPermissions(AccessEvent accessEvent)
        {
            // Prepare the necessary variables
            var result = new StringBuilder();

            var sdChanges = new SecurityDescriptorChangesTranslator(accessEvent);
            // Retrieve counts of each type of modification (addition, removal, modification)
            var addCount = sdChanges.Aces.Count(a => a.ModificationType == AceChangesTranslator.ModificationTypeEnum.Added);
            var remCount = sdChanges.Aces.Count(a => a.ModificationType == AceChangesTranslator.ModificationTypeEnum.Removed);
            var modCount = sdChanges.Aces.Count(a => a.ModificationType == AceChangesTranslator.ModificationTypeEnum.Modified);

            // If there are changes to the ACL
            var permissionallyRelevantModificationsDescription = new List<string>();
            // Only nonzero counts are listed. For example, 2 additions and 1 modification give "2
            // added, 1 modified".
            if (addCount > 0)
                permissionallyRelevantModificationsDescription.Add(addCount + " added");
            if (remCount > 0)
                permissionallyRelevantModificationsDescription.Add(remCount + " removed");
            if (modCount > 0)
                permissionallyRelevantModificationsDescription.Add(modCount + " modified");

            // An event with no ACE changes produces an empty string, so no permissions text is
            // added to the alert.
            if (sdChanges.Aces.Count != 0)
            {
                // Write event title and modification type count
                result.Append(string.Join(", ", permissionallyRelevantModificationsDescription) + "\n");

                // Go through all the ACEs
                for (var i = 0; i < sdChanges.Aces.Count; i++)
                {
                    // Get the ace
                    var ace = sdChanges.Aces[i];

                    // There is a blank line between ACE blocks, but none before the first one.
                    if (i != 0)
                        result.Append("\n");

                    // Get the PRINCIPAL and the ACE modification type
                    result.Append("\n>>>> Ace[" + i.ToString() + "] (" + ace.ModificationType.ToString() +
                                  ") <<<<\n" +
                                  "PRINCIPAL: " + ace.Principal);

                    // For an added ACE only its new values are shown, and for a removed ACE only
                    // its old values, since it has no other side.
                    if ((ace.ModificationType == AceChangesTranslator.ModificationTypeEnum.Removed) ||
                        (ace.ModificationType == AceChangesTranslator.ModificationTypeEnum.Added))
                    {
                        if (ace.AccessType.IsModified)
                        {
                            result.Append("\nTYPE: ");

                            // Add the access type modification
                            if (ace.ModificationType == AceChangesTranslator.ModificationTypeEnum.Removed)
                                result.Append(ace.AccessType.Old);
                            else if (ace.ModificationType == AceChangesTranslator.ModificationTypeEnum.Added)
                                result.Append(ace.AccessType.New);
                        }

                        if (ace.AccessRights.IsModified)
                        {
                            result.Append("\nACCESS RIGHTS: ");

                            // Add the permission modification
                            if (ace.ModificationType == AceChangesTranslator.ModificationTypeEnum.Removed)
                                result.Append(string.Join(", ", ace.AccessRights.Old));
                            else if (ace.ModificationType == AceChangesTranslator.ModificationTypeEnum.Added)
                                result.Append(string.Join(", ", ace.AccessRights.New));
                        }

                        if (ace.Inheritance.IsApplyToModified)
                        {
                            result.Append("\nINHERITANCE: ");

                            if (ace.ModificationType == AceChangesTranslator.ModificationTypeEnum.Removed)
                            {
                                result.Append(ace.Inheritance.OldApplyTo);
                            }
                            else if (ace.ModificationType == AceChangesTranslator.ModificationTypeEnum.Added)
                            {
                                result.Append(ace.Inheritance.NewApplyTo);
                            }
                        }
                    }
                    else if (ace.ModificationType == AceChangesTranslator.ModificationTypeEnum.Modified)
                    {

                        if (ace.AccessType.IsModified)
                        {
                            // A changed access type is shown as old to new, in upper case, for
                            // example "TYPE: changed from ALLOW to DENY".
                            result.Append("\nTYPE: changed from " + ace.AccessType.Old.ToUpper() + " to " +
                                          ace.AccessType.New.ToUpper());
                        }

                        if (ace.AccessRights.IsModified)
                        {
                            result.Append("\nACCESS RIGHTS: ");

                            var oldPermissions = string.Join(", ", ace.AccessRights.Old);
                            var newPermissions = string.Join(", ", ace.AccessRights.New);

                            // Check what has been changed, and if it's not empty, add it to the output
                            if (oldPermissions != string.Empty)
                                result.Append("\n   -  OLD: " + oldPermissions);
                            if (newPermissions != string.Empty)
                                result.Append("\n   -  NEW: " + newPermissions);
                        }

                        if (ace.Inheritance.IsApplyToModified)
                        {
                            result.Append("\nINHERITANCE: " + "\n   -  OLD: " + ace.Inheritance.OldApplyTo +
                                          "\n   -  NEW: " + ace.Inheritance.NewApplyTo);
                        }
                    }
                }
            }
            else
            {
                return string.Empty;
            }

            return result.ToString();
        }

        /// <summary>
        /// Parses a complex access event with ownership changes
        /// </summary>
        /// <param name="accessEvent">Access event</param>
        /// <returns>Token value for the string</returns>
		private string GetStringForOwnershipChange(AccessEvent accessEvent)
        {
            // Prepare the necessary variables
            var result = new StringBuilder();

            var sdChanges = new SecurityDescriptorChangesTranslator(accessEvent);
            var oldOwner = sdChanges.OldOwner;
            var newOwner = sdChanges.NewOwner;

            // An event whose owner did not change gives an empty string.
            if (oldOwner != newOwner)
            {
                result.Append("Ownership changes: \n");
                result.Append(" - Old owner was: " + oldOwner + "\n");
                result.Append(" - New owner is: " + newOwner + "\n");
            }
            else
            {
                return string.Empty;
            }

            return result.ToString();
        }

        /// <summary>
        /// Retrieves the new owner in a Take Ownership action
        /// </summary>
        /// <param name="accessEvent">Access event</param>
        /// <returns>The new owner, or an empty string</returns>
        private string GetNewOwnerForTakeOwnership(AccessEvent accessEvent)
        {
            // Retrieves the new owner, and if it is null or empty, returns an empty string
            var sdChanges = new SecurityDescriptorChangesTranslator(accessEvent);
            // Both null and empty become an empty string, so callers never get null.
            if (sdChanges.NewOwner == null || sdChanges.NewOwner == string.Empty)
                return string.Empty;
            else
                return sdChanges.NewOwner;
        }

        /// <summary>
        /// Gets the new file/folder path after a rename operation
        /// </summary>
        /// <param name="accessEvent">Access event</param>
        /// <returns>Token value for the string</returns>
        private string GetNewEntityName(AccessEvent accessEvent)
        {
            if (accessEvent.AccessType == AccessType.Renamed)
            {
                var result = new StringBuilder();
                // Only files and folders get a new path line. A rename of any other object type
                // gives an empty string.
                if (accessEvent.ObjectType == FileSystemObjectType.File)
                    result.Append("The new file path is: ");
                else if (accessEvent.ObjectType == FileSystemObjectType.Folder)
                    result.Append("The new folder path is: ");
                else
                    return string.Empty;
                result.Append(accessEvent.NewFileName);
                return result.ToString();
            }
            return string.Empty;
        }

        #endregion

        #region Alerts

        /// <summary>
        /// Get a list of all the alerts in the File audit database.
        /// </summary>
        public List<Alert> Alerts
        {
            get
            {
                // The whole alert table is read again on every get. There is no caching across
                // calls.
                FillDataTable query = new FillDataTable(GetDbConnectionEx(null), "SELECT * FROM FA_Alert");

                // The same list instance is cleared and refilled on every get, so a list returned
                // earlier changes when the property is read again.
                alerts.Clear();

                foreach (DataRow da in query.Rows)
                {
                    alerts.Add(new Alert().FromRow(da));
                }

                return alerts;
            }
        }

        #endregion
    }
}
