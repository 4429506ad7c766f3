using Cloud.Audit.Client.Exceptions;
using Cloud.Audit.Client.Http;
using Cloud.Audit.Client.Interfaces;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Cloud.Audit.Client.Idp
{
   /// <summary>
   /// Base class that resolves the API address for its slot from a remote slot map and falls back
   /// to the default address.
   /// </summary>
   public class SlotsApplication
    {
        private Slot _slot;
        protected ISimpleLogger _logger;

        private readonly string _defaultUrl;
        private readonly IRequestManager _requestManager;
        private Dictionary<Slot, string> _apiUrlCache;

        private string _slotsUrl;

        /// <summary>
        /// Address of the cloud services run on this machine, which the Local slot uses; set it
        /// where they listen on another port.
        /// </summary>
        public static string LocalUrl { get; set; } = "http://localhost:53263";

        /// <summary>
        /// Get or set Url where caller can consult slot definitions for state-connector application
        /// </summary>
        protected string SlotsUrl
        {
            get => _slotsUrl;
            private set => _slotsUrl = value;
        }

        /// <summary>
        /// Obtiene la api correcta para la SlotApplication según el valor de Slot
        /// </summary>
        protected async Task<string> GetApiUrlAsync()
        {
            // The Local slot is the cloud services run on this machine; no slot map is consulted.
            if (_slot == Slot.Local)
                return LocalUrl;

            try
            {
                // SlotsUrl.Count() throws when SlotsUrl is null; the catch below then returns the
                // default address. An empty SlotsUrl forces a remote call on every request.
                if (_apiUrlCache == null || SlotsUrl.Count() == 0)
                {
                    // The remote lookup returns null on any failure, so _apiUrlCache can still be
                    // null on the next line.
                    var urls = await GetApiUrlAsync(SlotsUrl).ConfigureAwait(false);
                    _apiUrlCache = urls;
                }

                // When the cache is null this line throws, and the catch returns the default
                // address.
                if (!_apiUrlCache.Keys.Contains(_slot))
                {
                    // Clearing leaves an empty but non-null cache, so later calls no longer
                    // refetch; they go straight to the default address.
                    _apiUrlCache?.Clear();
                    return _defaultUrl;
                }
                else
                {
                    _logger.Info($"Api Url found: {_apiUrlCache[_slot]} ({_slot})");
                    return _apiUrlCache[_slot];
                }
            }
            catch (Exception e)
            {
                _apiUrlCache?.Clear();
                _logger.Error($"ApiUrl {e.GetType().Name} - {e.Message}. Using default.", e);
                return _defaultUrl;
            }
        }

        /// <summary>
        /// Constructor: Cuando se hereda desde esta clase la llamada al constructor base (este método) debe hacerse con la "slot" correcta.
        /// </summary>
        protected SlotsApplication(string slotsUrl, Slot slot, string defaultUrl, ISimpleLogger logger, string userAgent)
        {
            _slot = slot;
            _defaultUrl = defaultUrl;
            SlotsUrl = slotsUrl;
            _logger = logger;

            _requestManager = new RequestManager(userAgent, logger);
        }

        /// <summary>
        /// Reemplaza el Content (entre comillas) del String y lo devuelve. Ej:
        /// Pasar: '"https://apps.example"' y devuelve https://apps.example
        /// Cualquier otro string devuelve el mismo string sin espacios al inicio y al final.
        /// </summary>
        private static string RemoveJsonStringQuotes(string k)
        {
            // Null, empty and whitespace-only input is returned unchanged and is not trimmed.
            if (string.IsNullOrWhiteSpace(k)) return k;

            k = k.Trim();

            try
            {
                // This handles a response that is a JSON string wrapping the whole object. Input
                // that is not a string token, or not JSON at all, falls through as the trimmed
                // text.
                var node = JToken.Parse(k);
                if (node.Type == JTokenType.String)
                {
                    return node.Value<string>();
                }
            }
            catch { }

            return k;
        }

        /// <summary>
        /// Gets from remote the URL by slot to be used in all Api's calls:
        /// </summary>
        private async Task<Dictionary<Slot, string>> GetApiUrlAsync(string url)
        {
            if (string.IsNullOrEmpty(url)) return null;

            try
            {
                var res = await _requestManager.GetRequestAsync(url).ConfigureAwait(false);
                if (res == null) return null;

                // Values must be strings; a nested object or array throws JsonException and the
                // method returns null.
                var raw = JsonConvert.DeserializeObject<Dictionary<string, string>>(RemoveJsonStringQuotes(res.Response));
                if (raw == null) return null;

                var map = new Dictionary<Slot, string>();

                foreach (var kvp in raw)
                {
                    // 1) Intentar por nombre del enum
                    if (!System.Enum.TryParse<Slot>(kvp.Key, /* ignoreCase: */ true, out var slot))
                    {
                        // 2) Si no coincide por nombre, intentar por número
                        if (int.TryParse(kvp.Key, out var n) && System.Enum.IsDefined(typeof(Slot), n))
                        {
                            slot = (Slot)n;
                        }
                        else
                        {
                            // Skipping an unknown key lets the other slots still load.
                            _logger.Error($"Api Urls Initialization: unknown slot key '{kvp.Key}'."); continue;
                        }
                    }

                    // Validar URL absoluta
                    var valueUrl = kvp.Value;
                    // A single invalid URL discards the whole map, unlike an unknown key, which is
                    // only skipped.
                    if (!Uri.TryCreate(valueUrl, UriKind.Absolute, out _))
                    {
                        _logger.Error($"Api Urls Initialization failed: '{valueUrl}' is not a valid URI");
                        return null;
                    }

                    // Assigning by index means duplicate keys that resolve to the same slot keep
                    // the last value instead of throwing.
                    map[slot] = valueUrl;
                }

                return map;
            }
            catch (JsonException jex)
            {
                // The log labels the request URL as "Body"; the response body itself is not
                // logged.
                _logger.Error("Api Urls JSON parse error: " + jex.Message + ". Body: " + url, jex);
            }
            catch (Exception e)
            {
                // new Uri(url) throws here when url is not absolute, and that exception escapes
                // the method.
                _logger.Error($"GetApiUrls Initialization {e.GetType().Name} - {e.Message} (Url: {new Uri(url).Host})", e);
            }

            return null;
        }
    }
}
