/*
 * Manages an MSP subscription license for the FileAudit service. It registers the installation
 * with the MSP web API, activates and checks a license key, and reports licensed user counts. It
 * turns the resulting status into the license description handed to the native library. Every API
 * call takes its headers from GetAuthorizationHeaderAsync, which first runs a one-time
 * registration guarded by a semaphore. API results are persisted in PersistentDataManager and
 * passed through HandleKeyStatus, which raises service events and keeps the last known status
 * while the API is unreachable. The first finished check or activation releases callers waiting in
 * GetLicenceInformationAsync.
 */
using System;
using System.Collections.Generic;
using System.Net;
using Cloud.Audit.Client.Http;
using Cloud.Audit.Client.Idp;
using Cloud.Audit.Client.Logic;
using ObtaTia.Base;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Net = System.Net;
using Cloud.Audit.Client.Exceptions;
using Cloud.Audit.Client.Interfaces;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using ObtaTia.FileAuditAPI.Properties;
using ObtaTia.FileAuditAPI.DatabaseHelper;

namespace ObtaTia.FileAuditAPI.Web.Msp
{
    public class MspManager : SlotsApplication
    {
        private FileAudit _fileAudit;   // The FileAudit API class

        /// <summary>
        /// Static, so one lock is shared by every instance; it guards the in-memory key status, the
        /// event level and the grouped updates to persisted check data.
        /// </summary>
        private static readonly object _lockObject = new object();
        /// <summary>
        /// Accepts exactly 32 uppercase hexadecimal characters; lowercase letters fail because no
        /// ignore-case option is set.
        /// </summary>
        private static readonly string _patternMspLicenseKey = "^[0-9A-F]{32}$";
        private static readonly Regex _regexMspLicenseKey = new Regex(
            _patternMspLicenseKey, RegexOptions.Compiled | RegexOptions.CultureInvariant);

        private readonly string headerAppId;
        private readonly string uiApp;

        /// <summary>
        /// Null means no license-check problem is being reported; otherwise it holds the severity
        /// of the last event raised for failed or bad checks, which BuildLicenseInformation reads
        /// to shorten the expiration.
        /// </summary>
        private ServiceEventLevel? _keyStatusEventLevel;

        private PersistentDataManager _pdm = new PersistentDataManager();

        private bool _initialRegisterCheckIntervalTriggered = false;
        /// <summary>
        /// Completed by the first check or activation. RunContinuationsAsynchronously keeps waiting
        /// callers from resuming inline while SignalInitialRegisterCheck still holds _lockObject.
        /// </summary>
        private readonly TaskCompletionSource<bool> _tcsRegisterCheckInterval =
                new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);

        private readonly IRequestManager _requestManager;

        private MspLicenseKeyStatus _licenseKeyStatus;


        /// <summary>
        /// Admits one registration attempt at a time; together with the volatile _registered flag
        /// it forms a double-checked guard in RegisterIfNotYetRegisteredAsync.
        /// </summary>
        private readonly SemaphoreSlim _registrationSlim = new SemaphoreSlim(1, 1);
        private volatile bool _registered = false;

        public MspManager(FileAudit fileAudit, Slot slot, string userAgent) : base(
            "https://urls-msp.vendor.example/api/prod?code=YOUR_FUNCTION_KEY",
             slot, "https://msp.vendor.example", fileAudit, userAgent)
        {
            headerAppId = "X-LANRODEX-MSP-APP-ID";
            uiApp = "FILEAUDIT";

            _fileAudit = fileAudit;

            _requestManager = new RequestManager(userAgent, _logger);

            // Starts from the persisted last known status, so a restart reports the previous
            // result until a new check completes.
            _licenseKeyStatus = _pdm.LastKnownKeyStatus;
        }

        public MspLicenseKeyStatus LicenseKeyStatus
        {
            get
            {
                // Read under the lock because checks on other threads write the field inside the
                // same lock.
                lock (_lockObject)
                {
                    return (_licenseKeyStatus);
                }
            }
        }


