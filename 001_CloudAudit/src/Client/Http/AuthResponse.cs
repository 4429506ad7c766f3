/*
 * Holds the result of an authentication request: the response body, its HTTP status code and the
 * returned cookies keyed by string.
 */
using System.Net;
using System.Collections.Generic;

namespace Cloud.Audit.Client.Http
{
    public class AuthResponse
    {
        public string Response { get; set; }
        public HttpStatusCode StatusCode { get; set; }
        public Dictionary<string, Cookie> Cookies { get; set; }

        public AuthResponse(string response, HttpStatusCode code, Dictionary<string, Cookie> cookies)
        {
            Response = response;
            StatusCode = code;
            Cookies = cookies;
        }
    }
}
