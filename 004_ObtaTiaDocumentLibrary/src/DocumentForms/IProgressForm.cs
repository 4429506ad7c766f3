/*
 * Progress display that sets a title, takes connection-item notices at a worker-thread notify
 * level, and records errors by item, step and message.
 */
using ObtaTia.DocumentLibrary.DocumentForms;

namespace ObtaTia.DocumentLibrary.DocumentForms;

    public interface IProgressForm
	{
		void SetProgressTitle(string title);
		void ProgressNotification(ConnectionItem connectionItem, PooledWorkerThread.NotifyLevel notifyLevel);
		void InsertProgressError(string item, string step, string message);
	}
