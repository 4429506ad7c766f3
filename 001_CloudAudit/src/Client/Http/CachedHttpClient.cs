/*
 * Builds an HttpClient for a single origin (scheme, host and port) over a handler that
 * decompresses gzip and deflate and keeps no cookies, then applies process-wide
 * ServicePointManager settings for that origin. Client, Handler and Origin expose these pieces to
 * callers such as RequestManager.
 */
using System;
using System.Net;
using System.Net.Http;

namespace Cloud.Audit.Client.Http
{
    internal sealed class CachedHttpClient
    {
        private readonly HttpClient _client;
        private readonly HttpClientHandler _handler;
        private readonly Uri _origin;

        public HttpClient Client { get { return _client; } }
        public HttpClientHandler Handler { get { return _handler; } }
        public Uri Origin { get { return _origin; } }

        internal CachedHttpClient(Uri origin, int timeoutSeconds)
        {
            // GetLeftPart(Authority) drops path, query and fragment, so every URL with the same
            // scheme, host and port yields an equal Origin.
            _origin = new Uri(origin.GetLeftPart(UriPartial.Authority));

            _handler = new HttpClientHandler
            {
                // Cookies travel in each request's own headers (see RequestManager), never in a
                // container that every caller on this origin would share.
                UseCookies = false,
                AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate
            };

            // HttpClient rejects a timeout of zero or below, so timeoutSeconds must be positive.
            _client = new HttpClient(_handler)
            {
                Timeout = TimeSpan.FromSeconds(timeoutSeconds),
            };

            ConfigureServicePointForAgent(_origin);
        }

        private static void ConfigureServicePointForAgent(Uri uri)
        {
            ServicePointManager.Expect100Continue = false;
            // These settings are process-wide. The connection limit is only ever raised to 256,
            // never lowered, and connections to this origin are recycled after 120000 ms.
            ServicePointManager.DefaultConnectionLimit = Math.Max(ServicePointManager.DefaultConnectionLimit, 256);
            ServicePointManager.FindServicePoint(uri).ConnectionLeaseTimeout = (int)TimeSpan.FromMinutes(2).TotalMilliseconds;
        }
    }
}
