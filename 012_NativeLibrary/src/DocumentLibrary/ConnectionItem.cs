using System;

namespace ObtaTia.DocumentLibrary
{
    /// <summary>
    /// What a connection thread reports about the computer it works on: the state reached, a
    /// description and, after a failure, the exception.
    /// </summary>
    public class ConnectionItem
    {
        public ConnectionItem(string computerName, int threadNumber)
        {
            ComputerName = computerName;
            ThreadNumber = threadNumber;
            State = PooledConnectionThread.State.NotStarted;
            CustomState = string.Empty;
            Description = string.Empty;
            ActionNumber = 0;
        }

        public string ComputerName { get; set; }

        public PooledConnectionThread.State State { get; set; }

        /// <summary>
        /// Free text of the step being executed, shown while State is Executing or Custom.
        /// </summary>
        public string CustomState { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// The exception that ended the connection, if any.
        /// </summary>
        public Exception Exception { get; set; }

        /// <summary>
        /// The row of a progress display bound to this item, kept by the display itself.
        /// </summary>
        public dynamic StateItem { get; set; }

        public int ThreadNumber { get; set; }

        /// <summary>
        /// Count of steps done; -1 once the thread has nothing further to do for this item.
        /// </summary>
        public int ActionNumber { get; set; }
    }
}
