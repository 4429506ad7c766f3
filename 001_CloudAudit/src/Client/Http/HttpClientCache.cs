using System;
using System.Collections.Concurrent;

namespace Cloud.Audit.Client.Http
{
    internal static class HttpClientCache
    {
        private static readonly ConcurrentDictionary<string, Lazy<CachedHttpClient>> _clientsByOrigin
            = new ConcurrentDictionary<string, Lazy<CachedHttpClient>>();

        /// <summary>
        /// Returns the shared CachedHttpClient for the given URI's origin (scheme + host + port).
        /// Thread-safe; only one instance is created per origin even under concurrent calls.
        /// </summary>
        public static CachedHttpClient For(Uri uri, int timeoutSeconds = 30)
        {
            // The cache key is the normalised origin string. URIs differing only in path or query
            // share one entry.
            string origin = new Uri(uri.GetLeftPart(UriPartial.Authority)).ToString();
            // Lazy in thread-safe mode means a GetOrAdd race that builds two wrappers still
            // constructs only one CachedHttpClient; the losing Lazy is never evaluated. uri and
            // timeoutSeconds are used only by the call that creates the entry, so later calls for
            // the same origin keep the first timeout.
            Lazy<CachedHttpClient> lazy = _clientsByOrigin.GetOrAdd(
                origin,
                _ => new Lazy<CachedHttpClient>(() => new CachedHttpClient(uri, timeoutSeconds), isThreadSafe: true));
            return lazy.Value;
        }

        /// <summary>
        /// Disposes every cached client and clears the cache.
        /// No-op if nothing was cached.
        /// </summary>
        public static void DisposeAll()
        {
            foreach (System.Collections.Generic.KeyValuePair<string, Lazy<CachedHttpClient>> kvp in _clientsByOrigin)
            {
                // Only dispose clients that were actually constructed; skip uncreated Lazy entries.
                if (kvp.Value.IsValueCreated)
                {
                    try
                    {
                        // The HttpClient(handler) constructor makes the client dispose its handler
                        // too, so the handler needs no separate call.
                        kvp.Value.Value.Client.Dispose();
                    }
                    catch
                    {
                        // Best-effort cleanup; ignore.
                    }
                }
            }
            _clientsByOrigin.Clear();
        }
    }
}
