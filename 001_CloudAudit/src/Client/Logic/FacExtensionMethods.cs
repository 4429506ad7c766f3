/*
 * Provides extension helpers for strings, JWT tokens, URIs, cookies, request headers and
 * semaphores. The Shorten family builds truncated forms for log output and catches its own errors,
 * falling back to an empty string or the unshortened input. The cookie helpers work on an
 * HttpClientHandler's CookieContainer. They copy GetCookies results into arrays before iterating
 * and delete entries by adding already-expired replacements, and AddOrReplaceCookies hands off to
 * ClearCookiesFor when it is given no cookies. The SemaphoreSlim overloads log the calling member
 * and source file before each wait and release.
 */
using Cloud.Audit.Client.Idp;
using Cloud.Audit.Client.Interfaces;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Cloud.Audit.Client.Logic
{
    public static class FacExtensionMethods
    {
        /// <summary>
        /// Dictionary.Add throws ArgumentException if either header name is already present, so
        /// this can run only once per dictionary.
        /// </summary>
        public static void AddSecretHeaders(this Dictionary<string, string> headers, string secret, string password)
        {
            headers.Add("X-LANRODEX-FAC-ID", secret);
            headers.Add("X-LANRODEX-FAC-PWD", password);
        }

        #region Shorten

        // for JwtTokens
        public static string Shorten(this Idp.JwtToken jwt)
        {
            try
            {
                if (jwt == null)
                {
                    return string.Empty;
                }

                // Both tokens are cut by the string Shorten below and expires_in is kept, then the
                // copy is serialized as JSON; any exception yields an empty string.
                var m = new Idp.JwtToken { access_token = jwt.access_token?.Shorten(7), refresh_token = jwt.refresh_token?.Shorten(7), expires_in = jwt.expires_in };
                return JsonConvert.SerializeObject(m);
            }
            catch (Exception) { return string.Empty; }
        }

        // for Uri such as signalrURL
        public static string Shorten(this Uri uri)
        {
            try
            {
                if (uri == null)
                {
                    return string.Empty;
                }

                string res = uri.GetHostAndSchemeAndPort().ToString();

                var lastIndexOfSlash = uri.AbsolutePath.LastIndexOf('/');
                if (lastIndexOfSlash != -1)
                {
                    res += "..." + uri.AbsolutePath.Substring(lastIndexOfSlash);
                }

                return res;
            }
            catch (Exception) { return uri.ToString(); }
        }

        public static string Shorten(this string input, int length = 7)
        {
            try
            {
                if (string.IsNullOrEmpty(input))
                {
                    return string.Empty;
                }

                // Inputs of one or two characters come back unchanged; a three-character input
                // gives n=1, so only the ellipsis and its last character remain.
                if (input.Length < 3)
                {
                    return input;
                }

                // n is capped at half the input and at twice length; the head keeps n/2 characters
                // and the tail n/2+1. Example: 20 characters with length 7 give n=10, so the first
                // 5 and last 6 are kept; 100 characters give n=14, so the first 7 and last 8 are
                // kept.
                var n = Math.Min(input.Length / 2, 2 * length);
                return input.Substring(0, n / 2) + "..." + input.Substring(input.Length - n / 2 - 1);
            }
            catch (Exception) { return input; }
        }

        public static string ShortenL(this string input, int length = 7)
        {
            try
            {
                if (string.IsNullOrEmpty(input))
                {
                    return string.Empty;
                }

                if (input.Length <= length)
                {
                    return input;
                }

                // Example: "abcdefghij" with length 7 gives "abcdefg..."; a negative length makes
                // Substring throw, and the catch returns the input.
                return input.Substring(0, length) + "...";
            }
            catch (Exception) { return input; }
        }

        public static string ShortenR(this string input, int length = 7)
        {
            try
            {
                if (string.IsNullOrEmpty(input))
                {
                    return string.Empty;
                }

                if (input.Length <= length)
                {
                    return input;
                }

                // With a length of 3 or less only the ellipsis is returned; otherwise the last
                // length characters follow it, e.g. "abcdefghij" with 7 gives "...defghij".
                if (length <= 3)
                {
                    return "...";
                }
                return "..." + input.Substring(input.Length - length);
            }
            catch (Exception) { return input; }
        }
        #endregion

        #region Urls

        public static Uri GetHostAndSchemeAndPort(this Uri uri)
        {
            if (uri == null || !uri.IsAbsoluteUri)
            {
                return null;
            }

            // The builder starts with an empty path, so the input's path, query and fragment are
            // dropped.
            UriBuilder builder = new UriBuilder(uri.Scheme, uri.Host);

            if ((uri.Scheme == Uri.UriSchemeHttps && uri.Port == 443) ||
                (uri.Scheme == Uri.UriSchemeHttp && uri.Port == 80))
            {
                builder.Port = -1;
            }
            else
            {
                builder.Port = uri.Port;
            }

            return builder.Uri;
        }

        /// <summary>
        /// Filters and converts a CookieCollection to a standard C# Dictionary.
        /// </summary>
        /// <param name="uri">The URI to restrict cookies to.</param>
        public static Dictionary<string, Cookie> GetCookies(this HttpClientHandler handler, Uri uri)
        {
            var cookieDictionary = new Dictionary<string, Cookie>(StringComparer.OrdinalIgnoreCase);

            if (handler?.CookieContainer == null || uri == null)
            {
                return cookieDictionary; // Return an empty dictionary if there is no container or no URI
            }

            try
            {
                Cookie[] cookieArray;
                // The snapshot is taken under a lock on the container object, the same object
                // ClearCookiesFor locks, and the dictionary is filled afterwards from the array.
                lock (handler.CookieContainer)
                {
                    CookieCollection ccol = handler.CookieContainer.GetCookies(uri);
                    cookieArray = new Cookie[ccol.Count];
                    ccol.CopyTo(cookieArray, 0);
                }

                foreach (var cookie in cookieArray)
                {
                    if (cookie != null && !string.IsNullOrEmpty(cookie.Name))
                    {
                        // Names compare case-insensitively, so cookies that differ only in case,
                        // or that share a name across paths, collapse to the last one returned.
                        cookieDictionary[cookie.Name] = cookie;
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.TraceError("RequestManager - Error retrieving cookies: " + ex.Message);
            }

            return cookieDictionary;
        }

        /// <summary>
        /// Adds the provided cookies for a specific URI, replacing existing ones with the same name, domain and path.
        /// An empty or missing list clears all cookies for the URI.
        /// </summary>
        public static void AddOrReplaceCookies(this HttpClientHandler handler, Uri uri, List<Cookie> cookies)
        {
            if (cookies == null || cookies.Count == 0)
            {
                ClearCookiesFor(handler, uri);
                return;
            }

            // No lock is taken here and handler and uri are not null-checked, so callers must pass
            // non-null values.
            CookieContainer container = handler.CookieContainer;

            foreach (var cookie in cookies)
            {
                // Create a new cookie instance to avoid reference issues
                var newCookie = new Cookie(cookie.Name, cookie.Value,
                    string.IsNullOrEmpty(cookie.Path) ? "/" : cookie.Path,
                    string.IsNullOrEmpty(cookie.Domain) ? uri.Host : cookie.Domain)
                {
                    HttpOnly = cookie.HttpOnly,
                    Secure = cookie.Secure,
                    Expires = cookie.Expires
                };

                // Remove existing cookie with same name/path/domain
                var existingCookies = container.GetCookies(uri);
                for (int i = 0; i < existingCookies.Count; i++)
                {
                    var existing = existingCookies[i];
                    // Name and path compare case-sensitively and domain case-insensitively, and
                    // the loop stops after the first match.
                    if (string.Equals(existing.Name, newCookie.Name, StringComparison.Ordinal) &&
                        string.Equals(existing.Domain, newCookie.Domain, StringComparison.OrdinalIgnoreCase) &&
                        string.Equals(existing.Path, newCookie.Path, StringComparison.Ordinal))
                    {
                        // Mark for removal by setting expiration in the past
                        container.Add(uri, new Cookie(newCookie.Name, "expired", newCookie.Path, newCookie.Domain)
                        {
                            Expires = DateTime.UtcNow.AddDays(-1)
                        });
                        break;
                    }
                }

                // Add the new cookie
                container.Add(uri, newCookie);
            }
        }

        public static void ClearCookiesFor(this HttpClientHandler handler, Uri uri)
        {
            if (handler?.CookieContainer == null || uri == null)
            {
                return;
            }

            // Lock for thread safety during iteration and modification
            lock (handler.CookieContainer)
            {
                // Copying into an array first keeps the loop off the live collection while Add
                // changes the container.
                CookieCollection existingCookies = handler.CookieContainer.GetCookies(uri);
                // Create an array to hold the cookies just for this iteration
                var cookies = new Cookie[existingCookies.Count];
                existingCookies.CopyTo(cookies, 0);

                foreach (Cookie oldCookie in cookies)
                {
                    // The Name, Domain, and Path define the unique key for a .NET cookie
                    var name = oldCookie.Name;
                    // An empty domain or path falls back to the request host or "/", matching the
                    // defaults AddOrReplaceCookies applies.
                    var domain = string.IsNullOrEmpty(oldCookie.Domain) ? uri.Host : oldCookie.Domain;
                    var path = string.IsNullOrEmpty(oldCookie.Path) ? "/" : oldCookie.Path;

                    // Create a new cookie with the same identifying properties
                    var expiredCookie = new Cookie(name, "expired", path, domain)
                    {
                        Expires = DateTime.UtcNow.AddDays(-1), // Set expiration in the past
                        Secure = oldCookie.Secure,
                        HttpOnly = oldCookie.HttpOnly
                    };

                    // Add the expired cookie to the container. 
                    // This atomically replaces the existing valid one, effectively deleting it.
                    handler.CookieContainer.Add(uri, expiredCookie);
                }
            }
        }

        public static void PrepareHeaders(this HttpRequestMessage request, Dictionary<string, string> headers, bool acceptJson = false)
        {
            if (acceptJson)
            {
                // Always ensure this is set for SignalR
                request.Headers.TryAddWithoutValidation("Accept", "application/json");
            }

            if (headers == null) return;

            foreach (var h in headers)
            {
                // User-Agent goes through the typed collection, which is cleared first so the
                // dictionary value replaces any existing agent; TryParseAdd skips values it cannot
                // parse.
                if (string.Equals(h.Key, "User-Agent", StringComparison.OrdinalIgnoreCase))
                {
                    request.Headers.UserAgent.Clear();
                    request.Headers.UserAgent.TryParseAdd(h.Value);
                }
                else
                {
                    // The boolean result is ignored, so names that the request header collection
                    // rejects, such as content headers, are dropped without notice.
                    request.Headers.TryAddWithoutValidation(h.Key, h.Value);
                }
            }
        }

        public static async Task WaitAsync(this SemaphoreSlim semaphore, ISimpleLogger logger,
            [CallerMemberName] string memberName = "", [CallerFilePath] string filePath = "")
        {
            // The class name is the caller's source file name without its extension, e.g. a call
            // from Hub.cs logs "[Hub]".
            string className = Path.GetFileNameWithoutExtension(filePath);
            // The message is logged before awaiting, so it can appear while the caller is still
            // waiting for the semaphore.
            logger.Info($"[{className}] Semaphore taken from {memberName}");
            await semaphore.WaitAsync();
        }

        public static void Release(this SemaphoreSlim semaphore, ISimpleLogger logger,
            [CallerMemberName] string memberName = "", [CallerFilePath] string filePath = "")
        {
            string className = Path.GetFileNameWithoutExtension(filePath);
            logger.Info($"[{className}] Semaphore released from {memberName}");
            semaphore.Release();
        }
        #endregion
    }
}
