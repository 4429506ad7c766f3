using System.Text.RegularExpressions;
using ObtaTia.Base.TaskScheduler;

namespace ObtaTia.DocumentLibrary
{
    /// <summary>
    /// The text shown for the status of a scheduled task.
    /// </summary>
    public static class TaskStatusTranslater
    {
        /// <summary>
        /// The status name in words, e.g. NotScheduled gives "Not scheduled".
        /// </summary>
        public static string Translate(TaskStatus status)
        {
            string words = Regex.Replace(status.ToString(), "(?<=[a-z])(?=[A-Z])", " ");
            return words.Substring(0, 1) + words.Substring(1).ToLowerInvariant();
        }
    }
}
