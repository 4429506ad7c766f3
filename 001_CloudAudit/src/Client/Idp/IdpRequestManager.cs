/*
 * Wraps the identity provider's register, authenticate and refresh endpoints. Each call posts JSON
 * through one shared request manager with the tenant and user-agent headers, then turns the JSON
 * reply into a JwtToken. Authenticate and refresh take the refresh token from a response cookie,
 * not from the body. Each of the three calls catches its own exceptions, including its argument
 * checks, and returns null on failure, so callers must test the result rather than catch.
 */
using Cloud.Audit.Client.Exceptions;
using Cloud.Audit.Client.Http;
using Cloud.Audit.Client.Interfaces;
using Cloud.Audit.Client.Logic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Cloud.Audit.Client.Idp
{
    public class IdpRequestManager
    {
        /// <summary>
        /// These fixed values are shared by every instance. The refresh cookie name is also used as
        /// a request header name when refreshing.
        /// </summary>
        static IdpRequestManager()
        {
            ApplicationId = "<application-id>";
            RegisterApitoken = "<register-api-token>";
            IdpHeaderTenantKey = "X-LANRODEX-IDP-TENANT-ID";
            IdpHeaderTenantValue = "FASVC";
            REFRESH_COOKIE_NAME = "X-LANRODEX-KEY";
        }

        /// <summary>
        /// A new dictionary is built on every access, so a caller may add to or merge into it
        /// without changing the headers of later requests.
        /// </summary>
        internal Dictionary<string, string> IdpHeaders => new Dictionary<string, string>
            {
                { IdpHeaderTenantKey, IdpHeaderTenantValue },
                { "User-Agent", _userAgent }
            };

        static readonly string ApplicationId;
        static readonly string RegisterApitoken;
        static readonly string IdpHeaderTenantKey;
        static readonly string IdpHeaderTenantValue;

        private readonly ISimpleLogger _logger;
        public static readonly string REFRESH_COOKIE_NAME;
        private readonly string _userAgent;
        private readonly IRequestManager _requestManager;

        public IdpRequestManager(ISimpleLogger logger, string userAgent)
        {
            _logger = logger;
            // Only the user agent is checked here. It is sent both in these IDP headers and by the
            // request manager built below.
            _userAgent = userAgent ?? throw new ArgumentNullException(nameof(userAgent), "User agent cannot be null");

            _requestManager = new RequestManager(userAgent, logger);
        }
        internal async Task<JwtToken> RegisterAsync(string baseUrl, string email, string password, string company)
        {
            try
            {
                // This is thrown inside the try, so a blank base URL reaches the general catch, is
                // logged and yields null instead of reaching the caller.
                if (string.IsNullOrWhiteSpace(baseUrl)) throw new ArgumentException(nameof(baseUrl));

                var url = $"{baseUrl}/api/auth/registerclient";
                var args = new RegisterArgs(email, password, company, "LANRODEX-SOFTWARE", RegisterApitoken);
                var serializedParams = JsonConvert.SerializeObject(args);

                var res = await _requestManager.PostJsonRequestAsync(url, serializedParams, IdpHeaders).ConfigureAwait(false);

                // The reply must be a JSON object; any other body makes JObject.Parse throw, which
                // lands in the catch below.
                return JObject.Parse(res).ToObject<JwtToken>();
            }
            catch (HttpStatusException e)
            {
                var message = $"IdpManager Register {e.GetType().Name} - Http {e.StatusCode}: {e.Message}";
                if (e.InnerException != null) message += $"Inner: {e.InnerException.GetType()}: {e.InnerException.Message}";
            }
            catch (Exception e)
            {
                _logger.Error($"IdpManager Register {e.GetType().Name} - {e.Message}", e);
            }

            return null;
        }

        internal async Task<JwtToken> AuthenticateAsync(string baseUrl, string email, string password)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(baseUrl)) throw new ArgumentException(nameof(baseUrl));

                var url = $"{baseUrl}/api/auth/authenticate";

                var args = new AuthorizeArgs(email, password, ApplicationId);

                var serializedParams = JsonConvert.SerializeObject(args);

                // The authentication variant is used because its result carries the response
                // cookies as well as the body.
                var response = await _requestManager.PostAuthenticationRequestAsync(url, serializedParams, IdpHeaders).ConfigureAwait(false);

                var jwtToken = JObject.Parse(response.Response).ToObject<JwtToken>();

                if (jwtToken == null)
                {
                    return null;
                }

                // The refresh token comes only from the cookie. If the cookie is absent, this sets
                // refresh_token to null and replaces any value the body held.
                jwtToken.refresh_token = response.Cookies?[REFRESH_COOKIE_NAME]?.Value;

                _logger.Info($"IdpManager Authenticate succeeded: {jwtToken.Shorten()}");

                return jwtToken;
            }
            catch (HttpStatusException e)
            {
                var message = $"IdpManager Authenticate {e.GetType().Name} - Http {e.StatusCode}: {e.Message}";
                if (e.InnerException != null) message += $"Inner: {e.InnerException.GetType()}: {e.InnerException.Message}";
            }
            catch (Exception e)
            {
                var message = $"IdpManager Authenticate {e.GetType().Name} - {e.Message}";
                if (e.InnerException != null) message += $"Inner: {e.InnerException.GetType()}: {e.InnerException.Message}";
                _logger.Error(message, e);
            }

            return null;
        }

        internal async Task<JwtToken> RefreshTokenAsync(string baseUrl, string refreshToken)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(baseUrl)) throw new ArgumentException(nameof(baseUrl));

                // Unlike the base URL check, a whitespace-only refresh token passes this test.
                if (string.IsNullOrEmpty(refreshToken)) throw new ArgumentException(nameof(refreshToken));

                var url = $"{baseUrl}/api/auth/refresh";

                // The refresh token is sent as a header named like the cookie, merged with the
                // tenant and user-agent headers, and the request body is empty.
                var headers = new Dictionary<string, string>{{ REFRESH_COOKIE_NAME, refreshToken }};
                headers.Merge(IdpHeaders);

                var response = await _requestManager.PostAuthenticationRequestAsync(url, string.Empty, headers).ConfigureAwait(false);

                var jwtToken = JObject.Parse(response.Response).ToObject<JwtToken>();
                if (jwtToken == null)
                {
                    _logger.Info("IdpManager - Refresh failed.");
                    return null;
                }

                var newRefreshToken = response.Cookies?[REFRESH_COOKIE_NAME]?.Value;
                // A missing or empty cookie leaves refresh_token as the body gave it, which may be
                // null.
                if (!string.IsNullOrEmpty(newRefreshToken)) jwtToken.refresh_token = newRefreshToken;

                // This logs only whether a new refresh token arrived and a shortened form of it;
                // for example, it writes "RT: KO" when the cookie was missing.
                _logger.Info(new System.Text.StringBuilder().Append("IdpManager - Refresh -")
                    .Append($" JWT: OK")
                    .Append($" - RT: {(string.IsNullOrEmpty(newRefreshToken) ? "KO" : $"OK ({newRefreshToken.Shorten(7)})")}")
                    .ToString());

                return jwtToken;
            }
            catch (HttpStatusException e)
            {
                var message = $"IdpManager Refresh {e.GetType().Name} - Http {e.StatusCode}: {e.Message}";
                if (e.InnerException != null) message += $"Inner: {e.InnerException.GetType()}: {e.InnerException.Message}";
            }
            catch (Exception e)
            {
                var message = $"IdpManager Refresh {e.GetType().Name} - {e.Message}";
                if (e.InnerException != null) message += $"Inner: {e.InnerException.GetType()}: {e.InnerException.Message}";
                _logger.Error(message, e);
            }

            return null;
        }
    }
}