        /// <summary>
        /// Yields null when IdpManager.GetInstance returns null, thanks to the null-conditional
        /// access.
        /// </summary>
        public string MspAccountId => IdpManager.GetInstance()?.AccountName;

        /// <summary>
        /// Returns the authorization headers for the MSP app, registering first unless told otherwise.
        /// </summary>
        private async Task<Dictionary<string, string>> GetAuthorizationHeaderAsync(bool ignoreRegisterCheck = false, CancellationToken ct = default)
        {
            // RegisterInMSPAsync passes true here. The semaphore is not reentrant, so a
            // registration that asked for headers through the normal path would wait on itself
            // forever.
            if (!ignoreRegisterCheck)
            {
                await RegisterIfNotYetRegisteredAsync(ct).ConfigureAwait(false);
            }

            var headers = await IdpManager.GetInstance().GetAuthorizationHeaderAsync().ConfigureAwait(false);
            // Adds the app-id header on top of the identity provider's authorization headers; an
            // existing entry with that name is overwritten.
            headers[headerAppId] = uiApp;

            return (headers);
        }

        /// <summary>
        /// Sends the header for the client registration into MSP app 
        /// </summary>
        private async Task<bool> RegisterInMSPAsync(CancellationToken ct = default)
        {
            var headers = await GetAuthorizationHeaderAsync(true, ct).ConfigureAwait(false);

            string apiUrl = await GetApiUrlAsync().ConfigureAwait(false);

            // The product database version number is sent as the v query parameter.
            string postUrl = $"{apiUrl}/api/users/registerapi?v={(int)DatabaseDefinition.ProductDatabaseVersionNumber}";

            var response = await _requestManager.GetRequestAsync(postUrl, headers, ct: ct).ConfigureAwait(false);

            // The registration response is handed to the identity provider so it can refresh its
            // token, whatever the status code.
            IdpManager.GetInstance().UpdateJwtToken(response);

            // Only HTTP 200 counts as registered. Any other status leaves _registered false, so
            // the next API call retries registration.
            return response.StatusCode == HttpStatusCode.OK;
        }

        /// <summary>
        /// Returns true if <paramref name="k"/> is a valid MSP License Key.
        /// </summary>
        /// <param name="k">The key to check</param>
        /// <returns></returns>
        public static bool IsMspLicenseKey(string k) => !string.IsNullOrEmpty(k) && _regexMspLicenseKey.IsMatch(k);

        public bool IsLicenseKeyActive => LicenseKeyStatus == MspLicenseKeyStatus.Active;

