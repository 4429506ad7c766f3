/*
 * Describes a process to launch with its program, arguments, directory and priority. The account
 * is set through SetAccountInformation, with a plain or SecureString password, and only the
 * account name can be read back.
 */
using System.Diagnostics;
using System.Security;

namespace ObtaTia.Base.TaskScheduler
{
	public interface IScheduledProcess 
	{
		#region Properties
		string ApplicationName { get; set; }

		string Parameters { get; set; }

		string WorkingDirectory { get; set; }

		ProcessPriorityClass Priority { get; set; }

		string AccountName { get; }
		#endregion Properties

		#region Methods
		void SetAccountInformation(string accountName, string password);
		void SetAccountInformation(string accountName, SecureString password);
		#endregion Methods
	}
}
