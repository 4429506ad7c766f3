/*
 * Declares the callbacks a client implements to receive new user activity, errors and trace-level
 * debug messages.
 */
namespace Cloud.Audit.Client.Logic
{
    using System.Web;
    using Cloud.Audit.Models.Database;
    using Cloud.Audit.Models.Json;
    using System.Diagnostics;

    public interface ICloudClient
    {
        void OnNewActivity(UserActivity activity);
        void OnError(JsonLanrodexException exception);
        void OnDebugMessage(TraceLevel level, string message);
    }
}
