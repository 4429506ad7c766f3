/*
 * Declares asynchronous HTTP request calls. Three of them return an AuthResponse and the JSON post
 * returns a plain string. Each takes optional headers, cookies and a cancellation token.
 */
using System.Collections.Generic;
using System.Net;
using System.Threading;
using System.Threading.Tasks;

namespace Cloud.Audit.Client.Http
{
    public interface IRequestManager
    {
        Task<AuthResponse> GetRequestAsync(string url, Dictionary<string, string> headers = null,
            List<Cookie> cookies = null, CancellationToken ct = default(CancellationToken));

        /// <summary>
        /// Only this method lets the caller set a content type, and its data argument has no
        /// default.
        /// </summary>
        Task<AuthResponse> PostRequestAsync(string url, string data,
            Dictionary<string, string> headers = null, string contentType = null,
            List<Cookie> cookies = null, CancellationToken ct = default(CancellationToken));

        /// <summary>
        /// Data defaults to an empty string, so callers may omit the body.
        /// </summary>
        Task<AuthResponse> PostAuthenticationRequestAsync(string url,
            string data = "", Dictionary<string, string> headers = null, List<Cookie> cookies = null,
            CancellationToken ct = default(CancellationToken));

        Task<string> PostJsonRequestAsync(string url, string data = "",
            Dictionary<string, string> headers = null, List<Cookie> cookies = null,
            CancellationToken ct = default(CancellationToken));
    }
}