        public async Task ActivateLicenseKeyAsync(string licenseKey, CancellationToken ct = default)
        {
            // Does nothing when the key is malformed or equals the key already stored, so
            // re-entering the current key never calls the API.
            if (!string.IsNullOrEmpty(licenseKey) && IsMspLicenseKey(licenseKey) &&
                !string.Equals(licenseKey, _pdm.LicenseKey))
            {
                string baseUrl = await GetApiUrlAsync().ConfigureAwait(false);
                string url = $"{baseUrl}/api/keys/activate";

                try
                {
                    var licenseData = new
                    {
                        key = licenseKey,
                        productVersion = 1,
                        platform = System.Environment.MachineName,
                        host = GetFQDN(),
                        mspInstallationId = IdpManager.GetInstance().MspInstallationId
                    };

                    string json = JsonConvert.SerializeObject(licenseData);

                    var headers = await GetAuthorizationHeaderAsync().ConfigureAwait(false);

                    var response = await _requestManager.PostJsonRequestAsync(url, json, headers, ct: ct).ConfigureAwait(false);

                    var r = JObject.Parse(response).ToObject<CheckLicenseData>();

                    //
                    // Update persistent settings
                    //
                    lock (_lockObject)
                    {
                        // All persisted fields are written together under one lock so readers
                        // never see a half-updated check.
                        _licenseKeyStatus = r.Status;

                        _pdm.LastCheck = DateTime.UtcNow;
                        _pdm.LastSuccessfulCheck = DateTime.UtcNow;
                        _pdm.LastKnownKeyStatus = r.Status;
                        _pdm.BillingPeriodStart = r.BillingFrom;

                        // Only an Active result stores the key. Any other status leaves the
                        // previously stored key in place, so a later attempt with the same new key
                        // is not skipped.
                        if (r.Status == MspLicenseKeyStatus.Active)
                        {
                            _pdm.LicenseKey = licenseKey;
                        }

                        // The return value is ignored here; the call is made for its side effects:
                        // recording the active time, raising or clearing service events, and the
                        // clock-rollback check. It runs inside the outer lock, which works because
                        // C# locks are reentrant.
                        HandleKeyStatus(_licenseKeyStatus);

                        SignalInitialRegisterCheck();
                    }
                }
                catch (HttpStatusException e)
                {
                    // A 400 response marks the key Invalid and surfaces a localized message.
                    // Exceptions thrown inside a catch block are not caught by the sibling catch
                    // clauses below.
                    if (e.StatusCode == HttpStatusCode.BadRequest)
                    {
                        lock (_lockObject)
                        {
                            _licenseKeyStatus = MspLicenseKeyStatus.Invalid;
                        }

                        TraceLog.TraceError($"MspManager CheckLicenseKey BadRequest returned - {e.Message}");
                        throw new Exception(Resources.MspLicenseActivationApiError);
                    }
                    else
                    {
                        TraceLog.TraceError($"MspManager CheckLicenseKey HttpStatusException - {e.Message}");

                        // Other HTTP status codes are handed to the shared internet helper rather
                        // than rethrown here.
                        await InternetHelper.CheckHttpStatusExceptionAsync(e, new Uri(url), 
                            $"MspManager ActivateLicenseKey {e.GetType().Name}").ConfigureAwait(false);
                    }
                }
                catch (InternetException e)
                {
                    TraceLog.TraceError($"MspManager ActivateLicenseKey {e.GetType().Name} - {e.Message}");
                    // Connectivity failures keep their original exception type so callers can tell
                    // them apart from activation errors.
                    throw;
                }
                catch (Exception e)
                {
                    lock (_lockObject)
                    {
                        // Any other failure leaves the status Unknown and replaces the exception
                        // with a generic localized message.
                        _licenseKeyStatus = MspLicenseKeyStatus.Unknown;
                    }

                    TraceLog.TraceError($"MspManager ActivateLicenseKey {e.GetType().Name} - {e.Message}");
                    throw new Exception(Resources.MspLicenseActivationOtherError);
                }
            }
        }


        /// <summary>
        /// Checks the given license key against the MSP API <paramref name="licenseKey"/> 
        /// and returns whether the key is active.
        /// </summary>
        /// <param name="licenseKey">The key to check</param>
        /// <returns></returns>
        public async Task<bool> CheckLicenseKeyAsync(string licenseKey, bool doForceCheck=false, CancellationToken ct = default)
        {
            bool r = false;


            // Runs only for a well-formed key, and either when forced or while
            // LicenceHasBeenCheckedAndDeemedInvalidAsync returns true. A key revoked for more than
            // 30 days is therefore no longer checked unless doForceCheck is set.
            if (!string.IsNullOrEmpty(licenseKey) && IsMspLicenseKey(licenseKey) &&
                (doForceCheck || LicenceHasBeenCheckedAndDeemedInvalidAsync()))
            {
                MspLicenseKeyStatus mspLicenseKeyStatus;

                try
                {
                    // CheckLicenseKeyWithApiAsync catches its own errors and returns Unknown.
                    // HandleKeyStatus then maps Unknown to the last known status or to Offline.
                    mspLicenseKeyStatus = await CheckLicenseKeyWithApiAsync(licenseKey, ct).ConfigureAwait(false);
                    mspLicenseKeyStatus = HandleKeyStatus(mspLicenseKeyStatus);

                    lock (_lockObject)
                    {
                        _licenseKeyStatus = mspLicenseKeyStatus;
                    }
                }
                finally
                {
                    lock (_lockObject)
                    {
                        // Moves LastCheck forward only. If the clock is set back, the stored later
                        // value stays, and HandleKeyStatus reports Invalid on the next check.
                        if (DateTime.UtcNow > _pdm.LastCheck)
                        {
                            _pdm.LastCheck = DateTime.UtcNow;
                        }

                        // Runs in finally so waiters in GetLicenceInformationAsync are released
                        // even when handling the status throws.
                        SignalInitialRegisterCheck();
                    }
                }

                // Returns true only for Active. An Unknown result that HandleKeyStatus turned back
                // into a persisted Active status also counts.
                r = LicenseKeyStatus == MspLicenseKeyStatus.Active;
            }

            return (r);
        }


