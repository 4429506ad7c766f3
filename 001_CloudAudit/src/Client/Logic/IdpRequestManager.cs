/*
 * Talks to an identity provider over HTTP to sign in, refresh and register, turning each JSON
 * reply into a JwtToken. Every request carries the tenant header from TenantHeader. Sign-in and
 * refresh also read the refresh token from the response cookie named REFRESH_COOKIE_NAME, and
 * refresh sends that token back as the same cookie. Request bodies are built by string
 * concatenation, with user values escaped through JsonConvert.ToString. Each method catches its
 * own failures: web errors go to InternetHelper.CheckWebException, anything else is logged, and
 * the method then returns null.
 */
using Cloud.Audit.Client.Http;
using Cloud.Audit.Client.Idp;
using Cloud.Audit.Client.Interfaces;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;

namespace Cloud.Audit.Client.Logic
{
    /// <summary>
    /// IDP Request Manager
    /// </summary>
    public class IdpRequestManager
    {
        #region Locals

        private ISimpleLogger logger;
        private static readonly string appId = "00000000-0000-0000-0000-000000000000";
        private static readonly string clientId = "00000000-0000-0000-0000-000000000000";

        private static readonly string TenantIdHeaderKey = "X-LANRODEX-IDP-TENANT-ID";
        private static readonly string TenantId = "FASVC";
        /// <summary>
        /// This is the name of the refresh cookie
        /// </summary>
        public static readonly string REFRESH_COOKIE_NAME = "X-LANRODEX-KEY";
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="logger">Logger to use</param>
        public IdpRequestManager(ISimpleLogger logger)
        {
            this.logger = logger;
        }

        /// <summary>
        /// Builds a new dictionary on every access, so a caller that changes the result cannot
        /// alter the header sent by other requests.
        /// </summary>
        internal Dictionary<string, string> TenantHeader => new Dictionary<string, string>() { { TenantIdHeaderKey, TenantId } };

        /// <summary>
        /// Requests new authentication from IDP by email and password
        /// </summary>
        /// <param name="baseUrl">Base URL of the IDP service, like https://idp.example </param>
        /// <param name="email">Email of the user</param>
        /// <param name="password">Password for the specified user</param>
        /// <returns>Access token if successful</returns>
        internal async Task<JwtToken> AuthenticateAsync(string baseUrl, string email, string password)
        {
            try
            {
                var url = baseUrl + "/api/auth/authenticate";
                logger.Info("IdpManager Authenticate - Send request to " + url);

                // JsonConvert.ToString quotes and escapes each value, so a quote inside the email
                // or password is escaped instead of ending the JSON string, while appId is
                // inserted unescaped as authTypeId.
                var data = "{\"email\":" + JsonConvert.ToString(email) + ", \"password\":" + JsonConvert.ToString(password) + ", \"authTypeId\":\"" + appId + "\"}";

                var response = await RequestManager.PostAuthenticationRequestAsync(url, data,
                    TenantHeader);

                var req = JObject.Parse(response.Response);

                var jwtToken = req.ToObject<JwtToken>();

                // The refresh token is not in the JSON body but in the response cookie; if this
                // lookup throws, the general catch below logs it and null is returned.
                jwtToken.refresh_token = response.Cookies[REFRESH_COOKIE_NAME].Value;

                logger.Info("IdpManager Authenticate succeeded");

                return jwtToken;
            }
            catch (System.Net.WebException e)
            {
                var error = string.Format("IdpManager Authenticate {0} - Http {1}: {2}", e.GetType().Name, e.Status, e.Message);
                if (e.InnerException != null)
                {
                    error += string.Format("Inner: {0}: {1}", e.InnerException.GetType(), e.InnerException.Message);
                }

                // Hands the exception, the IDP URI and the built message to
                // InternetHelper.CheckWebException; if that call returns, execution reaches the
                // final return null.
                InternetHelper.CheckWebException(e, new Uri(baseUrl), error);
            }
            catch (Exception e)
            {
                var error = "IdpManager Authenticate " + e.GetType().Name + " - " + e.Message;
                if (e.InnerException != null)
                {
                    error += string.Format("Inner: {0}: {1}", e.InnerException.GetType(), e.InnerException.Message);
                }
                this.logger.Error(error, e);
            }
            return null;
        }

