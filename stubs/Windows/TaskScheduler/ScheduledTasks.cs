// Stands in for the CodeProject "Task Scheduler Library" (namespace TaskScheduler), which wraps
// the Windows Task Scheduler 1.0 (mstask): each task (name, command line, account, triggers,
// settings) is kept as one file in the host store's Tasks folder, so that a saved task can be
// listed, opened again, run, renamed and deleted.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using WindowsHost;

namespace TaskScheduler
{
	public class ScheduledTasks : IDisposable
	{
		public ScheduledTasks()
		{
		}

		/// <summary>
		/// The scheduler of a computer: only the local one (null, empty or its own name) is held here.
		/// </summary>
		public ScheduledTasks(string computer)
		{
			if (!string.IsNullOrEmpty(computer) && !string.Equals(computer.TrimStart('\\'), Environment.MachineName, StringComparison.OrdinalIgnoreCase)
				&& !string.Equals(computer, "localhost", StringComparison.OrdinalIgnoreCase) && computer != ".")
				throw new UnauthorizedAccessException(string.Format("The Task Scheduler of {0} cannot be reached.", computer));
		}

		internal static string Folder
		{
			get { return HostStore.GetFolder("Tasks"); }
		}

		internal static string FileOf(string name)
		{
			return Path.Combine(Folder, HostStore.FileNameFor(name) + ".job");
		}

		/// <summary>
		/// Names of the saved tasks, with the ".job" extension as the Task Scheduler lists them.
		/// </summary>
		public string[] GetTaskNames()
		{
			return Directory.GetFiles(Folder, "*.job")
				.Select(f => TaskData.Load(f))
				.Where(d => d != null)
				.Select(d => d.Name + ".job")
				.ToArray();
		}

		/// <summary>
		/// The saved task of that name, or null when there is none.
		/// </summary>
		public Task OpenTask(string name)
		{
			TaskData data = TaskData.Load(FileOf(name));
			return data == null ? null : new Task(data);
		}

		/// <summary>
		/// A new task of that name; it is written by Save. Throws when the name is taken.
		/// </summary>
		public Task CreateTask(string name)
		{
			if (File.Exists(FileOf(name)))
				throw new ArgumentException(string.Format("The task {0} already exists.", name));
			return new Task(new TaskData { Name = name });
		}

		public bool DeleteTask(string name)
		{
			string file = FileOf(name);
			if (!File.Exists(file))
				return false;
			File.Delete(file);
			return true;
		}

		public void Dispose()
		{
		}
	}
}
