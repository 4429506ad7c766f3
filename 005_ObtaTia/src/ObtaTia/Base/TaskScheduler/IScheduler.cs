using System.Security;
using System.ServiceModel;
using System.Collections.Generic;

namespace ObtaTia.Base.TaskScheduler
{
	/// <summary>
	///	 Interface to the scheduler and remote task scheduling and running.
	/// </summary>
	[ServiceContract]
	public interface IScheduler
	{
		#region Tasks

        #region Accessors
        /// <summary>
        /// On a WCF contract only the getter carries OperationContract, so the list can be read
        /// remotely but not assigned.
        /// </summary>
        List<string> TaskNames
        {
            [OperationContract]
            get;
        }

		/// <summary>
		/// Returns the named task, creating it first when it does not exist.
		/// </summary>
		[OperationContract]
        ScheduledTask GetCreateTask(string taskName);

		[OperationContract]
		void CreateTaskIfNeeded(string taskName);

		[OperationContract]
		void ReloadScheduledTask(string taskName);

		[OperationContract]
		void DisplayTaskForEdit(string taskName);

        [OperationContract]
        void ExecuteTask(string taskName);

        /// <summary>
        /// Read-only for the same reason as TaskNames.
        /// </summary>
        List<ScheduledTask> ScheduledTasks
        {
            [OperationContract]
            get;
        }
        #endregion Accessors

        #region Schedule Mechanism
        /// <summary>
        /// Takes the whole task object; its Sequence is not a data member and so does not arrive
        /// with it.
        /// </summary>
        [OperationContract]
        void SetTask(ScheduledTask scheduledTask);

        /// <summary>
        ///  For when the xml config (serialized task json object) is a cfg or such
        /// </summary>
        /// <param name="xmlConfig">A serialized version of the scheduled task object - typically JSON but possibly XML.</param>
        [OperationContract]
        void SetTaskConfig(string taskName, string xmlConfig);

        /// <summary>
        /// Counterparts of SetTask and SetTaskConfig that return the task as an object or as its
        /// serialized text.
        /// </summary>
        [OperationContract]
        ScheduledTask GetTask(string taskName);

        [OperationContract]
        string GetTaskConfig(string taskName);

		[OperationContract]
		void RenameTask(string oldName, string newName);

		/// <summary>
		///	 Delete the named task from the task scheduler if it exists.
		/// </summary>
		[OperationContract]
		void DeleteTask(string taskName);

		/// <summary>
		///	 Runs the committed version of the specified scheduled task
		/// </summary>
		[OperationContract]
		void StartTask(string taskName);

		/// <summary>
		///	 stop the named task from running.
		/// </summary>
        [OperationContract] void TerminateTask(string taskName);

        /// <summary>
        /// Actions are addressed by task name plus action name.
        /// </summary>
        [OperationContract] void SetTaskActionDisplayName(string taskName, string actionName, string displayName);

        [OperationContract] void DeleteTaskAction(string taskName, string actionName);

        /// <summary>
        /// SecureString is not a DataContract type, so this call depends on how the binding
        /// serializes it; the Unsafe overload below takes plain text instead.
        /// </summary>
        [OperationContract]
        void SetTaskAccountInformation(string taskName, string accountName, SecureString password);

		/// <summary>
		///	 Set a task to run as a user.
		/// </summary>
		[OperationContract]
        void SetTaskAccountInformationUnsafe(string taskName, string accountName, string password);

		/// <summary>
		///	 Remove a specific account & domain from scheduled tasks - replacing it with new one
		/// </summary>
		[OperationContract]
		void SetTaskAccount(string taskName, string accountName, string domainName);

        /// <summary>
        /// Returns whether a match was found; the out values give the task and action holding the
        /// first action of the given type.
        /// </summary>
        [OperationContract]
        bool FindActionInTasks(string actionType, out string taskName, out string actionName);
		#endregion Schedule Mechanism

		#endregion Tasks
	}
}
