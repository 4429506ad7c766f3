using System;
using System.Collections.Generic;
using System.Management;
using System.Net;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Cloud.Audit.Client.Exceptions;
using Cloud.Audit.Client.Http;
using Cloud.Audit.Client.Interfaces;
using Cloud.Audit.Client.Logic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Cloud.Audit.Client.Idp
{
    /// <summary>
    /// IdpManager is responsible for:
    /// 1) Handling registrations to the cloud_ service
    /// 2) Authenticating and obtaining a JWT token
    /// 3) Refreshing the JWT token if it has expired
    ///
    /// Note: There is no localization of thrown exceptions as these are not
    /// surfaced to the user.
    /// </summary>
    public partial class IdpManager : SlotsApplication
    {
        /// <summary>
        /// An event emitted after a successful registration.
        /// </summary>
        public event EventHandler<RegisterAccountArgs> OnRegisterAccount;

        /// <summary>
        /// Production IDP functions URL.
        /// </summary>
        private static readonly string IdpProdFunctionUrl =
            @"https://urls-idp.vendor.example/api/prod?code=<FUNCTION_KEY>";

        /// <summary>
        /// Production IDP URL.
        /// </summary>
        private static readonly string IdpProdMergeRegionUrl = @"https://idp.vendor.example";

        /// <summary>
        /// A singleton instance of IdpManager.
        /// </summary>
        private static volatile IdpManager _instance;

        /// <summary>
        /// A lock guard for singleton instance unique creation.
        /// </summary>
        private static readonly object
            PLock = new object();

        /// <summary>
        /// A lock guard for IdpManager access.
        /// </summary>
        private readonly object _refreshLock = new object();

        /// <summary>
        /// A JSON Web Token returned after a successful authentication.
        /// </summary>
        private JwtToken _jwtToken;

        /// <summary>
        /// Whether to call external IDP for initial registration.
        /// </summary>
        private bool _doNeedRegistration;

        /// <summary>
        /// The account email address.
        /// </summary>
        private string _accountEmail;

        /// <summary>
        /// The account password.
        /// </summary>
        private string _accountPassword;

        /// <summary>
        /// The account name sent along with a registration.
        /// </summary>
        private string _accountName;

        /// <summary>
        /// A presumably unique substitute for client's MAC address.
        /// </summary>
        private string _installationId;

        /// <summary>
        /// A handler for talking to the Idp.
        /// </summary>
        private IdpRequestManager _idpRequestManager;

        /// <summary>
        /// A JWT token received from Idp or restored from a file.
        /// </summary>
        public JwtToken JwtToken
        {
            get
            {
                // Reads and writes of the token share _refreshLock with RefreshToken, so a refresh
                // never reads a half-replaced token.
                lock (_refreshLock)
                {
                    return _jwtToken;
                }
            }
            set
            {
                // Logged before taking the lock. The value may be null, which clears the stored
                // token and makes IsAuthenticated false.
                _logger.Debug("Idp - New JWT: " + value?.Shorten());

                lock (_refreshLock)
                {
                    _jwtToken = value;
                }
            }
        }

        /// <summary>
        /// The account email address.
        /// </summary>
        public string AccountName => _accountEmail;

        /// <summary>
        /// The client's installation unique id.
        /// </summary>
        public string MspInstallationId => _installationId;

        /// <summary>
        /// Whether a currently stored JWT has not expired yet.
        /// </summary>
        public bool IsAuthenticated => JwtToken is { HasExpired: false };

        /// <summary>
        /// Built once by InitInstance: the slot map and the default address are the production
        /// IDP ones; the domain of this machine is the account name sent with a registration.
        /// </summary>
        private IdpManager(Slot slot, string email, string password, string installationId, ISimpleLogger logger,
            string userAgent)
            : base(IdpProdFunctionUrl, slot, IdpProdMergeRegionUrl, logger, userAgent)
        {
            _accountEmail = email;
            _accountPassword = password;
            _installationId = installationId;
            _accountName = GetWindowsDomainName();
            _idpRequestManager = new IdpRequestManager(logger, userAgent);
        }

        /// <summary>
        /// Initialize and return a singleton instance of IdpManager.
        /// </summary>
        /// <param name="slot">The slot application executable, providing a file namespace.</param>
        /// <param name="user">Client's email address used to authenticate to Idp.</param>
        /// <param name="password">Client's password used to authenticate to Idp.</param>
        /// <param name="adid">A presumably unique substitute for client's MAC address.</param>
        /// <param name="create">Whether to call external IDP for initial registration.</param>
        /// <param name="simpleLogger">A logger instance (can be null).</param>
        /// <param name="appName">The user agent to store along in the registration event.</param>
        /// <returns>A singleton IdpManager instance if successful, otherwise null.</returns>
        public static IdpManager InitInstance(Slot slot, string user, string password, string adid,
            bool create, ISimpleLogger simpleLogger, string appName)
        {
            // When the instance already exists, only the credentials are replaced. The slot,
            // logger and user agent from the first call stay in use. The registration flag is
            // overwritten on every call.
            lock (PLock)
            {
                if (_instance == null)
                    _instance = new IdpManager(slot, user, password, adid, simpleLogger, appName);
                else
                    _instance.ExchangeCredentials(user, password, adid);

                _instance._doNeedRegistration = create;

                return _instance;
            }
        }

        /// <summary>
        /// Exchange the credentials if request is the singleton instance exists
        /// Mainly to add clients_ Info Ids used in commit calls
        /// with user email and password from an entry point other
        /// than the Event Properties Form
        /// </summary>
        /// <param name="email">User's email</param>
        /// <param name="password">User's password</param>
        /// <param name="installationId">cloud_ Info</param>
        private void ExchangeCredentials(string email, string password, string installationId)
        {
            lock (PLock)
            {
                // This takes PLock again while InitInstance already holds it. Monitor locks are
                // re-entrant on the same thread, so this does not deadlock.
                if (!string.Equals(email, _accountEmail, StringComparison.Ordinal))
                    _accountEmail = email;

                if (!string.Equals(password, _accountPassword, StringComparison.Ordinal))
                    _accountPassword = password;

                if (!string.Equals(installationId, _installationId, StringComparison.Ordinal))
                    _installationId = installationId;
            }
        }

        /// <summary>
        /// Get a singleton instance of IdpManager (if existing / initialized).
        /// </summary>
        /// <returns>A reference to the singleton instance.</returns>
        public static IdpManager GetInstance()
        {
            // Read without the lock. The field is volatile, so this returns null before
            // InitInstance runs or after ResetInstance.
            return _instance;
        }

        /// <summary>
        /// Reset the singleton instance. E.g. used in tests.
        /// </summary>
        public static void ResetInstance()
        {
            lock (PLock)
            {
                // After a reset, the next InitInstance builds a new instance with fresh slot,
                // logger and user agent. Callers keep any reference they already hold.
                if (_instance != null)
                    _instance = null;
            }
        }

        /// <summary>
        /// Authenticate user against cloud_ request.
        /// </summary>
        /// <returns></returns>
        private async Task Authenticate()
        {
            _logger.Debug($"Idp - Authenticating {_accountEmail}");

            // The API URL is resolved on each call rather than cached here.
            var apiUrl = await GetApiUrlAsync().ConfigureAwait(false);
            var jwtToken = await _idpRequestManager.AuthenticateAsync(apiUrl, _accountEmail, _accountPassword)
                .ConfigureAwait(false);
            JwtToken = jwtToken;
        }

        /// <summary>
        /// Return authorization headers for an authenticated request.
        /// </summary>
        public async Task<Dictionary<string, string>> GetAuthorizationHeaderAsync()
        {
            // A null or empty token from GetJwtTokenAsync means every step of obtaining one
            // failed.
            var token = await GetJwtTokenAsync().ConfigureAwait(false);
            if (string.IsNullOrEmpty(token))
                throw new InvalidOperationException("No JWT available to build Authorization header.");

            // The bearer header is set first. The IDP headers are then merged into the same
            // dictionary.
            var headers = new Dictionary<string, string>
            {
                ["Authorization"] = $"Bearer {token}"
            };

            headers.Merge(_idpRequestManager.IdpHeaders);

            return headers;
        }

        /// <summary>
        /// Get the Windows domain name of this machine, if in a domain environment.
        /// </summary>
        /// <returns>Windows domains name.</returns>
        private static string GetWindowsDomainName()
        {
            try
            {
                using (var cs =
                       new ManagementObject("Win32_ComputerSystem.Name='" + Environment.MachineName + "'"))
                {
                    cs.Get();

                    // A missing "domain" property makes ToString throw. That, like any WMI
                    // failure, is caught below.
                    return cs["domain"].ToString();
                }
            }
            catch (Exception)
            {
                // Any failure to query WMI yields the fixed name "Default" instead of an
                // exception.
                return "Default";
            }
        }

        /// <summary>
        /// Register user in cloud_ request.
        /// </summary>
        /// <returns></returns>
        private async Task Register()
        {
            _logger.Debug($"Idp - Registering {_accountEmail}");

            var apiUrl = await GetApiUrlAsync().ConfigureAwait(false);
            var jwtToken = await _idpRequestManager.RegisterAsync(
                apiUrl,
                _accountEmail,
                _accountPassword,
                _accountName
            ).ConfigureAwait(false);
            JwtToken = jwtToken;

            // trigger register account event
            if (JwtToken != null)
            {
                _doNeedRegistration = false;
                OnRegisterAccount?.Invoke(this, new RegisterAccountArgs
                {
                    Email = _accountEmail,
                    Password = _accountPassword,
                    InstallationId = _installationId
                });
            }
        }

        /// <summary>
        /// Get JSON Web Token necessary for providing Bearer authorization for the proxy. If
        /// the token is not authenticated yet, run Authentication and obtain the token.
        /// </summary>
        /// <returns>JSON Web Token</returns>
        public async Task<string> GetJwtTokenAsync()
        {
            string token;

            try
            {
                var token2 = JwtToken;
                // Take one snapshot of the token so the expiry check and the refresh decision see
                // the same object, even if another thread replaces JwtToken meanwhile.
                if (token2 is { HasExpired: false })
                    return token2.access_token;

                // A refresh is only tried when the expired token still carries a refresh token. A
                // null token or one without a refresh token goes straight on to registration or
                // authentication.
                if (!string.IsNullOrEmpty(token2?.refresh_token))
                    await RefreshToken().ConfigureAwait(false);

                // Registration runs on every call that reaches this point while the flag is set,
                // even right after a refresh. The flag is set by InitInstance and cleared once a
                // registration returns a token.
                if (_doNeedRegistration)
                    await Register().ConfigureAwait(false);

                // check that registration worked 
                var token3 = JwtToken;
                // If refresh and registration both left no token, or an expired one, fall back to
                // authenticating with email and password.
                if (token3 is null || token3.HasExpired)
                    await Authenticate().ConfigureAwait(false);

                token = JwtToken?.access_token;

            }
            catch (Exception ex)
            {
                _logger.Error($"GetJwtTokenAsync {ex.GetType().Name} - {ex.Message}", ex);
                token = null;
            }

            return token;
        }

        /// <summary>
        /// Refresh the token in case it has expired (2+ hours).
        /// </summary>
        /// <returns></returns>
        private async Task RefreshToken()
        {
            string refreshToken;
            // Copy the refresh token under the lock and make the network call outside it. C# does
            // not allow await inside a lock, and holding it would block the JwtToken getter.
            lock (_refreshLock)
            {
                refreshToken = _jwtToken?.refresh_token;
            }

            // With no refresh token, the current token is left as it is and the caller decides
            // what to do next.
            if (string.IsNullOrEmpty(refreshToken))
                return;

            _logger.Debug($"Idp - Refreshing token with {refreshToken.Shorten(7)}");

            var apiUrl = await GetApiUrlAsync().ConfigureAwait(false);
            var jwtToken = await _idpRequestManager.RefreshTokenAsync(apiUrl, refreshToken)
                .ConfigureAwait(false);
            JwtToken = jwtToken;
        }

        /// <summary>
        /// Handles the response from the external API and updates the JwtToken
        /// </summary>
        public void UpdateJwtToken(AuthResponse response)
        {
            // Only a 200 response with a non-empty body updates the token. Any other response is
            // logged and the stored token is left unchanged.
            if (response.StatusCode == HttpStatusCode.OK && !string.IsNullOrEmpty(response.Response))
            {
                // JObject.Parse throws on a body that is not a JSON object. That exception is not
                // caught here and reaches the caller.
                var token = JObject.Parse(response.Response).ToObject<JwtToken>();
                if (token == null)
                    return;

                // A refresh token delivered as a cookie takes precedence over any refresh_token in
                // the response body.
                var rt = response.Cookies?[IdpRequestManager.REFRESH_COOKIE_NAME]?.Value;
                if (!string.IsNullOrEmpty(rt))
                    token.refresh_token = rt;
                _logger.Info($"Idp - External JWT update: {token.Shorten()}");
                JwtToken = token;
            }
            else
            {
                _logger.Info($"Idp - External JWT update failed: {response.StatusCode}");
            }
        }
    }
}