        private async Task<MspLicenseKeyStatus> CheckLicenseKeyWithApiAsync(string licenseKey, CancellationToken ct = default)
        {
            // Stays Unknown for every failure except HTTP 400, including failures while
            // registering or building headers, because those calls sit inside the try.
            var r = MspLicenseKeyStatus.Unknown;

            try
            {
                string baseUrl = await GetApiUrlAsync().ConfigureAwait(false);

                string url = $"{baseUrl}/api/keys/check/{licenseKey}?installationId={IdpManager.GetInstance().MspInstallationId}";

                var headers = await GetAuthorizationHeaderAsync().ConfigureAwait(false);

                var response = await _requestManager.GetRequestAsync(url, headers, ct: ct).ConfigureAwait(false);

                // Persisted data is only updated after a response parses successfully, so
                // LastSuccessfulCheck marks the last time the API actually answered.
                var checkLicenseData = JObject.Parse(response.Response).ToObject<CheckLicenseData>();

                //
                // Update persistent settings
                //
                lock (_lockObject)
                {
                    r = checkLicenseData.Status;

                    _pdm.LastCheck = DateTime.UtcNow;
                    _pdm.LastSuccessfulCheck = DateTime.UtcNow;
                    _pdm.LastKnownKeyStatus = checkLicenseData.Status;
                    _pdm.BillingPeriodStart = checkLicenseData.BillingFrom;
                }
            }
            catch (HttpStatusException e)
            {
                if (e.StatusCode == HttpStatusCode.BadRequest)
                {
                    // A 400 response means the API rejected the key, so it is reported as Invalid
                    // rather than Unknown. Both trace lines below are written in this case.
                    r = MspLicenseKeyStatus.Invalid;
                    TraceLog.TraceError($"MspManager CheckLicenseKey BadRequest returned - {e.Message}");
                }

                TraceLog.TraceError($"MspManager CheckLicenseKey HttpStatusException - {e.Message}");
            }
            catch (Exception e)
            {
                TraceLog.TraceError($"MspManager CheckLicenseKey {e.GetType().Name} - {e.Message}");
            }

            return (r);
        }

        internal int GetLicensingDays()
        {
            // Counts from the first day of the current UTC month unless a billing period start has
            // been stored. On the 17th with nothing stored, the result is 16.
            DateTime monthStart = new DateTime(DateTime.UtcNow.Year, DateTime.UtcNow.Month, 1);
            if ( _pdm != null && _pdm.BillingPeriodStart != DateTime.MinValue)
            {
                // Only the date part is used, so the time of day of the billing start does not
                // affect the count.
                monthStart = _pdm.BillingPeriodStart.Date;
            }

            return (DateTime.UtcNow.Date - monthStart).Days;
        }

        // Returns false if the licence is revoked and was last active more than 30 days ago, else returns true.
        private bool LicenceHasBeenCheckedAndDeemedInvalidAsync()
        {
            // LastTimeActiveLicense is set by HandleKeyStatus on each Active result.
            // CheckLicenseKeyAsync and SendClientDataAsync both use this to stop contacting the
            // API for long-revoked keys.
            if ( LicenseKeyStatus == MspLicenseKeyStatus.Revoked && (DateTime.UtcNow - _pdm.LastTimeActiveLicense) > TimeSpan.FromDays(30))
            { 
                return false;
            }
            return true;

        }

