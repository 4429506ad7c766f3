/*
 * Runs a one-shot diagnostic report against an audit service reached through IFileAudit, and
 * writes every result to Trace, echoed to the console. Run calls the section loggers in a fixed
 * order: system, application and license, database, options, configured folders, configured
 * servers, then cloud providers. Most sections catch their own exceptions so that one failing
 * check does not stop the others. Many sections end with TestConnection, which pings the service
 * and asks DiagnosticManager for a new connection if the channel has faulted. _FileAudit is shared
 * state: whenever any handler reconnects, every later call uses the replacement proxy.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using ObtaTia.FileAccessLibrary;
using MonitorRules = ObtaTia.FileAuditAPI.MonitorRules;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.ADServices;
using ObtaTia.FileAuditAPI.Web.Msp;
using ObtaTia.DocumentLibrary;
using ObtaTia.FileAuditAPI.DocumentConfigurations;
using System.Linq;
using System.Management;
using ObtaTia.Base;
using System.ServiceModel;
using System.Reflection;
using System.Threading;
using NativeLibrary;

namespace FileAuditCmd
{
    internal class Diagnostics
    {
        /// <summary>
        /// Service proxy used by every section. Reconnect handlers and TestConnection overwrite it,
        /// so a section that runs after a failure talks to the new channel.
        /// </summary>
        private IFileAudit _FileAudit;
        /// <summary>
        /// Set to true after the AD service thread is started. It is cleared only by OnEndADQuery,
        /// and LogActiveDirectoryServices spins until that happens.
        /// </summary>
        bool _isADRunning;
        /// <summary>
        /// Source of replacement proxies through Connect after communication, timeout or contract
        /// errors. The constructor sets it from its argument.
        /// </summary>
        DiagnosticManager _DiagnosticManager = new DiagnosticManager();

        public Diagnostics(IFileAudit fileAudit, DiagnosticManager diagnosticManager) {
            _FileAudit = fileAudit;
            _DiagnosticManager = diagnosticManager;
        }

        /// <summary>
        /// Entry point. The section order is fixed, and the same proxy is carried from one section
        /// to the next, including any reconnects.
        /// </summary>
        public void Run() {
            // The listener is added before the header is written, so all later Trace output,
            // including the header, reaches it.
            Trace.Listeners.Add(new ConsoleTraceListenerEx());
            Trace.WriteLine("FileAudit Diagnostics Tool - Copyright IS Decisions 2019\r\n");
            // These two setup calls sit outside the try. If either one throws, Run exits before
            // any section is logged.
            Connection.LoadPasswords();
            PathManager.SetSecurityNamePrivilege();

            // The catch below only sees exceptions that a section lets escape. Once one escapes,
            // every section after it in this list is skipped.
            try {
                LogSystemInformation();
                LogApplicationInformation();
                LogDatabaseInformation();
                LogOptions();
                LogConfiguredOnPremiseFoldersInformation();
                LogConfiguredOnPremiseServersInformation();
                LogConfiguredCloudProvidersInformation();
            } catch(Exception e) {
                TraceLog.TraceError("{0}: {1}{2}{3}", e.GetType().Name, e.Message, Environment.NewLine, e);
            }
        }

        /// <summary>
        /// For each configured server, this logs its configuration flags, audit policy checks,
        /// security log statistics and seven-day event figures. It then optionally triggers a scan,
        /// and keeps going when one server fails.
        /// </summary>
        void LogConfiguredOnPremiseServersInformation() {
            Trace.WriteLine("\r\n\r\n------------------------------------------------------------------");
            Trace.WriteLine("*********************** Configured Servers ***********************");
            Trace.WriteLine("------------------------------------------------------------------");

            try {
                // Each server has its own try, so one unreachable server does not stop the loop.
                // The outer try only covers failures while enumerating OnPremiseServers.
                foreach(ConfiguredServer server in _FileAudit.OnPremiseServers) {
                    try {
                        string text = string.Format("Server '{1}'{0}Licensed = {2}{0}Monitored = {3}{0}Audit Enabled = {4}{0}Audit Manually Configured = {5}{0}", Environment.NewLine,
                                                    server.NetBIOSName,
                                                    server.IsLicensed,
                                                    server.IsScheduled,
                                                    server.ObjectAuditEnabled,
                                                    server.ManuallyConfigured);
                        // The object access audit check is run remotely against the server's
                        // network address.
                        text += string.Format("Checking object access audit... {0}{1}",
                                              PathManager.CheckObjectAudit(server.NetAddress) ? "Audit is enabled." : "Audit is disabled.", Environment.NewLine);

                        // The advanced audit check takes no address. It is therefore only run when
                        // the server's NetBIOS name equals the local machine name, which means it
                        // describes this computer.
                        if (server.NetBIOSName == Environment.MachineName) {
                            text += string.Format("Checking advanced object access audit... {0}{1}", PathManager.CheckObjectAuditAdvanced() ? "Advanced audit is enabled." : "Advanced audit is disabled.", Environment.NewLine);
                        }

                        text += string.Format("{0}", Environment.NewLine);

                        // Everything inside the using runs under the impersonation created for
                        // this server: the security log reads, the statistics and the event
                        // queries. The scan further down runs after the impersonation is disposed.
                        using(new ImpersonateEngine(server.NetAddress)) {
                            // This is -1 when the Security log cannot be found or read, and it is
                            // printed as-is under "Max Size".
                            long maxSize = GetSecurityLogMaxSize(server);
                            int evtCount = 0;
                            DateTime oldestTimeWritten = DateTime.MinValue;
                            DateTime youngestTimeWritten = DateTime.MinValue;
                            bool logFull = false;
                            bool logCorrupted = false;

                            PathManager.GetSecurityLogInformation(server.NetAddress, ref evtCount, ref oldestTimeWritten, ref youngestTimeWritten, ref logFull, ref logCorrupted);
                            // The recycling time is the span from the oldest event still in the
                            // log up to now. Example: oldest event 2 days ago gives 48 hours,
                            // which is 172800 seconds. With 172800 events, the average rate
                            // printed below is 1 evt/s.
                            TimeSpan recyclingTime = DateTime.Now - oldestTimeWritten;

                            // The rate divides the event count by the recycling time in seconds.
                            // If the oldest time stays at DateTime.MinValue, the span is enormous
                            // and the rate comes out close to zero.
                            text += string.Format("Security Log{0}Oldest event: {1}{0}More recent event: {2}{0}Number of events: {3}{0}Is Full: {4}{0}Recycling Time: {5}{0}Average event rate: {6} evt/s{0}Max Size: {7}MB{0}",
                                                     Environment.NewLine,
                                                     oldestTimeWritten, youngestTimeWritten, evtCount, logFull, recyclingTime, evtCount / recyclingTime.TotalSeconds, maxSize);
                            TraceLog.TraceInformation(text);

                            // A possibly corrupted log only produces a warning. The connection
                            // test and event queries still run.
                            if(logCorrupted) {
                                TraceLog.TraceWarning("The security log may be corrupted! Rebooting the server generally solves the issue.");
                            }

                            // The channel is checked before the service queries below, so a
                            // faulted proxy is replaced before they use it.
                            TestConnection();

                            // One filter is shared by the statistics, count and retrieval calls:
                            // events under the server's UNC root from the last 7 days, both
                            // accepted and refused, of every access type.
                            AccessEventFilter eventFilter = new AccessEventFilter() {
                                PathFilters = new List<AuditedPath> {
                                    new AuditedPath(@"\\" + server.NetAddress)
                                },
                                FromDaysFromToday = 7,
                                AccessStatus = ObtaTia.FileAuditAPI.MonitorRules.AccessStatus.Accepted | ObtaTia.FileAuditAPI.MonitorRules.AccessStatus.Refused,
                                AccessTypes = ObtaTia.FileAuditAPI.MonitorRules.AccessTypeFilter.All
                            };

                            #region Server Events Statistics
                            try {
                                // This reassigns text, replacing the server summary that was
                                // already logged above. If the call throws, text still holds that
                                // summary, and it is logged again together with the seven-day
                                // figures.
                                var events = _FileAudit.GetPartialStatistics(eventFilter, "FileName", '\\', 10000);
                                text = "Accesses per drive" + Environment.NewLine;

                                // Each key/value pair from the statistics is printed as a drive
                                // and its access count.
                                foreach(var stat in events) {
                                    text += string.Format("Drive {0} {1} accesses{2}", stat.Key, stat.Value, Environment.NewLine);
                                }
                            } catch(Exception e) {
                                TraceLog.TraceError("Unable to get audited drive list: {0}", e);
                            }
                            #endregion

                            #region Last 7 days
                            // The count and the retrieved events come from separate calls. The
                            // retrieval reports through reachLimit7 whether it stopped at a limit,
                            // so the retrieved length can be smaller than the count.
                            int eventCount7 = _FileAudit.GetEventCount(eventFilter);
                            text += string.Format("Event count since 7 days: {0}{1}", eventCount7, Environment.NewLine);

                            bool reachLimit7 = false;
                            AccessEvent[] accessEvents7 = _FileAudit.GetAccessEvents(eventFilter, out reachLimit7);
                            text += string.Format("Retrieved events since 7 days: {0} (limit {1}reached)", accessEvents7.Length, (reachLimit7 ? string.Empty : "not "));

                            TraceLog.TraceInformation(text);
                            #endregion
                        }

                        // A scan is only requested when the license check passes and the server is
                        // scheduled. It runs after the impersonation has ended.
                        if(_FileAudit.IsLicenseOk && server.IsScheduled) {
                            TraceLog.TraceInformation("Scanning {0}", server.NetAddress);
                            _FileAudit.Scan(new[] { server.NetAddress });
                            TraceLog.TraceInformation("Scan done for {0}", server.NetAddress);
                        }
                    } catch(CommunicationObjectFaultedException e) {
                        _FileAudit = _DiagnosticManager.Connect();
                        TraceLog.TraceError("CommunicationObjectFaultedException when analyzing {0}: {1}{2}{3}", server.NetBIOSName, e.Message, Environment.NewLine, e);
                    } catch(TimeoutException e) {
                        _FileAudit = _DiagnosticManager.Connect();
                        TraceLog.TraceError("TimeoutException when analyzing {0}: {1}{2}{3}", server.NetBIOSName, e.Message, Environment.NewLine, e);
                    } catch (InvalidMessageContractException e) {
                        _FileAudit = _DiagnosticManager.Connect();
                        TraceLog.TraceError("InvalidMessageContractException when analyzing {0}: {1}{2}{3}", server.NetBIOSName, e.Message, Environment.NewLine, e);
                    } catch (Exception e) {
                        TraceLog.TraceError("{0} when analyzing {1}: {2}{3}{4}", e.GetType().Name, server.NetBIOSName, e.Message, Environment.NewLine, e);
                    }

                    // The separator is written after every server, whether the analysis succeeded
                    // or failed.
                    Trace.WriteLine("------------------------------" + Environment.NewLine);
                }
            } catch(Exception e) {
                TraceLog.TraceError("{0}: {1}{2}{3}", e.GetType().Name, e.Message, Environment.NewLine, e);
            }
        }

        /// <summary>
        /// Logs the cloud account state, then each cloud provider's subscription state and
        /// seven-day event figures. All provider text is gathered into one string and logged once
        /// at the end.
        /// </summary>
        void LogConfiguredCloudProvidersInformation() {
            Trace.WriteLine("\r\n\r\n------------------------------------------------------------------");
            Trace.WriteLine("*********************** Cloud Providers ***********************");
            Trace.WriteLine("------------------------------------------------------------------");

            try {
                // Judging by the format below, Item1 is printed as the connection identifier,
                // Item2 as the installation ID, and Item3 as the nullable connected flag.
                Tuple<string, string, bool?> cloudAccount = _FileAudit.GetCloudAccount();
                // With no account, only a single "No Cloud account existing." line starts the
                // text, and every provider is then reported as undetermined.
                string text = cloudAccount != null ? string.Format("{3}Connection identifier: {0}{3}Is Connected: {1}{3}Installation ID: {2}{3}{3}", cloudAccount.Item1, cloudAccount.Item3, cloudAccount.Item2, Environment.NewLine) : string.Format("{0}No Cloud account existing.", Environment.NewLine);

                foreach (CloudProvider cloudProvider in _FileAudit.CloudProviders) {
                    try {
                        // A null connected flag counts as false. Example: an account with Item3
                        // null makes every provider show "Undetermined (disconnected)".
                        var isConnected = cloudAccount != null && cloudAccount.Item3.GetValueOrDefault();
                        text += string.Format("Provider: {1}{0}Subscribed = {2}{0}", Environment.NewLine, cloudProvider.NetBIOSName, isConnected ? "True" : "Undetermined (disconnected)");
                        // The filter matches every path under the provider name through the "*"
                        // pattern, over 7 days, accepted and refused, all access types.
                        AccessEventFilter eventFilter = new AccessEventFilter() {
                            PathFilters = new List<AuditedPath>
                                               {
                                                   new AuditedPath(cloudProvider.NetBIOSName, @"*")
                                               },
                            FromDaysFromToday = 7,
                            AccessStatus = MonitorRules.AccessStatus.Accepted | MonitorRules.AccessStatus.Refused,
                            AccessTypes = MonitorRules.AccessTypeFilter.All
                        };

                        int eventCount7 = _FileAudit.GetEventCount(eventFilter);
                        text += string.Format("Event count since 7 days: {0}{1}", eventCount7, Environment.NewLine);

                        bool reachLimit7 = false;
                        AccessEvent[] accessEvents7 = _FileAudit.GetAccessEvents(eventFilter, out reachLimit7);
                        // The double newline separates one provider's block from the next in the
                        // single combined log entry.
                        text += string.Format("Retrieved events since 7 days: {0} (limit {1}reached){2}{2}", accessEvents7.Length, (reachLimit7 ? string.Empty : "not "), Environment.NewLine);
                    } catch (CommunicationObjectFaultedException e) {
                        _FileAudit = _DiagnosticManager.Connect();
                        TraceLog.TraceError("CommunicationObjectFaultedException when analyzing {0}: {1}{2}{3}", cloudProvider.NetBIOSName, e.Message, Environment.NewLine, e);
                    } catch (TimeoutException e) {
                        _FileAudit = _DiagnosticManager.Connect();
                        TraceLog.TraceError("TimeoutException when analyzing {0}: {1}{2}{3}", cloudProvider.NetBIOSName, e.Message, Environment.NewLine, e);
                    } catch (InvalidMessageContractException e) {
                        _FileAudit = _DiagnosticManager.Connect();
                        TraceLog.TraceError("InvalidMessageContractException when analyzing {0}: {1}{2}{3}", cloudProvider.NetBIOSName, e.Message, Environment.NewLine, e);
                    } catch (Exception e) {
                        TraceLog.TraceError("{0} when analyzing {1}: {2}{3}{4}", e.GetType().Name, cloudProvider.NetBIOSName, e.Message, Environment.NewLine, e);
                    }
                }

                TraceLog.TraceInformation(text);
            } catch (Exception e) {
                TraceLog.TraceError("{0}: {1}{2}{3}", e.GetType().Name, e.Message, Environment.NewLine, e);
            }
        }

        /// <summary>
        /// Finds the Security log among the event logs on the server's address and converts its
        /// maximum size from KB to MB with integer division. Example: 20480 KB gives 20 and 1500 KB
        /// gives 1. No match, more than one match (SingleOrDefault throws) or any other error
        /// returns -1.
        /// </summary>
        long GetSecurityLogMaxSize(ConfiguredServer configuredServer) {
            try {
                EventLog eventLog = EventLog.GetEventLogs(configuredServer.NetAddress).Where(evtLog => evtLog.LogDisplayName == "Security").SingleOrDefault();

                if(eventLog != null) {
                    return eventLog.MaximumKilobytes / 1024;
                }
            } catch(Exception e) {
                TraceLog.TraceError("{0} when retrieving {1} Security EventLog max size: {2}{3}{4}", e.GetType().Name, configuredServer.NetBIOSName, e.Message, Environment.NewLine, e);
            }

            return -1;
        }

        /// <summary>
        /// Groups the configured paths by server name in a SortedList, so servers are reported in
        /// sorted order. Then, for each path, it logs its settings and seven-day event figures and
        /// checks NTFS auditing at its root.
        /// </summary>
        void LogConfiguredOnPremiseFoldersInformation() {
            SortedList<string, List<ConfiguredPath>> nasPaths = new SortedList<string, List<ConfiguredPath>>();

            // This enumeration is outside any try. An exception here escapes to Run and skips the
            // remaining sections.
            foreach(ConfiguredPath path in _FileAudit.OnPremisePaths) {
                List<ConfiguredPath> paths;

                // On the first path for a server, an empty list is created and stored. Later paths
                // with the same ServerName are appended to it.
                if(!nasPaths.TryGetValue(path.ServerName, out paths)) {
                    paths = new List<ConfiguredPath>();
                    nasPaths[path.ServerName] = paths;
                }

                paths.Add(path);
            }

            Trace.WriteLine("\r\n\r\n------------------------------------------------------------------");
            Trace.WriteLine("************************ Configured Paths ************************");
            string text = string.Empty;

            foreach(KeyValuePair<string, List<ConfiguredPath>> entry in nasPaths) {
                Trace.WriteLine("------------------------------------------------------------------");
                TraceLog.TraceInformation("Configured paths for {0}", entry.Key);
                Trace.WriteLine("-----------------------------------------------------------------");

                // There is one try per server. A failure on one path abandons the rest of that
                // server's paths, and the loop continues with the next server.
                try {
                    foreach(ConfiguredPath path in entry.Value) {
                        // Impersonation targets the path's own ServerAddress, not the grouping
                        // key.
                        using(new ImpersonateEngine(path.ServerAddress)) {
                            text = string.Format("{1} '{2}'{0}UNC Path: {3}{0}Admin Path: {4}{0}Audit is {5}{0}", Environment.NewLine, path.PathType,
                            path.LocalPath, path.EffectivePath, path.AdminPath, path.NtfsAudit);

                            // The configured path object itself is passed as the audited path
                            // filter, so events are limited to that path.
                            AccessEventFilter eventFilter = new AccessEventFilter() {
                                PathFilters = new List<AuditedPath> {
                                    path
                                },
                                FromDaysFromToday = 7,
                                AccessStatus = ObtaTia.FileAuditAPI.MonitorRules.AccessStatus.Accepted | ObtaTia.FileAuditAPI.MonitorRules.AccessStatus.Refused,
                                AccessTypes = ObtaTia.FileAuditAPI.MonitorRules.AccessTypeFilter.All
                            };

                            int eventCount7 = _FileAudit.GetEventCount(eventFilter);
                            text += string.Format("Events count since 7 days: {1}{0}", Environment.NewLine, eventCount7);

                            bool reachLimit7 = false;
                            AccessEvent[] accessEvents7 = _FileAudit.GetAccessEvents(eventFilter, out reachLimit7);
                            // The count and the retrieval result are logged together as one entry
                            // for the path.
                            TraceLog.TraceInformation(text + string.Format("Retrieved events since 7 days: {1} (limit {2}reached){0}", Environment.NewLine, accessEvents7.Length, reachLimit7 ? string.Empty : "not "));

                            // Only a thrown exception from the NTFS check is reported here. Its
                            // return value and bPartialCheck are not logged.
                            try {
                                bool bPartialCheck;

                                PathManager.CheckNtfsAuditEx(path.ServerAddress, path.AdminPath, NtfsAuditCheckLevel.RootOnly, out bPartialCheck);
                            } catch(Exception e) {
                                TraceLog.TraceError("Unable to check NTFS audit of {1}{0} ({2} exception: {3})", Environment.NewLine, path.AdminPath, e.GetType().ToString(), e);
                            }
                        }

                        // The channel is checked after each path, outside the impersonation scope.
                        TestConnection();
                        Trace.WriteLine("---------------------------------");
                    }
                } catch (CommunicationObjectFaultedException e) {
                    _FileAudit = _DiagnosticManager.Connect();
                    TraceLog.TraceError("CommunicationObjectFaultedException when analyzing {0}: {1}{2}{3}", entry.Key, e.Message, Environment.NewLine, e);
                } catch(Exception e) {
                    TraceLog.TraceError("{0} when analyzing {1}: {2}{3}{4}", e.GetType().Name, entry.Key, e.Message, Environment.NewLine, e);
                }
            }
        }

        /// <summary>
        /// Logs database size and activity figures, and writes two CSV files with the users seen on
        /// servers and on cloud providers within the licensing window.
        /// </summary>
        void LogDatabaseInformation() {
            try {
                // The connection settings are read once and reused both for the report text and
                // for the direct distinct-user queries below.
                DatabaseConnectionSettings databaseConnectionSettings = _FileAudit.SyncDatabaseConnectionSettings.DatabaseConnectionSettings;
                DatabaseInformation dbInfo = _FileAudit.GetDatabaseInformation(true);

                string text = string.Format("Database information{0}Records: {1}{0}First event: {2}{0}Last event: {3}{0}Size: {4}{0}Provider: {5}{0}Connection string: {6}{0}",
                                            Environment.NewLine,
                                            dbInfo.RecordCount,
                                            dbInfo.FirstEvent,
                                            dbInfo.LastEvent,
                                            dbInfo.DatabaseSizeText,
                                            databaseConnectionSettings.DatabaseProvider,
                                            databaseConnectionSettings.ConnectionString);

                AccessEventFilter eventFilter7 = new AccessEventFilter() {
                    FromDaysFromToday = 7,
                    AccessStatus = MonitorRules.AccessStatus.Accepted | MonitorRules.AccessStatus.Refused,
                    AccessTypes = MonitorRules.AccessTypeFilter.All
                };

                // The average divides by the number of seconds in 7 days, 604800. Example: 604800
                // events give 1 evt/s.
                int eventCount = _FileAudit.GetEventCount(eventFilter7);
                text += string.Format("Events since 7 days in the database: {1}{0}Average event rate: {2} evt/s{0}", Environment.NewLine, eventCount, eventCount/((double)7*24*60*60));          //7 days * 24 hours * 60 mins * 60 sec

                // Log running active users
                AccessEventFilter eventFilter365 = new AccessEventFilter() {
                    FromDaysFromToday = 365,
                    AccessStatus = MonitorRules.AccessStatus.Accepted | MonitorRules.AccessStatus.Refused,
                    AccessTypes = MonitorRules.AccessTypeFilter.All
                };
                // Counts the UserAccount values in events from the last 365 days, as reported by
                // the service.
                int activeUsersCount = _FileAudit.GetValuesCount(eventFilter365, "UserAccount");
                text += string.Format("Diferent users since 365 days in the database: {1}{0}", Environment.NewLine, activeUsersCount);

                // Log licensed users
                AccessEventFilter eventFilterLic = new AccessEventFilter() {
                    FromDaysFromToday = FileAudit.LICENSED_USERS_PERIOD_IN_DAYS,
                    AccessStatus = MonitorRules.AccessStatus.Accepted | MonitorRules.AccessStatus.Refused,
                    AccessTypes = MonitorRules.AccessTypeFilter.All
                };
                // The window comes from FileAudit.LICENSED_USERS_PERIOD_IN_DAYS, while the label
                // text in the next line is fixed.
                int licensedUsersCount = _FileAudit.GetValuesCount(eventFilterLic, "UserAccount");
                text += string.Format("Diferent users since 30 days in the database: {1}{0}", Environment.NewLine, licensedUsersCount);

                // Log all users in csv files
                var csvUsersFile = Path.Combine(Global.CommonApplicationDataFolder, "LicUsr.csv");
                // Both CSV files are cleared up front. A file whose query is skipped, because
                // there are no servers or no providers, is left as ClearLogFile leaves it.
                Global.ClearLogFile(csvUsersFile);
                var csvCloudUsersFile = Path.Combine(Global.CommonApplicationDataFolder, "LicCloudUsr.csv");
                Global.ClearLogFile(csvCloudUsersFile);

                // The same licensed-users filter is reused for both queries. It gets the
                // connection settings here, and its PathFilters is replaced before each query, so
                // the server list and the provider list never mix.
                eventFilterLic.DatabaseConnectionSettings = databaseConnectionSettings;

                if (_FileAudit.OnPremiseServers.Count > 0) {
                    // One wildcard path per server NetBIOS name, so the query covers every path on
                    // every configured server.
                    List<AuditedPath> pathFilters = _FileAudit.OnPremiseServers.Select(server => new AuditedPath(server.NetBIOSName, @"*")).ToList();
                    eventFilterLic.PathFilters = pathFilters;
                    // The distinct users are read straight from the database with the stored
                    // connection string, provider and password. Because the result is a SortedSet,
                    // the file gets one sorted line per user with no duplicates.
                    SortedSet<string> users = eventFilterLic.GetDistinctValues(databaseConnectionSettings.ConnectionString, databaseConnectionSettings.DatabaseProvider, databaseConnectionSettings.Password, "UserAccount");
                    File.WriteAllLines(csvUsersFile, users);

                }

                // Same query for cloud providers, written to the separate cloud CSV file.
                if (_FileAudit.CloudProviders.Count > 0) {
                    List<AuditedPath> pathFilters = _FileAudit.CloudProviders.Select(provider => new AuditedPath(provider.NetBIOSName, @"*")).ToList();
                    eventFilterLic.PathFilters = pathFilters;
                    SortedSet<string> cloudusers = eventFilterLic.GetDistinctValues(databaseConnectionSettings.ConnectionString, databaseConnectionSettings.DatabaseProvider, databaseConnectionSettings.Password, "UserAccount");
                    File.WriteAllLines(csvCloudUsersFile, cloudusers);

                }

                // The summary is only logged after both CSV steps succeed. Any exception before
                // this point discards the gathered text and logs only the error.
                TraceLog.TraceInformation(text);
            } catch (Exception e) {
                TraceLog.TraceError(string.Format("Exception while retrieving database information: {0}{1}{2}", e.Message, Environment.NewLine, e));
            }

            // This sits outside the try, so the channel is checked even after a failure above.
            TestConnection();
        }

        /// <summary>
        /// Pings the service. Only a faulted channel is handled, by reconnecting and logging a
        /// warning. Any other exception from KeepAlive goes back to the caller.
        /// </summary>
        void TestConnection() {
            try {
                _FileAudit.KeepAlive();
            } catch (CommunicationObjectFaultedException e) {
                _FileAudit = _DiagnosticManager.Connect();
                TraceLog.TraceWarning("Reconnection needed : {0}", e.Message);
            }
        }

        /// <summary>
        /// Each Get* helper catches its own errors and returns the error message as text. One
        /// failing probe therefore appears inline, and the other probes are still reported.
        /// </summary>
        void LogSystemInformation() {
            try {
                string basicInfo = GetBasicInformation();
                string cpuInfo = GetCpuInformation();
                string memoryInfo = GetMemoryInformation();
                string diskInfo = GetDiskInformation();

                TraceLog.TraceInformation(string.Format("System Information{0}{1}{0}{2}{0}{3}{0}{4}{0}", Environment.NewLine, basicInfo, cpuInfo, memoryInfo, diskInfo));
            } catch(Exception e) {
                TraceLog.TraceError(string.Format("Exception while retrieving system information: {0}{1}{2}", e.Message, Environment.NewLine, e));
            }

            TestConnection();
        }

        string GetBasicInformation() {
            try {
                TimeZone curTimeZone = TimeZone.CurrentTimeZone;
                // The "+" sign is added only for a positive offset. A negative TimeSpan already
                // prints its own "-", and zero gets no sign. Example: UTC+1 prints (+01:00:00),
                // and UTC-5 prints (-05:00:00).
                return string.Format("Local computer name: {1}{0}Version of Windows: {2}{0}Time zone: {3} ({4}{5}).{0}",
                                        Environment.NewLine,
                                        Environment.MachineName,
                                        Environment.OSVersion,
                                        curTimeZone.StandardName,
                                        (curTimeZone.GetUtcOffset(DateTime.Now) > TimeSpan.Zero) ? "+" : "",
                                        curTimeZone.GetUtcOffset(DateTime.Now));
            } catch (Exception e) {
                return string.Format("Exception while retrieving basic system information: {0}{1}{2}", e.Message, Environment.NewLine, e);
            }
        }

        string GetCpuInformation() {
            try {
                CpuInfo info = CpuInfo.Get();

                // {0} is used both for the CPU count and as the trailing value, so the line ends
                // with the CPU count rather than a newline.
                return string.Format("Physical Cpu(s): {0} - Physical Cores: {1} - Logical Cores: {2}.{0}",
                                        info.PhysicalCpus, info.PhysicalCores, info.LogicalCores);
            } catch (Exception e) {
                return string.Format("Exception while retrieving cpu information: {0}{1}{2}", e.Message, Environment.NewLine, e);
            }
        }

        string GetMemoryInformation() {
            try {
                // WMI returns one Win32_PhysicalMemory object per installed module.
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_PhysicalMemory");
                ulong capacity = 0;
                ushort memoryType = 0;
                int modulesCount = 0;

                foreach(ManagementObject obj in searcher.Get()) {
                    modulesCount++;
                    // Capacity is in bytes and is summed over all modules.
                    capacity += (ulong)obj["Capacity"];

                    // Keeps the MemoryType of the first module whose value is non-zero. It is
                    // printed as the raw number.
                    if(memoryType == 0)
                        memoryType = (ushort)obj["MemoryType"];
                }

                // Converts bytes to GiB. Example: two 8 GiB modules total 17179869184 bytes, which
                // gives 16. The "00" format rounds to a whole number and pads, so 6 GiB prints as
                // 06.
                double gigaBytes = capacity / 1073741824.0;
                return string.Format("Memory Modules: {0} - Physical Memory: {1} GB - Type: {2}.{0}", modulesCount, gigaBytes.ToString("00"), memoryType.ToString());
            } catch (Exception e) {
                return string.Format("Exception while retrieving memory information: {0}{1}{2}", e.Message, Environment.NewLine, e);
            }
        }

        string GetDiskInformation() {
            try { 
                // DriveType = 3 selects local fixed disks.
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_LogicalDisk WHERE DriveType = 3");
                string text = string.Empty;
                int drivesCount = 0;

                foreach(ManagementObject obj in searcher.Get()) {
                    drivesCount++;
                    // The first character of DeviceId is the drive letter. Example: "C:" gives
                    // 'C'.
                    char driveLetter = (obj["DeviceId"] as string)[0];
                    // GetSSDInformation returns null when no partition or disk matches, or on any
                    // error. The drive is then reported as not SSD with an empty model and speed.
                    Tuple<string, uint> SSDInformation = GetSSDInformation(driveLetter);
                    bool isSSD = SSDInformation != null && IsSSD(SSDInformation.Item1, SSDInformation.Item2);

                    // Integer division by 2^30 truncates. Example: 500107862016 bytes gives 465
                    // GB.
                    int gb = (int)((ulong)obj["Size"] / 1073741824);
                    text += string.Format("Drive {0} - Size: {1} GB - FileSystem: {2} - SSD: {3} (Model:{4} - Speed: {5}){6}", (obj["DeviceId"] as string), gb.ToString(), (obj["FileSystem"] as string), isSSD, SSDInformation?.Item1, SSDInformation?.Item2, Environment.NewLine);
                }

                return string.Format("{1} local disks found:{0}{2}{0}", Environment.NewLine, drivesCount, text);
            } catch (Exception e) {
                return string.Format("Exception while retrieving memory information: {0}{1}{2}", e.Message, Environment.NewLine, e);
            }
        }

        /// <summary>
        /// Maps a drive letter to its physical disk through the Windows Storage WMI namespace. It
        /// returns the model in upper case and the spindle speed, or null when there is no match,
        /// more than one match (SingleOrDefault throws) or any error.
        /// </summary>
        Tuple<string, uint> GetSSDInformation(char driveLetter) {
            try {
                string scope = @"\\localhost\ROOT\Microsoft\Windows\Storage";

                //Get disk number from partition identifier
                string query = string.Format("SELECT DiskNumber FROM MSFT_Partition WHERE DriveLetter='{0}'", driveLetter);

                using (ManagementObjectSearcher partitionSearcher = new ManagementObjectSearcher(scope, query)) {
                    ManagementBaseObject diskNumberMgmtObj = partitionSearcher.Get().Cast<ManagementBaseObject>().SingleOrDefault();
                    
                    if(diskNumberMgmtObj != null) {
                        //Get Model and SSD information from disk number
                        query = string.Format("SELECT Model, SpindleSpeed FROM MSFT_PhysicalDisk WHERE DeviceId = '{0}'", diskNumberMgmtObj["DiskNumber"]);
                        using (ManagementObjectSearcher deviceSearcher = new ManagementObjectSearcher(scope, query)) {
                            ManagementBaseObject diskInfoMgmtObj = deviceSearcher.Get().Cast<ManagementBaseObject>().SingleOrDefault();

                            if (diskInfoMgmtObj != null) {
                                // The model is upper-cased so that IsSSD's substring checks match
                                // regardless of the case WMI reports.
                                return new Tuple<string, uint>((diskInfoMgmtObj["Model"] as string).ToUpper(), (uint)diskInfoMgmtObj["SpindleSpeed"]);
                            }
                        }
                    }
                }
            } catch(Exception e) {
                TraceLog.TraceError(string.Format("Exception while retrieving SSD Disk information: {0}{1}{2}", e.Message, Environment.NewLine, e));
            }

            return null;
        }

        /// <summary>
        /// A model containing "SSD" counts as SSD, and a model containing "VIRTUAL HD" does not.
        /// Otherwise a spindle speed of zero counts as SSD. Example: a model with speed 7200
        /// returns false, and one with speed 0 returns true.
        /// </summary>
        bool IsSSD(string model, uint speed) {
            if(model.Contains("SSD"))
                return true;
            else if(model.Contains("VIRTUAL HD"))
                return false;

            return speed == 0;
        }

        /// <summary>
        /// Write application information in trace
        /// </summary>
        void LogApplicationInformation()
        {
            try
            {
                // CodeBase is a file URI, so it is converted through Uri to get a local path
                // before FileAuditMetro.exe is looked up beside this tool.
                string filePath = Path.Combine(Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath), @"FileAuditMetro.exe");

                // When the console executable is not found beside this tool, the default install
                // folder under Program Files (x86) is tried, and the outcome is logged as a
                // warning.
                if (!File.Exists(filePath))
                {
                    string text = string.Format("{0} not found.{1}Executing from an alternative folder? Try to find the console at the default location: ", filePath, Environment.NewLine);

                    filePath = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86) + @"\ObtaTia\FileAudit\FileAuditMetro.exe";

                    TraceLog.TraceWarning(text + (File.Exists(filePath) ? "success" : "failure"));
                }

                // The version is only logged if the executable exists at one of the two locations.
                if (File.Exists(filePath))
                {
                    FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(filePath);
                    TraceLog.TraceInformation(string.Format("FileAudit version: {0}.", fvi?.FileVersion.ToString() ?? "?"));
                }

                string licenseType;
                string licenseExpiration;

                // The checks run in order and the first true flag wins. For example, a permanent
                // key is reported as Permanent even if another flag is also set. When none match,
                // the license is reported as Temporary.
                if (_FileAudit.PermanentKey)
                {
                    licenseType = "Permanent";
                    licenseExpiration = string.Format("License Maintenance expiration: {0}", _FileAudit.MaintenanceExpiration);
                }
                else if (_FileAudit.IsSubscriptionLicense)
                {
                    licenseType = "Subscription";
                    licenseExpiration = string.Format("License expiration: {0}", _FileAudit.LicenseExpiration);
                }
                else if (_FileAudit.IsMspLicense)
                {
                    licenseType = "MSP";
                    licenseExpiration = string.Format("License expiration: No expiration date");
                }
                else if (_FileAudit.IsLicenseEval)
                {
                    licenseType = "Evaluation";
                    licenseExpiration = string.Format("License expiration: {0}", _FileAudit.LicenseExpiration);
                }
                else
                {
                    licenseType = "Temporary";
                    licenseExpiration = string.Format("License expiration: {0}", _FileAudit.LicenseExpiration);
                }

                TraceLog.TraceInformation(string.Format("License type: {0}", licenseType));
                TraceLog.TraceInformation(licenseExpiration);
                TraceLog.TraceInformation(string.Format("License status:  {0}{1}", _FileAudit.LicenseStatus, Environment.NewLine));

                // MSP status here is derived from the license key itself, independently of the
                // IsMspLicense flag used above. When it is set, the blank line moves after the
                // account id entry.
                bool mspLicense = MspManager.IsMspLicenseKey(_FileAudit.LicenseLey);
                TraceLog.TraceInformation(string.Format("MSP License:  {0}{1}", mspLicense ? "Yes" : "No", mspLicense ? string.Empty : Environment.NewLine));

                if (mspLicense)
                {
                    TraceLog.TraceInformation(string.Format("MSP Account Id:  {0}{1}", _FileAudit.MspAccountId, Environment.NewLine));
                }
            }
            catch(Exception e)
            {
                TraceLog.TraceError(string.Format("{0} while retrieving application information.{1}{2}{1}{3}{1}", e.GetType().Name, Environment.NewLine, e.Message, e));
            }

            TestConnection();
        }

        /// <summary>
        /// Uses reflection to list every public OptionsConfig property whose
        /// DisplaySettingAttribute matches a "Show" attribute, with its current value. There is no
        /// try, so a failure here escapes to Run and skips the later sections.
        /// </summary>
        void LogOptions() {
            Trace.WriteLine("");
            TraceLog.TraceInformation("Advanced Settings Values", Environment.NewLine);

            OptionsConfig options = _FileAudit.Options;

            foreach(var prop in typeof(OptionsConfig).GetProperties()) {
                // SingleOrDefault yields null for properties without the attribute, and those
                // properties are skipped.
                DisplaySettingAttribute attr = prop.GetCustomAttributes(typeof(DisplaySettingAttribute), false).Cast<DisplaySettingAttribute>().SingleOrDefault();

                if(attr != null && attr.Match(new DisplaySettingAttribute("Show"))) {
                    TraceLog.TraceInformation("{0}: {1}", prop.Name, options.GetPropertyValue(prop.Name));
                }
            }

            TestConnection();
        }

        /// <summary>
        /// Starts the AD services with the configured domain and credentials, logs the query start
        /// and end through the event handlers, and blocks until OnEndADQuery clears _isADRunning.
        /// Only then is the service stopped.
        /// </summary>
        void LogActiveDirectoryServices() {
            Trace.WriteLine("");
            OptionsConfig options = _FileAudit.Options;
            // The latency option is multiplied by 1000 before being passed. Example: 5 becomes
            // 5000.
            ADServicesManager adManager = new ADServicesManager(options.ActiveDirectoryQueriesLatency * 1000, options.ActiveDirectoryDomain, options.ActiveDirectoryUser, options.ActiveDirectoryUserPassword);
            adManager.OnStartQuery += new EventHandler(OnStartADQuery);
            adManager.OnEndQuery += new EventHandler(OnEndADQuery);
            TraceLog.TraceInformation("Starting AD Services Diagnostics{0}", Environment.NewLine);

            bool adStarted = adManager.Start();
            TraceLog.TraceInformation(string.Format("AD Services Thread {0}.", (adStarted ? "started" : "failed to start.")));
            _isADRunning = true;

            // Thread.Sleep(0) only yields the rest of the time slice, so this loop polls the flag
            // continuously until the end handler clears it.
            while(_isADRunning) {
                Thread.Sleep(0);
            }

            adManager.Stop();
        }

        /// <summary>
        /// Logs the domain, the primary domain controller and the number of AD groups reported when
        /// a query begins.
        /// </summary>
        void OnStartADQuery(object sender, EventArgs e) {
            ADStartQueryEventArgs args = e as ADStartQueryEventArgs;
            TraceLog.TraceInformation(string.Format("Starting to query AD on domain {0} - Primary domain Controller is {1} ({2} AD groups found)...", args.DomainName, args.PrimaryDomainController, args.ItemsCount));
        }

        /// <summary>
        /// Logs the query duration and group count, or the error. The flag is cleared in every
        /// case, including null arguments, which releases the wait loop in
        /// LogActiveDirectoryServices.
        /// </summary>
        void OnEndADQuery(object sender, EventArgs e) {
            ADEndQueryEventArgs args = e as ADEndQueryEventArgs;

            if(args != null) {
                if(args.Error == null) {
                    TraceLog.TraceInformation(string.Format("AD query was {0} ms long - Found {1} user groups.", args.RequestDuration, args.GroupsCount));
                } else {
                    TraceLog.TraceWarning(string.Format("Error while querying AD - {0} caught: {1}. Switch to WorkGroup mode.", args.Error.GetType().Name, args.Error.Message));
                }
            }

            _isADRunning = false;
        }
    }
}
