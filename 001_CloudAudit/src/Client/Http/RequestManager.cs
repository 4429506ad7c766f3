/*
 * Sends GET and POST requests through the cached per-origin clients and turns each response into
 * an AuthResponse of body, status code and cookies. Each call checks that the URL is absolute,
 * reapplies ServicePointManager settings and builds a message with the configured user agent. It
 * then adds caller headers through PrepareHeaders and caller cookies from a jar made for that call
 * alone, sends the request and reads the body as a string. A non-success status throws
 * HttpStatusException carrying status and body. Otherwise the jar, updated with the response's
 * Set-Cookie values, supplies the returned cookies.
 */
using System;
using System.Net.Http;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Threading;
using Cloud.Audit.Client.Interfaces;
using Cloud.Audit.Client.Exceptions;
using Cloud.Audit.Client.Logic;

namespace Cloud.Audit.Client.Http
{
    /// <summary>
    /// Both fields are set once in the constructor. All per-call state, cookies included, lives in
    /// locals of each request method.
    /// </summary>
    public class RequestManager : IRequestManager
    {
        private readonly ISimpleLogger _logger;
        private readonly string _userAgent;

        /// <summary>
        /// A null userAgent throws, while a null logger turns off every log line through the ?.
        /// calls.
        /// </summary>
        public RequestManager(string userAgent, ISimpleLogger logger = null)
        {
            _userAgent = userAgent ?? throw new ArgumentNullException(nameof(userAgent), "User agent cannot be null");
            _logger = logger;
        }

        public async Task<AuthResponse> GetRequestAsync(
            string url,
            Dictionary<string, string> headers = null,
            List<Cookie> cookies = null,
            CancellationToken ct = default)
        {
            Uri uri;
            // Relative or malformed URLs throw ArgumentException before any static setting is
            // changed or any request is sent.
            if (!Uri.TryCreate(url, UriKind.Absolute, out uri))
                throw new ArgumentException("The URL provided is not valid.", nameof(url));

            _logger?.Info($"RequestManager - GET -> {uri.GetHostAndSchemeAndPort()}");

            EnsureServicePointSettings(uri);

            // Use cached client + handler instead of per-request ones
            CachedHttpClient cached = HttpClientCache.For(uri);

            using (var request = CreateRequestMessage(HttpMethod.Get, uri))
            {
                request.PrepareHeaders(headers, true);

                // Cookies come in per request and go in this request's own jar, never the shared handler
                HttpClientHandler jar = AddCookies(request, uri, cookies);

                // ResponseHeadersRead makes SendAsync return once the headers arrive. The body is
                // then read in full below, and disposing the response returns the connection to
                // the shared client.
                using (HttpResponseMessage response =
                    await cached.Client
                        .SendAsync(request, HttpCompletionOption.ResponseHeadersRead, ct)
                        .ConfigureAwait(false))
                {
                    _logger?.Info($"RequestManager - GET <- {response.StatusCode}");

                    // The body is read before the status check so that a failure's
                    // HttpStatusException can carry it.
                    string responseContent = await response.Content
                                                           .ReadAsStringAsync()
                                                           .ConfigureAwait(false);

                    if (!response.IsSuccessStatusCode)
                    {
                        throw new HttpStatusException(
                            $"Request failed with status code {(int)response.StatusCode} ({response.StatusCode}). Body: {responseContent}",
                            response.StatusCode,
                            responseContent,
                            null);
                    }

                    _logger?.Info("RequestManager - Response contents : " + responseContent.Shorten(7));

                    // The cookies returned are the caller's plus any the response set for this
                    // URI, both read from the per-call jar.
                    return new AuthResponse(
                        responseContent,
                        response.StatusCode,
                        ReadCookies(jar, uri, response)
                    );
                }
            }
        }

        public async Task<AuthResponse> PostRequestAsync(
            string url,
            string data,
            Dictionary<string, string> headers = null,
            string contentType = null,
            List<Cookie> cookies = null,
            CancellationToken ct = default)
        {
            Uri uri;
            if (!Uri.TryCreate(url, UriKind.Absolute, out uri))
                throw new ArgumentException("The URL provided is not valid.", nameof(url));

            EnsureServicePointSettings(uri);

            _logger?.Info($"RequestManager - POST -> {uri.Shorten()}.");

            // Same pattern: reuse shared client + handler
            CachedHttpClient cached = HttpClientCache.For(uri);

            // A null contentType falls back to application/json, and CreateRequestMessage sends a
            // null data as an empty body.
            using (var request = CreateRequestMessage(HttpMethod.Post, uri, postData: data, contentType: contentType ?? "application/json"))
            {
                request.PrepareHeaders(headers, true);
                HttpClientHandler jar = AddCookies(request, uri, cookies);

                using (HttpResponseMessage response =
                    await cached.Client
                        .SendAsync(request, HttpCompletionOption.ResponseHeadersRead, ct)
                        .ConfigureAwait(false))
                {
                    _logger?.Info($"RequestManager - POST <- {response.StatusCode}");

                    string responseContent = await response.Content
                                                           .ReadAsStringAsync()
                                                           .ConfigureAwait(false);

                    if (!response.IsSuccessStatusCode)
                    {
                        throw new HttpStatusException(
                            $"Request failed with status code {(int)response.StatusCode} ({response.StatusCode}). Body: {responseContent}",
                            response.StatusCode,
                            responseContent,
                            null);
                    }

                    return new AuthResponse(
                        responseContent,
                        response.StatusCode,
                        ReadCookies(jar, uri, response)
                    );
                }
            }
        }