        /// <summary>
        /// Sends the client data for <paramref name="licenseKey"/> to MSP API
        /// </summary>
        /// <param name="licenseKey"></param>
        /// <returns></returns>
        public async Task SendClientDataAsync(string licenseKey, CancellationToken ct = default)
        {
            if (!string.IsNullOrEmpty(licenseKey) && IsMspLicenseKey(licenseKey))
            {
                // Sends nothing while the status is Unknown or the key has been revoked for more
                // than 30 days; in those cases nothing is buffered either.
                if(LicenseKeyStatus == MspLicenseKeyStatus.Unknown || !LicenceHasBeenCheckedAndDeemedInvalidAsync())
                {
                    return;
                }

                // A snapshot of the active licensed user counts taken at this moment, stamped with
                // the current UTC time.
                int onPremiseUsersCount = _fileAudit.ActiveLicensedOnPremiseUsers;
                int cloudUsersCount = _fileAudit.ActiveLicensedCloudUsers;

                var clientData = new ClientData()
                {
                    Key = licenseKey,
                    OnPremiseUsersCount = onPremiseUsersCount,
                    CloudUsersCount = cloudUsersCount,
                    TimeStamp = DateTime.UtcNow
                };

                // Buffered records are replayed only after a live send succeeds, which shows the
                // API is reachable again. A failed send is buffered by TrySendClientDataAsync.
                if (await TrySendClientDataAsync(clientData, ct).ConfigureAwait(false))
                {
                    if (_pdm.HasData)
                    {
                        await SendAllClientDataAsync(ct).ConfigureAwait(false);
                    }
                }
            }
        }

        private async Task SendAllClientDataAsync(CancellationToken ct = default)
        {
            var list = new List<ClientData>(_pdm.GetAllClientData());

            TraceLog.TraceInformation($"Sending {list.Count} buffered data.");

            // The buffer is cleared before sending. Each record that fails again is re-added by
            // TrySendClientDataAsync, so nothing is lost or duplicated.
            _pdm.ClearClientData();

            foreach (var clientData in list)
            {
                // Per-record results are ignored; every buffered record is attempted even after
                // earlier ones fail.
                await TrySendClientDataAsync(clientData, ct).ConfigureAwait(false);
            }
        }

        private async Task<bool> TrySendClientDataAsync(ClientData clientData, CancellationToken ct = default)
        {
            bool r = true;

            try
            {

                string apiUrl = await GetApiUrlAsync().ConfigureAwait(false);
                string url = $"{apiUrl}/api/clientdata";

                // The request body is whatever ClientData.ToString produces.
                string json = clientData.ToString();

                var headers = await GetAuthorizationHeaderAsync().ConfigureAwait(false);

                var response = await _requestManager.PostJsonRequestAsync(url, json, headers, ct: ct).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                TraceLog.TraceError($"MspManager CheckLicenseKey {ex.GetType().Name} - {ex.Message}");
                r = false;
            }

            if (!r)
            {
                // Failed records go into the persistent buffer for a later replay by
                // SendAllClientDataAsync.
                _pdm.AddClientData(clientData);
            }

            return (r);
        }

        internal async Task<NativeLibrary.LicenseInformation> GetLicenceInformationAsync(int timeoutMs = 15000)
        {
            // here we give it 15 seconds then continue no matter what
            await Task.WhenAny(_tcsRegisterCheckInterval.Task, Task.Delay(timeoutMs)).ConfigureAwait(false);

            // The license is built from whatever status is current, even if no check has finished
            // before the timeout. After the first signal this returns without waiting.
            return (BuildLicenseInformation());
        }

        internal NativeLibrary.LicenseInformation GetLicenceInformation(int timeoutMs = 15000)=>
            Task.Run(async () => await GetLicenceInformationAsync(timeoutMs).ConfigureAwait(false)).GetAwaiter().GetResult();

