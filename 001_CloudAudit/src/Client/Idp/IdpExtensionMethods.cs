/*
 * Copies every entry of the source dictionary into the destination, overwriting values whose keys
 * already exist there.
 */
using Cloud.Audit.Client.Logging;
using System.Collections.Generic;

namespace Cloud.Audit.Client.Idp
{
    public static class IdpExtensionMethods
    {
        public static void Merge(this Dictionary<string, string> dest, Dictionary<string, string> src)
        {
            foreach (var key in src.Keys)
            {
                dest[key] = src[key];
            }
        }
    }
}
