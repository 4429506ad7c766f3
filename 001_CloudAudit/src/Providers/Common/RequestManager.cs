namespace Cloud.Audit.Providers.Common
{
    using Logs;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Net;
    using System.Web;
    using System.Web.Security;

    /// <summary>
    /// Pairs the response body with the forms-authentication cookie so callers can send that cookie
    /// back on later requests.
    /// </summary>
    public class AuthResponse
    {
        public AuthResponse(string response, Cookie cookie)
        {
            Response = response;
            FormsAuthCookie = cookie;
        }

        public Cookie FormsAuthCookie { get; set; }

        public string Response { get; set; }
    }

    /// <summary>
    /// All members are static, so the Logger set here is shared by every request; each log call
    /// checks it for null, so logging stays optional.
    /// </summary>
    public class RequestManager
    {
        /// <summary>
        /// Logger service for sending messages to server.
        /// </summary>
        public static ILoggerClient Logger { get; set; }

        /// <summary>
        /// Gets host uri of the current web request.
        /// </summary>
        /// <returns>Returns host uri of the current web request.</returns>
        public static string GetHostUri()
        {
            var hostName = HttpContext.Current.Request.Url.Host;

            // The comparison ignores case, so "LocalHost" also maps to the fixed local development
            // port; every other host is rebuilt as https on the default port.
            if (hostName.ToLower() == "localhost")
                return "http://localhost:53263/";

            var ub = new UriBuilder(Uri.UriSchemeHttps, hostName);

            return ub.ToString();
        }

        /// <summary>
        /// Gets POST data.
        /// </summary>
        /// <param name="inputStream">Input stream from which data are read.</param>
        /// <returns>Returns post data.</returns>
        public static string GetPostData(Stream inputStream)
        {
            string postData = null;

            var sr = new StreamReader(inputStream);
            long length = 0;

            try
            {
                // Length is read first so the log line can report it if reading fails; it stays 0
                // when the failure comes from Length itself.
                length = sr.BaseStream.Length;
                sr.BaseStream.Position = 0;
                postData = sr.ReadToEnd();
            }
            catch (HttpException ex)
            {
                // Only HttpException is caught; the method then returns null, and any other
                // exception propagates after the finally runs.
                if (Logger != null)
                {
                    Logger.Log(LogLevel.Informational, string.Format("{0} {1}: stream length is {2}.",
                        "GetPostData", ex.GetType().ToString(), length), ex.Message);
                }
            }
            finally
            {
                // The position is reset again afterwards so later readers of the same request
                // stream start at the beginning, whether or not the read succeeded.
                sr.BaseStream.Position = 0;
            }

            return postData;
        }

        /// <summary>
        /// Posts JSON request.
        /// </summary>
        /// <param name="uri">Uri to post data.</param>
        /// <param name="data">JSON request string.</param>
        /// <param name="headers">Headers to add.</param>
        /// <returns>Response from the web service.</returns>
        public static string PostJsonRequest(string uri, string data = "",
            Dictionary<string, string> headers = null)
        {
            return PostWebRequest(uri, data, headers, "application/json; charset=utf-8").Response;
        }

        /// <summary>
        /// Posts Form request. Based on WebRequest, more convenient.
        /// </summary>
        /// <param name="uri">Uri to post data.</param>
        /// <param name="data">Data form string.</param>
        /// <param name="headers">Headers to add.</param>
        /// <returns>Response from the web service.</returns>
        public static string PostFormRequest(string uri, string data = "",
            Dictionary<string, string> headers = null)
        {
            return PostWebRequest(uri, data, headers, "application/x-www-form-urlencoded;charset=utf-8").Response;
        }

        /// <summary>
        /// Posts Form request. Based on WebRequest, more convenient.
        /// </summary>
        /// <param name="uri">Uri to post data.</param>
        /// <param name="data">Data form string.</param>
        /// <param name="headers">Headers to add.</param>
        /// <returns>Response from the web service.</returns>        
        public static AuthResponse PostAuthenticationRequest(
            string uri, string data = "",
            Dictionary<string, string> headers = null)
        {
            // Unlike PostFormRequest, this keeps the whole AuthResponse so the caller gets the
            // forms-authentication cookie as well as the body.
            return PostWebRequest(uri, data, headers, "application/x-www-form-urlencoded;charset=utf-8");
        }

        /// <summary>
        /// Creates the request.
        /// </summary>
        /// <param name="url">The URL.</param>
        /// <param name="headers">The headers.</param>
        /// <returns></returns>
        protected static HttpWebRequest CreateRequest(string url, Dictionary<string, string> headers)
        {
            if (String.IsNullOrEmpty(url))
            {
                // Callers dereference the result right away, so an empty url ends in a
                // NullReferenceException there rather than here.
                return null;
            }

            var request = WebRequest.Create(url) as HttpWebRequest;

            if (headers != null)
            {
                foreach (KeyValuePair<string, string> pair in headers)
                {
                    // Headers.Add throws for restricted headers that HttpWebRequest sets through
                    // properties, and for a malformed name or value.
                    request.Headers.Add(pair.Key, pair.Value);
                }
            }

            return request;
        }

        /// <summary>
        /// Executes the specified request.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        protected static AuthResponse ExecRequest(HttpWebRequest request)
        {
            string responseData = null;

            try
            {
                using (var response = request.GetResponse() as HttpWebResponse)
                {
                    using (var reader = new StreamReader(response.GetResponseStream()))
                    {
                        responseData = reader.ReadToEnd();
                    }

                    if (Logger != null)
                    {
                        // Logging happens after the body is read, so the logged text is the full
                        // response.
                        Logger.Log(LogLevel.Informational, response, responseData);
                    }

                    return
                        new AuthResponse(responseData,
                            response.Cookies[FormsAuthentication.FormsCookieName]);
                }
            }
            catch (WebException wexc)
            {
                if (wexc.Response == null)
                {
                    // With no response, as in DNS or timeout failures, the original exception is
                    // rethrown unchanged.
                    throw;
                }

                using (var reader = new StreamReader(wexc.Response.GetResponseStream()))
                {
                    // The error body from the server becomes the message, and the original
                    // WebException is kept as InnerException; GetExceptionStatusCode depends on
                    // that.
                    throw new WebException(reader.ReadToEnd(), wexc);
                }
            }
        }

        /// <summary>
        /// Posts data to specified uri.
        /// </summary>
        /// <param name="uri">URI to post data.</param>
        /// <param name="data">Data to 'POST'</param>
        /// <param name="headers">Headers.</param>
        /// <param name="contentType">Content type for the web request.</param>
        /// <returns></returns>
        public static AuthResponse PostWebRequest(
            string uri, string data,
            Dictionary<string, string> headers = null,
            string contentType = null, Cookie authCookie = null)
        {
            HttpWebRequest request = CreateRequest(uri, headers);
            request.ContentType = contentType;
            request.Method = "POST";
            // A fresh container is created on every call so that auth cookies are only sent when
            // passed explicitly, and so the response's Cookies collection gets filled.
            request.CookieContainer = new CookieContainer();

            if (authCookie != null)
                request.CookieContainer.Add(authCookie);

            // The body must be written and closed before GetResponse; after the request stream is
            // opened, ContentType and headers can no longer change.
            using (var requestStream = new StreamWriter(request.GetRequestStream()))
            {
                // StreamWriter writes UTF-8 with no byte-order mark, which matches the charset
                // named in the content types used here.
                requestStream.Write(data);
                requestStream.Flush();
                requestStream.Close();
            } // using requestStream

            if (Logger != null)
            {
                Logger.Log(LogLevel.Informational, request, data);
            }

            return ExecRequest(request);
        }

        /// <summary>
        /// Gets the web request.
        /// </summary>
        /// <param name="uri">The URI.</param>
        /// <param name="headers">The headers.</param>
        /// <returns></returns>
        public static string GetWebRequest(
            string uri,
            Dictionary<string, string> headers = null, Cookie authCookie = null)
        {
            var request = CreateRequest(uri, headers);
            request.Method = "GET";
            request.CookieContainer = new CookieContainer();

            if (authCookie != null)
                request.CookieContainer.Add(authCookie);

            if (Logger != null)
            {
                Logger.Log(LogLevel.Informational, request, null);
            }

            var response = ExecRequest(request);

            return response == null ? null : response.Response;
        }

        /// <summary>
        /// Deletes the web request.
        /// </summary>
        /// <param name="uri">The URI.</param>
        /// <param name="headers">The headers.</param>
        /// <returns></returns>
        public static string DeleteWebRequest(string uri, Dictionary<string, string> headers = null)
        {
            HttpWebRequest request = CreateRequest(uri, headers);
            // No CookieContainer is set, so DELETE sends no auth cookie and the returned
            // AuthResponse never carries one.
            request.Method = "DELETE";

            if (Logger != null)
            {
                Logger.Log(LogLevel.Informational, request, null);
            }

            var response = ExecRequest(request);

            return response == null ? null : response.Response;
        }

        /// <summary>
        /// Prepares headers dictionary with mandatory headers.
        /// </summary>
        /// <param name="accessToken">Access token.</param>
        /// <returns>Dictionary with common headers.</returns>
        protected static Dictionary<string, string> PrepareHeaders(string accessToken)
        {
            var headers = new Dictionary<string, string>();

            if (!String.IsNullOrEmpty(accessToken))
                headers.Add("Authorization", String.Format("Bearer {0}", accessToken));

            return headers;
        }

        /// <summary>
        /// Gets the status code from web request exception.
        /// </summary>
        /// <param name="ex">Exception instance.</param>
        /// <returns>Status code from exception.</returns>
        public static HttpStatusCode GetExceptionStatusCode(Exception ex)
        {
            // The status is read from the inner exception because ExecRequest wraps the original
            // WebException; a direct WebException passed here has no inner one and is rethrown.
            var exx = ex.InnerException as WebException;

            // Try to extract status if possible.
            var resp = exx != null && exx.Response != null ? exx.Response as HttpWebResponse : null;

            if (resp == null)
            {
                if (Logger != null)
                {
                    Logger.Log(LogLevel.Critical,
                        String.Format("{0} caught: {1}", ex.GetType().Name, ex.Message), ex.StackTrace);
                }

                // "throw ex" resets the stack trace, which is why it is logged first.
                throw ex;
            }

            if (Logger != null)
            {
                // Log readable status code
                Logger.Log(LogLevel.Informational, resp,
                    String.Format("{0} caught: {1} - {2}", ex.GetType().Name, resp.StatusCode, ex.Message));
            }

            return resp.StatusCode;
        }
    }
}