        private NativeLibrary.LicenseInformation BuildLicenseInformation()
        {
            var li = new NativeLibrary.LicenseInformation();

            li.Product = NativeLibrary.Product.PhoenixIntelligence;
            li.IsSubscription = true;

            if (this.LicenseKeyStatus == MspLicenseKeyStatus.Active)
            {
                // An active MSP key places no limit on servers, on-premise users or cloud users.
                li.Servers = int.MaxValue;
                li.Users = int.MaxValue;
                li.CloudUsers = int.MaxValue;

                // While a degraded check state is being reported (any level other than
                // Information), the license expires five days after the last successful check. A
                // last success followed by failing checks gives an expiration five days after that
                // success.
                if (_keyStatusEventLevel != null && _keyStatusEventLevel.Value != ServiceEventLevel.Information)
                {
                    DateTime lastSuccessfulCheck = _pdm.LastSuccessfulCheck;
                    li.LicenseExpiration = lastSuccessfulCheck.AddDays(5);
                    li.KeyStatus = NativeLibrary.KeyStatus.Valid;
                }
                else
                {
                    li.LicenseExpiration = DateTime.MaxValue;
                    li.KeyStatus = NativeLibrary.KeyStatus.Valid;
                }
            }
            else
            {
                // Every status other than Active, including Offline, Revoked and Unknown, yields a
                // zero-seat, already-expired, invalid license.
                li.Servers = 0;
                li.Users = 0;
                li.CloudUsers = 0;
                li.LicenseExpiration = DateTime.MinValue;
                li.KeyStatus = NativeLibrary.KeyStatus.Invalid;
            }
            

            return (li);
        }

        

        private MspLicenseKeyStatus HandleKeyStatus(MspLicenseKeyStatus keyStatus)
        {
            DateTime now = DateTime.UtcNow;

            // A current time earlier than the last recorded check means the clock moved back, so
            // the result is forced to Invalid before the status is looked at.
            if (now < _pdm.LastCheck)
            {
                TraceLog.TraceError("Back in time.");
                return (MspLicenseKeyStatus.Invalid);
            }


            switch (keyStatus)
            {
                // Recording the active time feeds the 30-day revocation rule. Clearing the event
                // level raises a "restored" event if problems had been reported.
                case MspLicenseKeyStatus.Active:
                    _pdm.LastTimeActiveLicense = now;
                    ClearKeyStatusEventLevel();
                    break;

                case MspLicenseKeyStatus.Invalid:
                    lock (_lockObject)
                    {
                        _keyStatusEventLevel = ServiceEventLevel.Critical;  // Set to critical right away !
                    }

                    _fileAudit.InsertServiceEvent(
                        ServiceEventLevel.Error,
                        ServiceEventId.License,
                        Resources.MspLicenseInvalid);
                    break;

                default:
                    lock (_lockObject)
                    {
                        _keyStatusEventLevel = ServiceEventLevel.Critical;  // Set to critical right away !
                    }

                    _fileAudit.InsertServiceEvent(
                        ServiceEventLevel.Error,
                        ServiceEventId.License,
                        Resources.MspLicenseDeactivated);
                    break;

                // Case order does not matter in a C# switch, so Unknown is matched here and never
                // reaches default. A failed check keeps the last known status for under five days
                // after the last success. With a last success three days ago and Active persisted,
                // Active is returned; after six days, Offline is returned.
                case MspLicenseKeyStatus.Unknown:
                    LogAndUpdateEventLevel();

                    if (!(DateTime.UtcNow - _pdm.LastSuccessfulCheck < TimeSpan.FromDays(5)) ||
                        _pdm.LastKnownKeyStatus == MspLicenseKeyStatus.Unknown)
                    {
                        return (MspLicenseKeyStatus.Offline);
                    }

                    return (_pdm.LastKnownKeyStatus);
            }

            return (keyStatus);
        }

        private void ClearKeyStatusEventLevel()
        {
            // The decision is made under the lock, but the service event is written after the lock
            // is released.
            bool isChanged = false;

            lock (_lockObject)
            {
                if (_keyStatusEventLevel != null)
                {
                    isChanged = true;
                    _keyStatusEventLevel = null;
                }
            }

            if (isChanged)
            {
                _fileAudit.InsertServiceEvent(
                    ServiceEventLevel.Information,
                    ServiceEventId.License,
                    Resources.MspLicenseCheckRestored);
            }
        }

