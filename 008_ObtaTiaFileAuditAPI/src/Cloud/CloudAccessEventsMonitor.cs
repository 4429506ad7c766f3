/*
 * Receives file-activity notifications for Box, Dropbox, Google Drive and OneDrive through the
 * ICloudClient callbacks of a CloudServicesManager. Each notification becomes an AccessEvent,
 * passes file-name and account exclusions, and is stored as a row of an "FA_Events" DataSet; that
 * DataSet is handed to a database thread pool when flushed and at stop. StartAsync rebuilds the
 * exclusion rules and calls ConnectAsync. ConnectAsync checks the licence, creates the manager and
 * a fresh thread pool and DataSet, signs in, then synchronises licence key, account, subscriptions
 * and trial end date. Rows can only be stored once ConfigureDataBaseThread has created the
 * DataSet; StopAsync signs out, sends the last DataSet as final and leaves _DataSet null. Repeated
 * sign-in failures raise lost-connection service events that escalate over time.
 */
using Cloud.Audit.Client.Idp;
using Cloud.Audit.Client.Interfaces;
using Cloud.Audit.Client.Logic;
using Cloud.Audit.Models.Database;
using Cloud.Audit.Models.Enums;
using Cloud.Audit.Models.Json;
using ObtaTia.Base;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.FileAccessLibrary;
using ObtaTia.FileAuditAPI.DatabaseHelper;
using ObtaTia.FileAuditAPI.Scanner;
using Microsoft.Win32;
using NativeLibrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace ObtaTia.FileAuditAPI.Cloud
{
    /// <summary>
    /// Acts as the cloud client callback target and as a DataTransmitter whose buffered DataSet is
    /// produced into a database thread pool instead of being read from a local source.
    /// </summary>
    public class CloudAccessEventsMonitor : DataTransmitter, global::Cloud.Audit.Client.Interfaces.ICloudClient
    {
        /// <summary>
        /// Host object that supplies options, licence data and configured cloud providers, and
        /// receives service events and accepted access events.
        /// </summary>
        private FileAudit _FileAudit;

        /// <summary>
        /// Replaced on every ConfigureDataBaseThread call, so each connect attempt gets its own
        /// pool; it stays null until the first attempt reaches that step.
        /// </summary>
        private Scanner.DataBaseThreadPool _DataBaseThreadPool = null;
        /// <summary>
        /// True only for the first DataSetItem this instance produces; ProcessDataSetAsync passes
        /// it along and then clears it, so every later batch carries false.
        /// </summary>
        private bool _Initialize = true;

        /// <summary>
        /// Server tag passed with every DataSetItem sent to the thread pool.
        /// </summary>
        private string _Server = "Cloud";

        /// <summary>
        /// Saved account loaded by ConnectCloudAccount, with AccountName and Password split on the
        /// last '#'; null when nothing is saved.
        /// </summary>
        private Connection.Account _CloudAccount;

        /// <summary>
        /// Set once StartAsync declines to connect or a sign-in attempt ends either way; GetAccount
        /// reports a live connection status only while this is true.
        /// </summary>
        private bool _AccountErrorLogged = false;

        /// <summary>
        /// Escalation state for lost-connection events: null means none logged yet, then
        /// Information, Warning and Error in that order; a successful sign-in that logs the
        /// restored event resets it to null.
        /// </summary>
        private ServiceEventLevel? _ConnectionLevel = null;

        /// <summary>
        /// Anchored regular expressions built from wildcard patterns by SetFilterRules and matched
        /// against the last path segment of each file name.
        /// </summary>
        private readonly List<string> _ExclusionFilePatterns = new List<string>();
        /// <summary>
        /// Excluded account names, compared whole and case-insensitively by AcceptAccount.
        /// </summary>
        private readonly List<string> _ExclusionAccounts = new List<string>();

        /// <summary>
        /// Null until ConnectAsync creates it; the public members and StopAsync check for null
        /// before using it.
        /// </summary>
        private CloudServicesManager _serviceManager;
        /// <summary>
        /// Options value sent at sign-in; set by the constructor and refreshed from
        /// Options.CloudMagicNumber on every SetFilterRules call.
        /// </summary>
        private int _CloudOptions;

        /// <summary>
        /// MinValue means no sign-in has succeeded yet, so every time-based threshold in
        /// LogConnectionError is already exceeded.
        /// </summary>
        private DateTime _LastSuccessfulLogin = DateTime.MinValue;
        /// <summary>
        /// Time of the last Error-level lost-connection event, used to space the reminders 24 hours
        /// apart.
        /// </summary>
        private DateTime _LastConnectionError = DateTime.MinValue;
        /// <summary>
        /// Static, so the duplicate check and row insert in AcceptAccessEvent are serialised across
        /// every instance and every concurrent activity callback.
        /// </summary>
        private static readonly object _syncHandleAccessEvents = new object();

        /// <summary>
        /// Whether the LanrodexClient is currently connected to the Web Service.
        /// </summary>
        public bool IsConnected => _serviceManager?.IsConnected == true;

        /// <summary>
        /// Return the status of the LanrodexClient Service.
        /// </summary>
        public AzureServiceStatus AzureServiceStatus => _serviceManager?.AzureServiceStatus ?? AzureServiceStatus.UnhandledError;

        /// <summary>
        /// Return the login status for the current LanrodexClient.
        /// </summary>
        public LoginStatus LoginStatus => _serviceManager?.LoginStatus ?? LoginStatus.Undefined;

        /// <summary>
        /// Return the Expiration Date of the client.
        /// </summary>
        public DateTime CloudExpiration => _serviceManager?.ClientAccount == null ? DateTime.MinValue : _serviceManager.ClientAccount.ExpirationDate;

        /// <summary>
        /// Stores the host, fixes the cloud options value, loads the saved account and marks the
        /// cloud connection as existing and valid only when providers are already configured.
        /// </summary>
        public CloudAccessEventsMonitor(FileAudit fileaudit, int mode)
        {
            _FileAudit = fileaudit;

            // Always set the current Cloud Magic Number, even if the Cloud Options were lowered.
            _CloudOptions = CloudServicesManager.IsCloud(mode) ? mode : 997329787;
            // Written back to the options so that SetFilterRules, which reloads _CloudOptions from
            // there, reads the same value.
            _FileAudit.Options.CloudMagicNumber = _CloudOptions;

            // Load the saved Cloud account.
            ConnectCloudAccount();

            // Both flags start from the same test; ConnectAsync later reads "existing but not
            // valid" as a connection being recovered after failures.
            _FileAudit.SetCloudConnectionExisting(_FileAudit.CloudProviders.Any());
            _FileAudit.SetCloudConnectionValid(_FileAudit.CloudProviders.Any());

            // Flush the database only once at the end of the bulk.
            DatabaseFlushTriggerTransactionsCount = 1000;
        }

        /// ********************************************************** 
        /// <summary>
        /// Connects the monitor to the cloud services and starts listening for events.
        /// </summary>
        /// <param name="scanConfig">The current scanner configuration (InstallationSource).</param>
        /// <returns>true if connected; false otherwise.</returns>
        public async Task<bool> StartAsync(ScanConfig scanConfig)
        {
            // Runs before any connection check, so exclusions and the options value are refreshed
            // even when no connection is attempted.
            SetFilterRules();

            // A connection is attempted only when at least one provider is configured or
            // auto-connect is on; otherwise StartAsync returns false without contacting the
            // service.
            if (_FileAudit.CloudProviders.Any() || _FileAudit.CloudAutoConnect)
            {
                return await ConnectAsync(scanConfig).ConfigureAwait(false);
            }

            // Lets GetAccount report the manager's connection state although no sign-in was
            // attempted.
            _AccountErrorLogged = true;

            // Don't even attempt to connect by default.
            return false;
        }

        /// *********************************************************
        /// <summary>
        /// Connects to the cloud to receive user notifications.
        /// </summary>
        /// <param name="scanConfig">The current scanner configuration.</param>
        /// <returns>true if connected; false otherwise.</returns>
        public async Task<bool> ConnectAsync(ScanConfig scanConfig)
        {
            // Steps run in a fixed order: licence check, reuse of a live connection, manager
            // creation, auto-connect check, database thread setup, sign-in, then post-login
            // synchronisation.
            TraceLog.TraceInformation($"Trying to connect to the cloud with user {IdpManager.GetInstance().AccountName}");

            // Before the first sign-in there is no ClientAccount, so the subscription-date checks
            // inside IsCloudLicenseValid are skipped and only the local licence flags decide; a
            // refusal throws rather than returning false, so callers must catch it.
            if (!IsCloudLicenseValid())
            {
                TraceLog.TraceInformation("License doesn't allow to use Cloud features.");
                throw new Exception("Your current license does not permit the use of cloud-based features.");
            }

            // An existing live connection is reused and none of the later setup, such as a new
            // thread pool or DataSet, is repeated.
            if (_serviceManager != null && _serviceManager.IsConnected)
            {
                TraceLog.TraceInformation("Already connected. Continue.");
                return true;
            }

            // If creation fails, the Monitor can't use Cloud.
            if (_serviceManager == null)
            {
                TraceLog.TraceInformation("Creating Cloud Manager.");
                try
                {
                    // The manager receives this instance as its ICloudClient, so OnNewActivity,
                    // OnError and OnDebugMessage are called back from it.
                    _serviceManager = new CloudServicesManager(this, FileAudit.FILEAUDIT_USER_AGENT, _FileAudit);
                }
                catch (System.IO.FileNotFoundException e)
                {
                    // Only FileNotFoundException is caught and logged here; any other exception
                    // from the constructor propagates to the caller.
                    TraceLog.TraceException(e);
                }
                // A previously saved installation id, kept in the account's Domain, is reused so
                // the service sees the same installation across restarts.
                if (_CloudAccount != null && !string.IsNullOrEmpty(_CloudAccount.Domain))
                {
                    _serviceManager.SetInstallationId(_CloudAccount.Domain);
                }
            }

            // If the User has refused to be connected, we abort without trying.
            if (!_FileAudit.CloudAutoConnect)
            {
                TraceLog.TraceInformation("User has deactivated the connection.");
                return false;
            }

            // The pool and an empty DataSet are created before signing in, so activities delivered
            // as soon as the sign-in completes have somewhere to go.
            ConfigureDataBaseThread(scanConfig);

            // Connect to Azure and the Cloud.
            TraceLog.TraceInformation("Signing in.");
            // Sends the "name#password" account string (null when none is saved), the licence key,
            // the cloud usage end date, the options value, the admin e-mail and the database
            // version.
            bool result = await _serviceManager.SigninAsync(
                    GetAccountString(),
                    _FileAudit.LicenseLey,
                    GetCloudUsageEnd(),
                    _CloudOptions,
                    _FileAudit.AdminEmailAddress,
                    (int)DatabaseDefinition.ProductDatabaseVersionNumber
                ).ConfigureAwait(false);

            if (!result)
            {
                // The options value is logged in hexadecimal to help match it against what was
                // sent.
                TraceLog.TraceInformation($"Signing in failed. Mode is 0x{_CloudOptions:x}");
                _AccountErrorLogged = true;
                _FileAudit.SetCloudConnectionValid(false);
                // Advances the lost-connection escalation; see LogConnectionError for the
                // thresholds.
                LogConnectionError();
                // Error during login.
                if (_serviceManager.LoginStatus == LoginStatus.InvalidLicense)
                {
                    // An invalid licence turns auto-connect off, so later ConnectAsync calls
                    // return false at the auto-connect check until it is turned back on.
                    _FileAudit.CloudAutoConnect = false;
                    TraceLog.TraceInformation("Connect - CloudAutoConnect is {0} (InvalidLicense)", _FileAudit.CloudAutoConnect.ToString());
                }
                // Stops the pool created for this attempt, since no activity can arrive without a
                // sign-in.
                _DataBaseThreadPool.Stop();
                return false;
            }

            _AccountErrorLogged = true;

            TraceLog.TraceInformation("Signing in succeeded.");

            // Restarts the 6- and 24-hour escalation clock used by LogConnectionError.
            _LastSuccessfulLogin = DateTime.UtcNow;

            // When the Cloud connection is recovered, reset the Event status.
            if (_FileAudit.IsCloudConnectionExisting() && !_FileAudit.IsCloudConnectionValid())
            {
                // Marks the connection valid again; the restored event is logged only when a
                // lost-connection event was logged before, and clearing _ConnectionLevel makes the
                // next failure start again at Information.
                _FileAudit.SetCloudConnectionValid(true);
                if(_ConnectionLevel != null)
                {
                    _FileAudit.InsertServiceEvent(ServiceEventLevel.Information, ServiceEventId.CloudConnection, Properties.Resources.CloudConnectionRestored);
                    _ConnectionLevel = null;
                }
            }

            // Post-login steps depend on the signed-in manager: the licence key and expiration
            // come from ClientAccount and the saved account needs InstallationId.
            UpdateLicense();

            // Authorization Account needed only when connected.
            SaveCloudAccount();

            // Subscriptions are read from the connected manager, so this runs only after a
            // successful sign-in.
            UpdateCloudSubscriptions();

            // Save the Trial End Date.
            SaveTrialEndDate(_serviceManager.ClientAccount.ExpirationDate);

            // First successful connection on a host that had no configured providers: both flags
            // are set so later failures can be told apart from a never-connected state.
            if (!_FileAudit.IsCloudConnectionExisting())
            {
                _FileAudit.SetCloudConnectionExisting(true);
                _FileAudit.SetCloudConnectionValid(true);
            }

            return true;
        }
        #region Cloud Account 

        /// ********************************************************** 
        /// <summary>Saves the Trial End Date in the registry.</summary>
        /// <param name="trialEndDate">The Trial End Date.</param>
        private void SaveTrialEndDate(DateTime trialEndDate)
        {
            // Stores the date in round-trip "o" format under the 32-bit registry view of HKLM; a
            // missing key is skipped silently and any error is only logged.
            try
            {
                // The subkey is opened writable; OpenSubKey returns null rather than creating it
                // when it does not exist.
                using (RegistryKey key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).OpenSubKey(@"Software\ObtaTia\FileAudit", true))
                {
                    if (key != null)
                    {
                        key.SetValue("TrialEndDate", trialEndDate.ToString("o"));
                    }
                }
            }
            catch (Exception e)
            {
                TraceLog.TraceError(e.GetType().Name + " writing Trial End Date: " + e.Message);
            }
        }

        /// ********************************************************** 
        /// <summary>Reads the Trial End Date from the registry.</summary>
        /// <returns>The Trial End Date, or <see cref="DateTime.MinValue"/> if none is saved.</returns>
        private DateTime GetTrialEndDate()
        {
            // Reads the value written by SaveTrialEndDate; a missing key, an empty value or a
            // parse failure all yield DateTime.MinValue, the last one after logging.
            try
            {
                using (RegistryKey key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).OpenSubKey(@"Software\ObtaTia\FileAudit"))
                {
                    if (key != null)
                    {
                        string value = key.GetValue("TrialEndDate") as string;
                        // DateTime.Parse accepts the "o" format written by SaveTrialEndDate.
                        return !string.IsNullOrEmpty(value) ? DateTime.Parse(value) : DateTime.MinValue;
                    }
                }
            }
            catch (Exception e)
            {
                TraceLog.TraceError(e.GetType().Name + " reading Trial End Date: " + e.Message);
            }

            return DateTime.MinValue;
        }

        /// ********************************************************** 
        /// <summary>Notes connection error in log and event viewer.</summary>
        private void LogConnectionError()
        {
            // Example with sign-in never succeeding: the first failure logs Information, the
            // second logs Warning because MinValue is far over 6 hours, the third logs Error, and
            // after that one reminder is logged per 24 hours. After a success at time T, Warning
            // needs a failure after T+6h and Error one after T+24h.
            switch (_ConnectionLevel)
            {
                case ServiceEventLevel.Information:
                    // Measured from the last successful sign-in, not from the first failure.
                    if (DateTime.UtcNow - _LastSuccessfulLogin > TimeSpan.FromHours(6))
                    {
                        _ConnectionLevel = ServiceEventLevel.Warning;
                        _FileAudit.InsertServiceEvent(ServiceEventLevel.Warning, ServiceEventId.CloudConnection, Properties.Resources.CloudConnectionLost);
                    }
                    break;
                case ServiceEventLevel.Warning:
                    if (DateTime.UtcNow - _LastSuccessfulLogin > TimeSpan.FromHours(24))
                    {
                        _ConnectionLevel = ServiceEventLevel.Error;
                        _FileAudit.InsertServiceEvent(ServiceEventLevel.Error, ServiceEventId.CloudConnection, Properties.Resources.CloudConnectionLost);
                        // Starts the 24-hour reminder interval used by the Error branch.
                        _LastConnectionError = DateTime.UtcNow;
                    }
                    break;
                case ServiceEventLevel.Error:
                    // Reminder every 24 hours.
                    if (DateTime.UtcNow - _LastConnectionError > TimeSpan.FromHours(24))
                    {
                        _FileAudit.InsertServiceEvent(ServiceEventLevel.Error, ServiceEventId.CloudConnection, Properties.Resources.CloudConnectionLost);
                        _LastConnectionError = DateTime.UtcNow;
                    }
                    break;
                default:
                    // First failure since the last reset: always logged at Information level.
                    _ConnectionLevel = ServiceEventLevel.Information;
                    _FileAudit.InsertServiceEvent(ServiceEventLevel.Information, ServiceEventId.CloudConnection, Properties.Resources.CloudConnectionLost);
                    break;
            }
        }

        /// ********************************************************** 
        /// <summary>Gets the Cloud-Id account</summary>
        private String GetAccountString()
        {
            // Null when no account is saved or its name is empty; the "name#password" form is what
            // ConnectCloudAccount splits again on the last '#'.
            if (_CloudAccount == null || string.IsNullOrEmpty(_CloudAccount.AccountName))
            {
                return null;
            }

            return string.Format("{0}#{1}", _CloudAccount.AccountName, _CloudAccount.Password);
        }

        /// ********************************************************** 
        /// <summary>Update list of cloud subscriptions.</summary>
        private void UpdateCloudSubscriptions()
        {
            // Reconciles the configured providers with the subscriptions reported by the service:
            // update on changed id or name, remove when unreported, then add the unconfigured
            // ones. Providers are matched by Provider type, and only the first matching
            // subscription is used.
            foreach (CloudProvider provider in _FileAudit.CloudProviders)
            {
                CloudSubscription subscription = CloudSubscriptions.Where(s => s.Provider == provider.Provider)
                    .FirstOrDefault()
                ;
                if (subscription != null)
                {
                    // Updates when the provider has no subscription id yet, or when the id or the
                    // display name differs; continue skips the removal check.
                    if ( ( string.IsNullOrEmpty(provider.SubscriptionId) || 
                           !string.Equals(subscription.Id, provider.SubscriptionId) ||
                           !string.Equals(subscription.DisplayName, provider.CompanyName) ))
                    {
                        TraceLog.TraceInformation($"Updating Cloud Provider {provider.Provider} - SubscriptionId: {subscription.Id} - Company Name: {subscription.DisplayName}.");
                        provider.SubscriptionId = subscription.Id;
                        provider.CompanyName = subscription.DisplayName;
                        continue;
                    }
                }
                // A configured provider with no reported subscription is removed as a configured
                // server identified by its UniqueId.
                if (subscription == null)
                {
                     TraceLog.TraceInformation($"Removing Cloud Provider {provider.Provider} with Unique Id {provider.UniqueId}.");
                   _FileAudit.RemoveConfiguredServer(new ComputerItem(provider.UniqueId, provider.UniqueId));
                }
            }
            // Second pass: each reported subscription whose provider type is not yet configured is
            // added; CloudSubscriptions builds a fresh list on every read.
            foreach (CloudSubscription subscription in CloudSubscriptions)
            {
                if (_FileAudit.CloudProviders.Cast<CloudProvider>().Where(s => s.Provider == subscription.Provider).FirstOrDefault() == null)
                {
                    TraceLog.TraceInformation($"Adding Cloud Provider {subscription.Provider} - SubscriptionId: {subscription.Id} - Company Name: {subscription.DisplayName}.");
                    _FileAudit.AddCloudProvider(subscription);
                }
            }
        }

        /// ********************************************************** 
        /// <summary>Gets the existing License Information.</summary>
        private Boolean IsCloudLicenseValid()
        {
            // Starts valid and lets only one branch decide: a bad licence refuses, and the other
            // three branches refuse only when the service has reported an expiration date that is
            // past, counting from the given grace.
            Boolean result = true;
            // True only once a manager exists and has a ClientAccount, which in the shown code
            // follows a successful sign-in.
            bool isSubscriptionDateValid = _serviceManager != null && _serviceManager.ClientAccount != null;

            if ( !_FileAudit.IsLicenseOk )
            {
                TraceLog.TraceInformation("License doesn't allow to use Cloud features: invalid license.");
                result = false;
            }
            else if (!_FileAudit.IsCloudAllowed)
            {
                // Without the cloud option the connection is still allowed as a trial until the
                // service-reported expiration has passed.
                result = isSubscriptionDateValid && _serviceManager.ClientAccount.ExpirationDate < DateTime.UtcNow ? false : true;
                TraceLog.TraceInformation("License doesn't allow to use Cloud features: {0}", result ? "trial allowed" : "no Cloud option.");
            }
            // Expired License is tolerated for Cloud connection.
            else if (_FileAudit.LicenseInformation.PermanentKey && _FileAudit.LicenseInformation.KeyStatus == KeyStatus.Expired)
            {
                // A permanent key whose status is expired follows the same rule as a licence
                // without the cloud option.
                result = isSubscriptionDateValid && _serviceManager.ClientAccount.ExpirationDate < DateTime.UtcNow ? false : true;
                TraceLog.TraceInformation("License doesn't allow to use Cloud features: {0}", result ? "trial allowed" : "trial expired.");
            }
            else if (isSubscriptionDateValid)
            {
                // A 30-day grace applies: an expiration 10 days ago still passes, one 31 days ago
                // fails.
                if(_serviceManager.ClientAccount.ExpirationDate < DateTime.UtcNow.AddDays(-30))
                {
                    TraceLog.TraceInformation("Subscription Date returned by the Cloud service is expired: {0}.", _serviceManager.ClientAccount.ExpirationDate.ToString());
                    result = false;
                }
            }

            return result;
        }

        /// ********************************************************** 
        /// <summary>Gets the existing License Cloud Expiration.</summary>
        private string GetCloudUsageEnd()
        {
            // Returns the date string sent at sign-in; licenseType is used only in the trace.
            // Branches are tried in order, so an invalid licence always sends an empty string.
            var expirationDate = string.Empty;
            var licenseType = "Undefined";

            if (!IsCloudLicenseValid())
            {
                licenseType = "Expired";
            }
            else if (_FileAudit.LicenseInformation.PermanentKey)
            {
                var d = DateTime.UtcNow;
                // If the License expiration is not far, include it to allow renewal messages from the Cloud.
                if (d.AddDays(20) < _FileAudit.LicenseInformation.MaintenanceExpiration)
                {
                    // The maintenance date is sent only when it is more than 20 days ahead: ending
                    // in 40 days sends it, ending in 10 days sends an empty string.
                    expirationDate = _FileAudit.LicenseInformation.MaintenanceExpiration.ToString("o");
                    licenseType = "Permanent";
                }
                // It's simpler not to have any date.
                else
                {
                    expirationDate = String.Empty;
                }
            }
            else if (_FileAudit.IsSubscriptionLicense && _FileAudit.IsCloudAllowed)
            {
                // Subscription licences send their expiration plus 20 days, so a licence ending in
                // 10 days sends a date 30 days ahead.
                var d = _FileAudit.LicenseInformation.LicenseExpiration;
                d = d.AddDays(20);
                expirationDate = d.ToString("o");
                licenseType = "Subscription";
            }
            else if (_FileAudit.IsLicenseEval)
            {
                // Evaluation licences send their expiration unchanged.
                var d = _FileAudit.LicenseInformation.LicenseExpiration;
                expirationDate = d.ToString("o");
                licenseType = "Eval";
            }
            else if (_FileAudit.IsCloudAllowed)
            {
                // Any other licence with the cloud option sends its expiration unchanged; a
                // licence that matches no branch sends an empty string.
                var d = _FileAudit.LicenseInformation.LicenseExpiration;
                expirationDate = d.ToString("o");
                licenseType = "WithAddon";
            }

            TraceLog.TraceInformation("Sending Cloud usage end date: {0} ({1}).",
                string.IsNullOrEmpty(expirationDate) ? "(empty)" : expirationDate,
                licenseType);

            return expirationDate;
        }

        #region License
        /// ********************************************************** 
        /// <summary>Updates the license registry if it is not set
        /// with the cloud service license.</summary>
        private void UpdateLicense()
        {
            // Null means that the function has not yet been called, or that the server didn't report the License.
            if (_serviceManager == null || _serviceManager.ClientAccount == null)
            {
                // Nothing to compare before a sign-in has filled ClientAccount.
                return;
            }

            // If the License is not set, save it.
            string key = _serviceManager.ClientAccount.LatestSerial;
            // If there is no License or it is identical to the existing one, simply return.
            if (string.IsNullOrEmpty(key) || string.Equals(key, _FileAudit.LicenseLey))
            {
                // An empty serial or one equal to the current key leaves the stored licence
                // untouched.
                return;
            }

            try
            {
                TraceLog.TraceInformation("Updating FileAudit License.");
                // The assignment itself may throw; the failure is logged and the connection
                // continues.
                _FileAudit.LicenseLey = key;
            }
            catch (Exception e)
            {
                TraceLog.TraceError("{0} - Failed to update FileAudit License: {1}", e.GetType().Name, e.Message);
            }
        }
        #endregion

        /// <summary>
        /// Builds a new pool from the sync database settings with a queue capacity of 600, starts
        /// it, and empties the buffer so the attempt starts with a fresh DataSet.
        /// </summary>
        private void ConfigureDataBaseThread(ScanConfig scanConfig)
        {
            TraceLog.TraceInformation("Starting Cloud database thread.");

            DatabaseConnectionSettings syncDbConnectionSettings = _FileAudit.SyncDatabaseConnectionSettings.DatabaseConnectionSettings;

            int queueCapacity = 600;
            _DataBaseThreadPool = new AuditDataBaseThreadPool(syncDbConnectionSettings, 1, queueCapacity, scanConfig, null);
            _DataBaseThreadPool.Start();

            // Resets the inherited record counter together with the DataSet so the two describe
            // the same buffer.
            _TotalRecords = 0;
            _DataSet = CreateDataSet();

            // Set, not added: this runs on each connect attempt, and one flush sends one DataSet.
            ProcessDataSet = (ref DataSet dataset) =>
            {
                // Passes true so the buffer is replaced by a new empty DataSet after each
                // inherited flush.
                ProcessDataSetAsync(ref dataset, true);
            };
        }
        #region Connection closure

        /// ********************************************************** 
        /// <summary>Stops the transmitter asynchronously (signout from the cloud server).</summary>
        public async Task StopAsync()
        {
            // Signs out first, then sends whatever remains buffered as the final item and waits
            // for the pool to stop; nothing is done when no manager was ever created.
            if (_serviceManager != null)
            {
                TraceLog.TraceInformation("Signing out.");
                await _serviceManager.SignoutAsync().ConfigureAwait(false);
                TraceLog.TraceInformation("Stopping Cloud database thread.");
                if (_DataSet != null)
                {
                    // Passing false marks the item as final and leaves _DataSet null, so
                    // AcceptAccessEvent rejects later activities and a second StopAsync skips this
                    // block.
                    ProcessDataSetAsync(ref _DataSet, false);
                    _DataBaseThreadPool.Stop();
                    _DataBaseThreadPool.WaitStopped();
                }
            }
        }

        /// ********************************************************** 
        /// <summary>Unsubscribe from a Subscription Source.</summary>
        public async Task UnsubscribeAsync(string subscriptionId)
        {
            // Does nothing beyond logging when no manager exists.
            TraceLog.TraceInformation($"Unsubscribing from subscription {subscriptionId}.");

            if (_serviceManager != null)
            {
                await _serviceManager.UnsubscribeAsync(subscriptionId).ConfigureAwait(false);
            }
        }
        #endregion
        #endregion

        #region Cloud Web Management Interface

        /// ********************************************************** 
        /// <summary>Gets the Cloud User Account.</summary>
        /// <returns>A Tuple representing the Account Information.</returns>
        public Tuple<string, string, bool?> GetAccount()
        {
            // Null when no account is saved; otherwise the identity account name, the installation
            // id (null without manager) and a connection flag that stays null until
            // _AccountErrorLogged is set.
            if (_CloudAccount == null)
            {
                return null;
            }

            bool? isConnected = null;

            // Returns the cached connection status.
            if (_serviceManager != null && _AccountErrorLogged)
            {
                isConnected = _serviceManager.IsConnected;
            }

            return new Tuple<string, string, bool?>(IdpManager.GetInstance().AccountName, _serviceManager?.InstallationId, isConnected);
        }

        /// ********************************************************** 
        /// <summary>Loads the saved Cloud account.</summary>
        private void ConnectCloudAccount()
        {
            // Splits the stored name on the last '#': "a#b#c" gives AccountName "a#b" and Password
            // "c"; a name without '#' leaves Password as loaded.
            _CloudAccount = Connection.GetCloudAccount();

            if (_CloudAccount != null)
            {
                int index = _CloudAccount.AccountName.LastIndexOf('#');
                if (index != -1)
                {
                    _CloudAccount.Password = _CloudAccount.AccountName.Substring(index + 1);
                    _CloudAccount.AccountName = _CloudAccount.AccountName.Substring(0, index);
                    TraceLog.TraceInformation("Found Cloud account: " + _CloudAccount.AccountName + ".");
                }
            }
        }

        /// ********************************************************** 
        /// <summary>Saves the current Cloud account to the database.</summary>
        private void SaveCloudAccount()
        {
            // Stores an account whose two first values are null and whose third is the manager's
            // InstallationId, then reloads it so _CloudAccount matches what was stored.
            TraceLog.TraceInformation("Saving Cloud account.");
            Connection.SaveCloudAccount(new Connection.Account(null, null, _serviceManager.InstallationId));
            ConnectCloudAccount();
        }

        /// ********************************************************** 
        /// <summary>Clears all user accounts.</summary>
        public void ClearAccount()
        {
            // Only acts when an account is loaded; saving null and reloading leaves _CloudAccount
            // as Connection.GetCloudAccount then returns it.
            if (_CloudAccount != null)
            {
                TraceLog.TraceInformation("Clearing Cloud account.");
                Connection.SaveCloudAccount(null);
                ConnectCloudAccount();
            }
        }

        /// ********************************************************** 
        /// <summary>Asynchronously Gets the Subscription URL
        /// from the Web Service -and Microsoft Graph- API.</summary>
        /// <param name="provider">Provider.</param>
        /// <param name="internalId">InternalId.</param>
        /// <returns>Subscription Url as a string</returns>
        public async Task<string> GetCloudSubscriptionUrlAsync(FileAuditProvider provider, string internalId)
        {
            // Returns null without a manager; otherwise asks for the root-level URL of the given
            // provider's subscription.
            if (_serviceManager == null)
            {
                return null;
            }

            return await _serviceManager.GetSubscriptionUrlAsync(ConvertToProvider(provider), ActivityType.Root, internalId).ConfigureAwait(false);
        }

        /// ********************************************************** 
        /// <summary>Gets or Sets the Cloud Subscription Status.</summary>
        public List<CloudSubscription> CloudSubscriptions
        {
            get
            {
                // Empty when not connected or no ClientAccount exists, which makes
                // UpdateCloudSubscriptions treat every configured provider as unreported.
                if (_serviceManager == null || !_serviceManager.IsConnected || _serviceManager.ClientAccount == null)
                {
                    return new List<CloudSubscription>();
                }

                // Builds new objects on each read; a subscription with a provider outside the four
                // known ones makes ConvertToFileAuditProvider throw out of the getter.
                return _serviceManager.ClientAccount.Subscriptions
                    .Select(sub => new CloudSubscription
                    {
                        Id = sub.SubscriptionId,
                        DisplayName = sub.Name,
                        Provider = ConvertToFileAuditProvider(sub.Provider)
                    })
                    .ToList();
            }
        }
        #endregion

        #region Enum Converters
        /// ********************************************************** 
        /// <summary>Converts a <see cref="Provider"/>
        /// into a <see cref="FileAuditProvider"/>.</summary>
        /// <param name="provider">Cloud Provider.</param>
        /// <returns>The corresponding FileAudit Cloud Provider.</returns>
        public static FileAuditProvider ConvertToFileAuditProvider(Provider provider)
        {
            // One-to-one mapping of the four supported providers; any other value throws
            // ArgumentException.
            switch (provider)
            {
                case Provider.Box:
                    return FileAuditProvider.Box;
                case Provider.Dropbox:
                    return FileAuditProvider.Dropbox;
                case Provider.GoogleDrive:
                    return FileAuditProvider.GoogleDrive;
                case Provider.OneDrive:
                    return FileAuditProvider.OneDrive;
                default:
                    throw new ArgumentException($"Invalid Provider: {provider}.");
            }
        }

        /// ********************************************************** 
        /// <summary>Converts a <see cref="FileAuditProvider"/>
        /// into a <see cref="Provider"/>.</summary>
        /// <param name="faProvider">Cloud Provider.</param>
        /// <returns>The corresponding Iws Cloud Provider.</returns>
        public static Provider ConvertToProvider(FileAuditProvider faProvider)
        {
            // Inverse of ConvertToFileAuditProvider over the same four providers; any other value
            // throws ArgumentException.
            switch (faProvider)
            {
                case FileAuditProvider.Box:
                    return Provider.Box;
                case FileAuditProvider.Dropbox:
                    return Provider.Dropbox;
                case FileAuditProvider.GoogleDrive:
                    return Provider.GoogleDrive;
                case FileAuditProvider.OneDrive:
                    return Provider.OneDrive;
                default:
                    throw new ArgumentException($"Invalid FileAudit Provider: {faProvider}.");
            }
        }


        #endregion
        #region Buffered Insert

        /// ********************************************************** 
        /// <summary>Creates the DataSet.</summary>
        /// <returns>The new DataSet object.</returns>
        private DataSet CreateDataSet()
        {
            // Opens a sync-database connection only to build the table schema; the connection is
            // disposed as soon as the DataSet is returned.
            using (DbConnectionEx connection = _FileAudit.SyncDatabaseConnectionSettings.GetConnectionEx())
            {
                DatabaseDefinition dbDefinition = new DatabaseDefinition(connection);
                return dbDefinition.CreateDataSet(0);
            }
        }

        /// ********************************************************** 
        /// <summary>Sends the DataSet to the  <see cref="DataBaseThreadPool"/>.</summary>
        /// <param name="dataset">The current DataSet.</param>
        private void ProcessDataSetAsync(ref DataSet dataset) => ProcessDataSetAsync(ref dataset, true);

        /// ********************************************************** 
        /// <summary>Sends the DataSet to the  <see cref="DataBaseThreadPool"/>.</summary>
        /// <param name="dataset">The current DataSet.</param>
        /// <param name="createNewDataset"><c>true</c> to create a new DataSet for the next tuple of records;
        /// <c>false</c> otherwise.</param>
        private void ProcessDataSetAsync(ref DataSet dataset, bool createNewDataset)
        {
            // Table 0 is assumed to hold the buffered rows; the count is logged before the DataSet
            // is handed over.
            TraceLog.TraceInformation(string.Format("Starting DataSet Processing : {0} events.", dataset.Tables[0].Rows.Count));

            // The third argument is true only for the final item sent by StopAsync, and the fourth
            // carries the first-item flag.
            _DataBaseThreadPool.Produce(new DataSetItem(dataset, _Server, !createNewDataset, _Initialize));

            if (_Initialize)
            {
                _Initialize = false;
            }

            // Through ref, the caller's field is replaced: with a new empty DataSet to keep
            // buffering, or with null after the final item.
            dataset = createNewDataset ? CreateDataSet() : null;
        }

        /// ********************************************************** 
        /// <summary>No source until cloud connection established.</summary>
        protected override void SourceRoutine() { }

        #endregion
        #region ICloudClient Members

        /// ********************************************************** 
        /// <summary>Triggered by the Connection Manager when an exception is thrown.</summary>
        /// <param name="exception">The LANRODEX Exception.</param>
        public void OnError(JsonLanrodexException exception)
        {
            // The exception level and provider are mapped to a service event level and id, so the
            // error is visible as a service event as well as in the trace.
            _FileAudit.InsertServiceEvent(GetEventLevel(exception.ExceptionLevel), GetServiceEventId(exception.Provider), exception.ExceptionMessage);
            TraceLog.TraceError(string.Format("{0} caught: {1}{2}Provider: {3} - Subscription: {4}{2}Request Id: {5}{2}Inner Exception Type:{6} - Inner Exception Message:{7}{2}",
                exception.ExceptionType.ToString(),
                exception.ExceptionMessage,
                Environment.NewLine,
                exception.Provider,
                exception.SubscriptionId,
                exception.RequestId,
                string.IsNullOrEmpty(exception.InnerExceptionType) ? "(null)" : exception.InnerExceptionType,
                string.IsNullOrEmpty(exception.InnerExceptionMessage) ? "(null)" : exception.InnerExceptionMessage));
        }

        /// ********************************************************** 
        /// <summary>Triggered by the Connection Manager when a new activity has come.</summary>
        /// <param name="activity">An <see cref="UserActivity"/> object containing the event details.</param>
        /// <returns>true if the record has been accepted, false otherwise.</returns>
        public bool OnNewActivity(UserActivity activity)
        {
            // Returns false for null input, for unsupported or excluded activities, when no
            // DataSet exists, and on any exception; the exception is logged with the activity id.
            if (activity == null)
            {
                return false;
            }

            try
            {
                // Conversion and filtering run outside the lock; only the DataSet lookup and
                // insert are serialised.
                AccessEvent accessEvent = ConvertActivityToAccessEvent(activity);

                if (accessEvent != null)
                {
                    bool accepted;
                    lock (_syncHandleAccessEvents)
                    {
                        accepted = AcceptAccessEvent(accessEvent);
                    }
                    if (accepted)
                    {
                        // AcceptAccessEvent also returns true for a UniqueId already in the
                        // DataSet, so such an event still reaches SubmitAccessEvent.
                        _FileAudit.SubmitAccessEvent(accessEvent);
                    }
                    return accepted;
                }
            }
            catch (Exception e)
            {
                TraceLog.TraceError("OnNewActivity " + e.GetType().Name + " - " + e.Message + " - Activity " + activity.UniqueId, e);
            }

            return false;
        }

        /// ********************************************************** 
        /// <summary>Triggered when a debug message is delivered from the Cloud Manager.</summary>
        /// <param name="level">A TraceLevel value.</param>
        /// <param name="message">A message.</param>
        public void OnDebugMessage(System.Diagnostics.TraceLevel level, string message)
        {
            // Info, Warning and Error map to the matching trace calls; Verbose and Off messages
            // are dropped.
            switch (level)
            {
                case System.Diagnostics.TraceLevel.Info:
                    TraceLog.TraceInformation(message);
                    break;
                case System.Diagnostics.TraceLevel.Warning:
                    TraceLog.TraceWarning(message);
                    break;
                case System.Diagnostics.TraceLevel.Error:
                    TraceLog.TraceError(message);
                    break;
                default:
                    break;
            }
        }

        /// ********************************************************** 
        /// <summary> Gets the matching AccessEvents from an Activity.</summary>
        /// <param name="activity">The Activity.</param>
        /// <returns>An <see cref="AccessEvent"/>.</returns>
        private AccessEvent ConvertActivityToAccessEvent(UserActivity activity)
        {
            // Returns null when the operation is unsupported or when the file name or account is
            // excluded. The file filter is applied to the name from GetFileName, before the rename
            // handling below replaces it.
            try
            {
                (AccessType AccessType, bool Accepted, FileSystemObjectType ObjectType) value = GetTypeAndStatus(activity.Operation);

                AccessType accessType = value.AccessType;
                bool accepted = value.Accepted;
                FileSystemObjectType objectType = value.ObjectType;

                string fileName = GetFileName(activity);
                string oldFileName = string.Empty;

                // Check if the file or folder has been whitelisted
                if (!AcceptFileName(fileName))
                {
                    return null;
                }

                // Check if the domain or user has been whitelisted
                ADServices.ADUser adUser = _FileAudit.Options.MergeCloudUsersWithADUsers ? _FileAudit.GetADUser(activity.ActorEmail) : null;
                // With AD merging on and a matching AD user, the AD user name replaces the actor
                // e-mail, and it is this name that the exclusion list is checked against.
                string domainUserName = adUser != null ? adUser.Name : activity.ActorEmail;
                if (!AcceptAccount(domainUserName))
                {
                    return null;
                }

                // For a rename or restore that reports an old name, FileName becomes the old name
                // and the reported name moves to NewFileName: object "b.txt" with old name "a.txt"
                // gives FileName "\\a.txt" and NewFileName "\\b.txt".
                if (accessType == AccessType.RenameFile || accessType == AccessType.RestoreFile)
                {
                    if (!string.IsNullOrEmpty(activity.OldObjectName))
                    {
                        oldFileName = fileName;
                        fileName = CorrectPrefix(activity.OldObjectName);
                    }
                }

                FileAuditProvider faProvider = ConvertToFileAuditProvider(activity.Provider);
                // The activity time is converted to local time, the domain is the upper-cased
                // NetBIOS name of the AD user (empty otherwise), and OldFileName is always empty.
                return new AccessEvent
                {
                    Accepted = accepted,
                    AccessMask = AccessMask.None,
                    AccessTime = activity.Date.ToLocalTime(),
                    AccessType = accessType,
                    ClientAddress = activity.ActorIpAddress,
                    DomainName = adUser != null ? adUser.Domain.NetBiosName.ToUpper() : string.Empty,
                    FileName = fileName,
                    ObjectType = objectType,
                    Process = string.Empty,
                    ServerName = CloudProvider.GetServerName(faProvider),
                    UserName = domainUserName,
                    UniqueId = activity.UniqueId,
                    OldFileName = string.Empty,
                    FileUniqueId = activity.FileUniqueId,
                    RecNumber = activity.RecordId,
                    NewFileName = oldFileName
                };
            }
            catch (NotSupportedException)
            {
                TraceLog.TraceInformation(string.Format("Unsupported operation: {0}.", activity.ToString()));
            }

            return null;
        }

        #region File event: name and folder operations

        /// ********************************************************** 
        /// <summary>Gets the Object Name.</summary>
        /// <param name="activity">An <see cref="UserActivity"/> instance.</param>
        /// <returns>The object name.</returns>
        private string GetFileName(UserActivity activity)
        {
            // With full paths enabled, OneDrive names are built from the site name and object id;
            // every other case uses the prefixed object name.
            string fileName = string.Empty;

            // Full Path Retrieval
            if (_FileAudit.Options.UseFullPathForCloudProviders && activity.Provider == Provider.OneDrive)
            {
                try
                {
                    // Example: SiteUrl "h/sites/team/" is trimmed to "h/sites/team" and sitePath
                    // becomes "//team". ObjectId "h/sites/team/Docs/a.txt" becomes "/Docs/a.txt",
                    // and the result after the slash conversion is "\\team\Docs\a.txt".
                    string siteUrl = activity.Details["SiteUrl"].ToString();

                    // Remove the trailing '/'
                    if (!string.IsNullOrEmpty(siteUrl) && siteUrl.EndsWith("/"))
                    {
                        siteUrl = siteUrl.Substring(0, siteUrl.Length - 1);
                    }

                    int index = siteUrl.LastIndexOf('/');
                    if (index != -1)
                    {
                        string sitePath = "/" + siteUrl.Substring(index);
                        string objectId = activity.Details["ObjectId"].ToString();
                        objectId = objectId.Replace(siteUrl, string.Empty);
                        fileName = sitePath + objectId;
                    }
                    else
                    {
                        // A SiteUrl without any '/' falls back to the raw object id.
                        fileName = activity.Details["ObjectId"].ToString();
                    }
                }
                catch (Exception e)
                {
                    // Any failure, such as a missing details entry, falls back to the raw object
                    // id, which is then converted to backslashes like the full path.
                    TraceLog.TraceError("UseFullPathForCloudProviders " + e.GetType().Name + ": " + e.Message);
                    // Fallback.
                    fileName = activity.Details["ObjectId"].ToString();
                }
                // Convert to Backslash.
                fileName = fileName.Replace('/', '\\');
            }
            else
            {
                // CorrectPrefix turns slashes into backslashes and guarantees a leading "\\".
                fileName = CorrectPrefix(activity.ObjectName);
            }

            return fileName;
        }

        /// ********************************************************** 
        /// <summary>Returns the corresponding AccessType and status of the activity.</summary>
        /// <param name="operation">An <see cref="Operation"/> value.</param>
        /// <returns>The corresponding <see cref="AccessType"/> and acceptance status.</returns>
        private (AccessType AccessType, bool Accepted, FileSystemObjectType ObjectType) GetTypeAndStatus(Operation operation)
        {
            // Maps each supported operation to an access type, an accepted flag and an object
            // type. Accepted is false only for the two restore-failure operations, and item and
            // folder creation both map to ReadAttributes.
            switch (operation)
            {
                case Operation.ItemOpen:
                case Operation.FileOpenedForLogin:
                    return (AccessType.ReadFile, true, FileSystemObjectType.File);
                case Operation.ItemUpload:
                    return (AccessType.WriteFile, true, FileSystemObjectType.File);
                case Operation.ItemCreate:
                    return (AccessType.ReadAttributes, true, FileSystemObjectType.File);
                case Operation.ItemMove:
                    return (AccessType.MoveFile, true, FileSystemObjectType.File);
                case Operation.ItemRename:
                    return (AccessType.RenameFile, true, FileSystemObjectType.File);
                case Operation.ItemRestore:
                    return (AccessType.RestoreFile, true, FileSystemObjectType.File);
                case Operation.FolderDownload:
                    return (AccessType.ReadFile, true, FileSystemObjectType.Folder);
                case Operation.FolderCreated:
                    return (AccessType.ReadAttributes, true, FileSystemObjectType.Folder);
                case Operation.FolderMove:
                    return (AccessType.MoveFile, true, FileSystemObjectType.Folder);
                case Operation.FolderRename:
                    return (AccessType.RenameFile, true, FileSystemObjectType.Folder);
                case Operation.FolderRestore:
                    return (AccessType.RestoreFile, true, FileSystemObjectType.Folder);
                case Operation.ItemLock:
                    return (AccessType.LockFile, true, FileSystemObjectType.File);
                case Operation.ItemUnlock:
                    return (AccessType.UnlockFile, true, FileSystemObjectType.File);
                case Operation.ItemPermissionChange:
                    return (AccessType.ChangeEaOrAcl, true, FileSystemObjectType.File);
                case Operation.FolderPermissionChange:
                    return (AccessType.ChangeEaOrAcl, true, FileSystemObjectType.Folder);
                case Operation.ItemDelete:
                    return (AccessType.DeleteFile, true, FileSystemObjectType.File);
                case Operation.FolderDelete:
                    return (AccessType.DeleteFile, true, FileSystemObjectType.Folder);
                case Operation.ItemShare:
                    return (AccessType.ShareFile, true, FileSystemObjectType.File);
                case Operation.FolderShare:
                    return (AccessType.ShareFile, true, FileSystemObjectType.Folder);
                case Operation.ItemPreview:
                    return (AccessType.PreviewFile, true, FileSystemObjectType.File);
                case Operation.ItemCopy:
                    return (AccessType.CopyFile, true, FileSystemObjectType.File);
                case Operation.FolderCopy:
                    return (AccessType.CopyFile, true, FileSystemObjectType.Folder);
                case Operation.ItemUnshare:
                    return (AccessType.UnshareFile, true, FileSystemObjectType.File);
                case Operation.FolderUnshare:
                    return (AccessType.UnshareFile, true, FileSystemObjectType.Folder);
                case Operation.LinkCreated:
                    return (AccessType.CreateLink, true, FileSystemObjectType.File);
                case Operation.LinkUpdated:
                    return (AccessType.UpdateLink, true, FileSystemObjectType.File);
                case Operation.LinkRemoved:
                    return (AccessType.RemoveLink, true, FileSystemObjectType.File);
                case Operation.SharingChanged:
                    return (AccessType.ChangeSharing, true, FileSystemObjectType.File);
                case Operation.FolderSharingChanged:
                    return (AccessType.ChangeSharing, true, FileSystemObjectType.Folder);
                case Operation.RestoreFailed:
                    return (AccessType.RestoreFile, false, FileSystemObjectType.File);
                case Operation.FolderRestoreFailed:
                    return (AccessType.RestoreFile, false, FileSystemObjectType.Folder);
                case Operation.FolderUploaded:
                    return (AccessType.WriteFile, true, FileSystemObjectType.Folder);
                default:
                    break;
            }

            // ConvertActivityToAccessEvent catches this and drops the activity with an
            // informational trace.
            throw new NotSupportedException();
        }

        #endregion

        #region Filtering

        /// ********************************************************** 
        /// <summary>Handles the insert buffer code.</summary>
        /// <param name="accessEvent">The <see cref="AccessEvent"/> to save.</param>
        /// <returns><c>true</c> if the event is stored or already in the DataSet; <c>false</c> if there is no DataSet.</returns>
        private bool AcceptAccessEvent(AccessEvent accessEvent)
        {
            // A null DataSet, before the first ConfigureDataBaseThread or after StopAsync, rejects
            // the event; OnNewActivity then does not submit it.
            if (_DataSet == null)
            {
                return false;
            }

            // Already received.
            DataRow d = _DataSet?.Tables["FA_Events"].AsEnumerable().Where(r => string.Equals(r.Field<string>("UniqueId"), accessEvent.UniqueId)).SingleOrDefault();
            // A repeat of the same UniqueId counts as handled and adds no second row; a duplicate
            // here would make SingleOrDefault throw, which OnNewActivity catches.
            if (d != null)
            {
                TraceLog.TraceInformation($"Notification already saved: {accessEvent.UniqueId}. Ignored.");
                return true;
            }

            // Complete a bare name with its latest known folder.
            if(accessEvent.AccessType == AccessType.MoveFile)
            {
                // Only move events get a bare name completed with the folder of the file's latest
                // known name.
                accessEvent.FileName = CorrectFileName(accessEvent.ServerName, accessEvent.FileName, accessEvent.FileUniqueId);
            }

            // Add the event to the DataSet.
            d = GetNewRow();
            // Each event field is copied into the matching column; EventTime and EventLocalTime
            // both receive the local time set during conversion.
            d["Computer"] = accessEvent.ServerName;
            d["FileName"] = accessEvent.FileName;
            d["UserAccount"] = accessEvent.UserName;
            d["DomainName"] = accessEvent.DomainName;
            d["Process"] = accessEvent.Process;
            d["Accepted"] = accessEvent.Accepted ? 1 : 0;
            d["AccessRights"] = (int)accessEvent.AccessMask;
            d["Privileges"] = (int)accessEvent.Privileges;
            d["AccessId"] = (int)accessEvent.AccessType;
            d["RecordNumber"] = accessEvent.RecNumber;
            d["EventTime"] = accessEvent.AccessTime;
            d["EventLocalTime"] = accessEvent.AccessTime;
            d["ObjectType"] = (int)accessEvent.ObjectType;
            d["LogonId"] = accessEvent.LogonId;
            d["ClientAddress"] = accessEvent.ClientAddress;
            d["ClientName"] = accessEvent.ClientName;
            d["UniqueId"] = accessEvent.UniqueId;
            d["OldFileName"] = accessEvent.OldFileName;
            d["FileUniqueId"] = accessEvent.FileUniqueId;
            d["NewFileName"] = accessEvent.NewFileName;

            // The row is appended through the inherited buffering, which shares the DataSet and
            // record counter reset in ConfigureDataBaseThread.
            AddRecord(d);

            TraceLog.TraceInformation($"Added Notification to DataSet: {accessEvent.UniqueId}.");
            return true;
        }

        /// ********************************************************** 
        /// <summary>Gets the correct file name according to the most recent event.</summary>
        /// <param name="serverName">The current computer.</param>
        /// <param name="currentFileName">The most recent file name.</param>
        /// <param name="fileUniqueId">The file unique id.</param>
        /// <returns>The corrected file name in the Sync Database, if found;
        /// the same value as <paramref name="currentFileName"/> otherwise.</returns>
        private string CorrectFileName(string serverName, string currentFileName, string fileUniqueId)
        {
            // Ignore if the name already holds a folder (more than 2 backslash separators).
            if (currentFileName.Where(c => c == '\\').Count() > 2)
            {
                // More than two backslashes means a folder is present: "\\a.txt" has two and is
                // completed, "\\team\a.txt" has three and is returned as is.
                return currentFileName;
            }

            // The buffered DataSet is searched first, newest EventTime first, across all servers;
            // the database query is used only when the buffer has no row for this file id, and it
            // filters by server.
            string result = null;
            // Try and get the existing filename from the DataSet,
            // then from the DataBase.
            DataRow dataRow = _DataSet?.Tables["FA_Events"].AsEnumerable()
                .Where(r => string.Equals(r.Field<string>("FileUniqueId"), fileUniqueId))
                .OrderByDescending(r => r.Field<DateTime>("EventTime"))
                .FirstOrDefault();
            if (dataRow != null)
            {
                result = dataRow["FileName"].ToString();
            }
            else
            {
                using (DbConnectionEx connection = _FileAudit.SyncDatabaseConnectionSettings.GetConnectionEx())
                {
                    string sql = GetLatestFileNameQuery(connection, serverName, fileUniqueId);
                    DataTable table = new FillDataTable(connection, sql);
                    if (table.Rows.Count == 0)
                    {
                        // A file never seen before keeps its current name.
                        return currentFileName;
                    }
                    result = table.Rows[0]["FileName"].ToString();
                }
            }

            int index = result.LastIndexOf('\\');
            if (index == -1)
            {
                // A stored name without any backslash gives no folder to reuse.
                return currentFileName;
            }

            // Keeps the stored folder and appends the current name without its leading "\\":
            // stored "\\team\Docs\old.txt" and current "\\a.txt" give "\\team\Docs\a.txt".
            return string.Format(@"{0}\{1}", result.Substring(0, index), currentFileName.Substring(2));
        }

        /// ********************************************************** 
        /// <summary>Returns the query for the most recent FileName field of a file on a server.</summary>
        /// <param name="connection">A <see cref="DbConnectionEx"/> object, containing the connection.</param>
        /// <param name="serverName">Name of the computer.</param>
        /// <param name="fileUniqueId">The file unique id.</param>
        /// <returns>The SQL query.</returns>
        private string GetLatestFileNameQuery(DbConnectionEx connection, string serverName, string fileUniqueId)
        {
            // Single quotes in both values are doubled before they are placed inside the quoted
            // literals.
            string whereClause = string.Format(" WHERE Computer = '{0}' AND FileUniqueId = '{1}'", serverName?.Replace("'", "''"), fileUniqueId?.Replace("'", "''"));
            // TOP 1 is used for every engine except SQLite, where no limit is added and
            // CorrectFileName reads the first row of the ordered result.
            string limit = connection.DbImplementation != DocumentLibrary.DatabaseHelper.SqlGenerator.DbImplementation.SQLite ? "TOP 1" : string.Empty;
            return string.Format("SELECT {1} FileName FROM FA_Events {0} ORDER BY EventTime DESC", whereClause, limit);
        }
        #endregion
        #endregion
        #region ISimpleLogger Members

        /// <summary>Converts a Json Exception Level to a Service Event Level.</summary>
        /// <param name="level">An LanrodexException Level.</param>
        private ServiceEventLevel GetEventLevel(ExceptionLevel level)
        {
            // Any unlisted level, as well as Information, maps to Information.
            switch (level)
            {
                case ExceptionLevel.Information:
                default:
                    return ServiceEventLevel.Information;
                case ExceptionLevel.Warning:
                    return ServiceEventLevel.Warning;
                case ExceptionLevel.Error:
                    return ServiceEventLevel.Error;
            }
        }

        /// <summary>Converts a Provider to a Service Event Id.</summary>
        /// <param name="provider">A <see cref="Provider"/> object.</param>
        private ServiceEventId GetServiceEventId(Provider provider)
        {
            // Known providers get their own event id; anything else falls back to the generic
            // cloud event id.
            switch (provider)
            {
                case Provider.Box:
                    return ServiceEventId.BoxEvent;
                case Provider.Dropbox:
                    return ServiceEventId.DropboxEvent;
                case Provider.GoogleDrive:
                    return ServiceEventId.GoogleDriveEvent;
                case Provider.OneDrive:
                    return ServiceEventId.OneDriveEvent;
                default:
                    return ServiceEventId.CloudEvent;
            }
        }

        #endregion

        #region Exclusions

        /// ********************************************************** 
        /// <summary>Sets the lists of filters.</summary>
        private void SetFilterRules()
        {
            // Both lists are cleared first, so repeated StartAsync calls rebuild them rather than
            // appending duplicates.
            _ExclusionFilePatterns.Clear();
            _ExclusionAccounts.Clear();

            try
            {
                // Refreshes the options value sent at the next sign-in from the current options.
                _CloudOptions = _FileAudit.Options.CloudMagicNumber;

                if (_FileAudit.Options.ExcludedFilePatterns != null)
                {
                    foreach (string pattern in _FileAudit.Options.ExcludedFilePatterns)
                    {
                        // Wildcards become an anchored regex: "*.tmp" is escaped to "\*\.tmp" and
                        // becomes "^.*\.tmp$". '?' becomes ".?", so "a?.txt" matches both "a.txt"
                        // and "ab.txt".
                        _ExclusionFilePatterns.Add($"^{Regex.Escape(pattern).Replace(@"\*", ".*").Replace(@"\?", ".?")}$");
                    }
                }

                if (_FileAudit.Options.ExcludedAccounts != null)
                {
                    foreach (string pattern in _FileAudit.Options.ExcludedAccounts)
                    {
                        _ExclusionAccounts.Add(pattern);
                    }
                }
            }
            catch (Exception e)
            {
                // An exception ends the loop early; the patterns added before it stay active.
                TraceLog.TraceError("{0} - Couldn't parse Exclusion File Patterns: {1}", e.GetType().Name, e.Message);
            }
        }

        /// ********************************************************** 
        /// <summary>Checks if the file is acceptable or if its monitoring will be discarded.</summary>
        /// <param name="filename">The path of the file to check.</param>
        /// <returns><c>true</c> if the file can be monitored, <c>false</c> if it should be ignored.</returns>
        private bool AcceptFileName(string filename)
        {
            try
            {
                // Only the last path segment is tested: "\\team\Docs\a.tmp" is matched as "a.tmp".
                // The match is case-sensitive because no regex options are given.
                int index = filename.LastIndexOf('\\');
                string name = index != -1 ? filename.Substring(index + 1) : filename;

                foreach (string pattern in _ExclusionFilePatterns)
                {
                    if (Regex.IsMatch(name, pattern))
                    {
                        return false;
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure, including a null file name, is logged and the file is accepted.
                TraceLog.TraceError("{0} - Couldn't validate Exclusion File Patterns: {1}", e.GetType().Name, e.Message);
            }

            return true;
        }

        /// ********************************************************** 
        /// <summary>Checks if the domain or user is acceptable or if its monitoring will be discarded.</summary>
        /// <param name="domainUserName">The domain account to check.</param>
        /// <returns><c>true</c> if the account can be monitored, <c>false</c> if it should be ignored.</returns>
        private bool AcceptAccount(string domainUserName)
        {
            // The whole name must equal an entry ignoring case; no wildcards are applied here.
            return !_ExclusionAccounts.Contains(domainUserName, StringComparer.OrdinalIgnoreCase);
        }

        #endregion

        #region FileAccessLibrary (common)
        /// ********************************************************** 
        /// <summary>Corrects the prefix of a file.</summary>
        /// <param name="filename">The filename to correct.</param>
        /// <returns>A string containing the corrected filename.</returns>
        private string CorrectPrefix(string filename)
        {
            // Null and empty names are returned unchanged.
            if (string.IsNullOrEmpty(filename))
            {
                return filename;
            }
            string replaced = filename.Replace('/', '\\');
            // Ensures a leading "\\": "a/b.txt" becomes "\\a\b.txt", "/a.txt" becomes "\\a.txt",
            // and a name already starting with "\\" is kept as is.
            replaced = replaced.StartsWith(@"\\") ? replaced : replaced.StartsWith(@"\") ? $@"\{replaced}" : $@"\\{replaced}";
            return replaced;
        }

        #endregion
    }
}