        public async Task<AuthResponse> PostAuthenticationRequestAsync(
            string uri,
            string data = "",
            Dictionary<string, string> headers = null,
            List<Cookie> cookies = null,
            CancellationToken ct = default)
        {
            // Behaves as PostRequestAsync with the content type fixed to application/json. The
            // default empty data sends an empty body.
            return await PostRequestAsync(uri, data, headers, "application/json", cookies, ct)
                        .ConfigureAwait(false);
        }

        public async Task<string> PostJsonRequestAsync(
            string uri,
            string data = "",
            Dictionary<string, string> headers = null,
            List<Cookie> cookies = null,
            CancellationToken ct = default)
        {
            // Only the body is returned, so status and cookies are dropped. Failures still throw
            // from PostRequestAsync.
            var result = await PostRequestAsync(uri, data, headers, "application/json", cookies, ct)
                                 .ConfigureAwait(false);
            return result.Response;
        }

        #region Helpers

        /// <summary>
        /// Runs before every request. Any exception from these process-wide settings is swallowed,
        /// so a request never fails because of them.
        /// </summary>
        private static void EnsureServicePointSettings(Uri uri)
        {
            try
            {
                ServicePointManager.Expect100Continue = false;
                ServicePointManager.DefaultConnectionLimit =
                    Math.Max(ServicePointManager.DefaultConnectionLimit, 256);
                ServicePointManager.FindServicePoint(uri).ConnectionLeaseTimeout =
                    (int)TimeSpan.FromMinutes(2).TotalMilliseconds;
            }
            catch
            {
                // Non-fatal.
            }
        }

        /// <summary>
        /// Puts the caller's cookies in a jar of this request's own (AddOrReplaceCookies on a handler
        /// that sends nothing) and in its Cookie header, so callers on one host never share cookies.
        /// </summary>
        private static HttpClientHandler AddCookies(HttpRequestMessage request, Uri uri, List<Cookie> cookies)
        {
            var jar = new HttpClientHandler();
            jar.AddOrReplaceCookies(uri, cookies);
            string header = jar.CookieContainer.GetCookieHeader(uri);
            // GetCookieHeader returns an empty string when no stored cookie matches the URI's
            // domain, path and scheme, and then no Cookie header is added. TryAddWithoutValidation
            // skips header syntax checks.
            if (header.Length > 0)
                request.Headers.TryAddWithoutValidation("Cookie", header);
            return jar;
        }

        /// <summary>
        /// The request's cookies with those its response sets; a Set-Cookie value that does not
        /// parse is skipped, as the handler skipped it.
        /// </summary>
        private static Dictionary<string, Cookie> ReadCookies(HttpClientHandler jar, Uri uri, HttpResponseMessage response)
        {
            IEnumerable<string> setCookies;
            // TryGetValues is false when the response has no Set-Cookie header, which leaves the
            // jar with only the request's cookies.
            if (response.Headers.TryGetValues("Set-Cookie", out setCookies))
            {
                foreach (string setCookie in setCookies)
                {
                    // Each Set-Cookie value is parsed on its own against the URI, so a cookie
                    // without Domain or Path gets defaults derived from the URI and
                    // GetCookies(uri) below can find it.
                    try { jar.CookieContainer.SetCookies(uri, setCookie); }
                    catch (CookieException) { }
                }
            }
            return jar.GetCookies(uri);
        }

        // Helper scoped to RequestManager
        private HttpRequestMessage CreateRequestMessage(
            HttpMethod method,
            Uri uri,
            string postData = null,
            string contentType = "application/json")
        {
            var message = new HttpRequestMessage(method, uri);

            // Only POST gets a body, so postData passed with GET is ignored. StringContent encodes
            // as UTF-8 and sets Content-Type to contentType with charset utf-8.
            if (method == HttpMethod.Post)
            {
                message.Content = new StringContent(postData ?? string.Empty, System.Text.Encoding.UTF8, contentType);
            }

            // Clear removes any user agent already on the message. TryParseAdd returns false and
            // adds nothing when _userAgent is not a valid product string, so such a request goes
            // out without a User-Agent.
            message.Headers.UserAgent.Clear();
            message.Headers.UserAgent.TryParseAdd(_userAgent);

            return message;
        }

        #endregion

    }
}