        private void LogAndUpdateEventLevel()
        {
            ServiceEventLevel level = ServiceEventLevel.Information;
            string msg = string.Empty;

            lock (_lockObject)
            {
                // The severity rises with the time since the last successful check: up to 2 hours,
                // up to 24 hours, under 5 days, then beyond.
                TimeSpan timeSinceLastCheck = DateTime.UtcNow - _pdm.LastSuccessfulCheck;

                // In the first two hours, an event is raised only for the first failure; later
                // failures in that window add nothing.
                if (timeSinceLastCheck <= TimeSpan.FromHours(2) && _keyStatusEventLevel == null)
                {
                    _keyStatusEventLevel = ServiceEventLevel.Information;

                    level = ServiceEventLevel.Information;
                    msg = Resources.MspLicenseCheckFailed;
                }
                else if (timeSinceLastCheck > TimeSpan.FromHours(2) &&
                    timeSinceLastCheck <= TimeSpan.FromHours(24))
                {
                    // In each higher tier, the level is set and an event raised only if the
                    // current level compares no higher than that tier. Repeated failures in the
                    // same tier therefore log the event again on every check.
                    if (_keyStatusEventLevel == null || _keyStatusEventLevel <= ServiceEventLevel.Warning)
                    {
                        _keyStatusEventLevel = ServiceEventLevel.Warning;

                        level = ServiceEventLevel.Warning;
                        msg = Resources.MspLicenseCheckFailed;
                    }
                }
                else if (timeSinceLastCheck > TimeSpan.FromHours(24) &&
                    timeSinceLastCheck < TimeSpan.FromDays(5))
                {
                    if (_keyStatusEventLevel == null || _keyStatusEventLevel <= ServiceEventLevel.Error)
                    {
                        _keyStatusEventLevel = ServiceEventLevel.Error;

                        level = ServiceEventLevel.Error;
                        msg = Resources.MspLicenseCheckFailed;
                    }
                }
                else if (timeSinceLastCheck > TimeSpan.FromDays(5))
                {
                    if (_keyStatusEventLevel == null || _keyStatusEventLevel <= ServiceEventLevel.Critical)
                    {
                        _keyStatusEventLevel = ServiceEventLevel.Critical;

                        level = ServiceEventLevel.Critical;
                        msg = Resources.MspLicenseOffline;
                    }
                }
            }

            // Trace output is written on every call, even when no service event is raised.
            TraceLog.TraceInformation($"Last Check: {_pdm.LastSuccessfulCheck.ToString("o")} - Level: {level.ToString()}");

            if (!string.IsNullOrEmpty(msg))
            {
                _fileAudit.InsertServiceEvent(
                    level,
                    ServiceEventId.License,
                    msg);
            }
        }


        private static string GetFQDN()
        {
            try
            {
                // Resolves the local host name through DNS to get its fully qualified name.
                var domainName = Net.Dns.GetHostEntry(Net.Dns.GetHostName()).HostName;
                return domainName;
            }
            catch (Exception e)
            {
                TraceLog.TraceError($"MspManager GetFQDN {e.GetType().Name} - {e.Message}");
                return string.Empty;
            }
        }

        private void SignalInitialRegisterCheck()
        {
            // TrySetResult would also tolerate a second call; the check just skips it once the
            // task is complete.
            if (!_tcsRegisterCheckInterval.Task.IsCompleted)
            {
                _tcsRegisterCheckInterval.TrySetResult(true);
            }
        }

        private async Task RegisterIfNotYetRegisteredAsync(CancellationToken ct)
        {
            if (!_registered)
            {
                // The flag is read again after the semaphore is acquired, so concurrent callers
                // that queued behind a successful registration do not register a second time.
                await _registrationSlim.WaitAsync(ct).ConfigureAwait(false);

                try
                {
                    if (!_registered)
                    {
                        bool wasRegisteredInMsp = await RegisterInMSPAsync(ct).ConfigureAwait(false);

                        if (wasRegisteredInMsp)
                        {
                            _registered = true;
                        }
                    }
                }
                finally
                {
                    // Released in finally so a failed or throwing registration does not block
                    // later callers. A cancellation while waiting throws before the try, so
                    // nothing is released then.
                    _registrationSlim.Release();
                }
            }
        }
    }
}