        /// <summary>
        /// Requests a new access token by refresh token
        /// </summary>
        /// <param name="baseUrl">Base URL of the IDP service, like https://idp.example </param>
        /// <param name="refresh_token">The refresh token</param>
        /// <returns>The new access token if successful, null on failure</returns>
        internal async Task<JwtToken> RefreshTokenAsync(string baseUrl, string refresh_token)
        {
            try
            {
                var url = baseUrl + "/api/auth/refresh";

                var header = new Dictionary<string, string>();
                header.Merge(TenantHeader);

                var cookies = new List<Cookie>();
                cookies.Add(new Cookie(REFRESH_COOKIE_NAME, refresh_token, "/", new Uri(baseUrl).Host));

                // The body is empty; the refresh token goes only in the cookie.
                var response = await RequestManager.PostAuthenticationRequestAsync(url, string.Empty, header, cookies);

                var req = JObject.Parse(response.Response);

                var jwtToken = req.ToObject<JwtToken>();

                // The refresh token is read again from the response cookie, so the returned token
                // carries whatever value the server sent back.
                jwtToken.refresh_token = response.Cookies[REFRESH_COOKIE_NAME].Value;

                logger.Info("IdpManager Refresh succeeded");

                return jwtToken;
            }
            catch (System.Net.WebException e)
            {
                var error = string.Format("IdpManager Authenticate {0} - Http {1}: {2}", e.GetType().Name, e.Status, e.Message);
                if (e.InnerException != null)
                {
                    error += string.Format("Inner: {0}: {1}", e.InnerException.GetType(), e.InnerException.Message);
                }

                InternetHelper.CheckWebException(e, new Uri(baseUrl), error);
            }
            catch (Exception e)
            {
                var error = "IdpManager Authenticate " + e.GetType().Name + " - " + e.Message;
                if (e.InnerException != null)
                {
                    error += string.Format("Inner: {0}: {1}", e.InnerException.GetType(), e.InnerException.Message);
                }
                this.logger.Error(error, e);
            }

            return null;
        }

        /// <summary>
        /// Posts email, password and company to the registration endpoint and returns the JSON
        /// reply as a JwtToken, or null on any caught failure.
        /// </summary>
        internal async Task<JwtToken> RegisterAsync(string baseUrl, string email, string password, string company)
        {
            try
            {
                var url = baseUrl + "/api/auth/registerclient";

                // Besides the escaped user values, the body carries a fixed companyId and clientId
                // as clientIdentifier.
                var data = "{\"email\":" + JsonConvert.ToString(email) + ", \"password\":" + JsonConvert.ToString(password) + ", \"company\":" + JsonConvert.ToString(company) + ", \"companyId\":\"LANRODEX-SOFTWARE\", \"clientIdentifier\":\"" + clientId + "\"}";

                // Uses the plain JSON request rather than the authentication request, so no
                // cookies are read and refresh_token is set only if the JSON body contains it.
                var response = await RequestManager.PostJsonRequestAsync(url, data, TenantHeader);

                var req = JObject.Parse(response);

                var jwtToken = req.ToObject<JwtToken>();

                return jwtToken;
            }
            catch (System.Net.WebException e)
            {
                var error = string.Format("IdpManager Register {0} - Http {1}: {2}", e.GetType().Name, e.Status, e.Message);
                if (e.InnerException != null)
                {
                    error += string.Format("Inner: {0}: {1}", e.InnerException.GetType(), e.InnerException.Message);
                }

                InternetHelper.CheckWebException(e, new Uri(baseUrl), error);
            }
            catch (Exception e)
            {
                this.logger.Error("IdpManager Register " + e.GetType().Name + " - " + e.Message, e);
            }

            return null;
        }
    }
}
