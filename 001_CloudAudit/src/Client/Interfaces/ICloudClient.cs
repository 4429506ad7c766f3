using Cloud.Audit.Models.Database;
using Cloud.Audit.Models.Json;

namespace Cloud.Audit.Client.Interfaces
{
    /// <summary>
    /// Callbacks through which pushed activity and errors reach the host. The bool result of
    /// OnNewActivity lets the host report whether it accepted the activity.
    /// </summary>
    public interface ICloudClient
    {
        /// <summary>
        /// Override this event to get Activity pushed from Zalvelio Enterprise
        /// </summary>
        bool OnNewActivity(UserActivity activity);

        /// <summary>
        /// Override this event to get any exception pushed from Zalvelio Enterprise
        /// </summary>
        void OnError(JsonLanrodexException exception);
    }
}
