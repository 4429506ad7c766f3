// Stands in for the CodeProject Task Scheduler Library's Task (see ScheduledTasks.cs): the
// settings of one task, saved to its file, and Run starting its command line.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using ObtaTia.Base.TaskScheduler;

namespace TaskScheduler
{
	public class Task : IDisposable
	{
		private static readonly Dictionary<string, Process> running = new Dictionary<string, Process>(StringComparer.OrdinalIgnoreCase);

		private readonly TaskData data;
		private readonly TriggerList triggers;

		internal Task(TaskData data)
		{
			this.data = data;
			triggers = new TriggerList(data.Triggers.Select(Trigger.FromData));
		}

		public string Name
		{
			get { return data.Name; }
		}

		public string ApplicationName
		{
			get { return data.ApplicationName ?? string.Empty; }
			set { data.ApplicationName = value; }
		}

		public string Parameters
		{
			get { return data.Parameters ?? string.Empty; }
			set { data.Parameters = value; }
		}

		public string WorkingDirectory
		{
			get { return data.WorkingDirectory ?? string.Empty; }
			set { data.WorkingDirectory = value; }
		}

		public string Comment
		{
			get { return data.Comment ?? string.Empty; }
			set { data.Comment = value; }
		}

		public string Creator
		{
			get { return data.Creator ?? string.Empty; }
			set { data.Creator = value; }
		}

		public TaskFlags Flags
		{
			get { return data.Flags; }
			set { data.Flags = value; }
		}

		public bool Hidden
		{
			get { return (data.Flags & TaskFlags.Hidden) != 0; }
			set { data.Flags = value ? data.Flags | TaskFlags.Hidden : data.Flags & ~TaskFlags.Hidden; }
		}

		public short IdleWaitMinutes
		{
			get { return data.IdleWaitMinutes; }
			set { data.IdleWaitMinutes = value; }
		}

		public short IdleWaitDeadlineMinutes
		{
			get { return data.IdleWaitDeadlineMinutes; }
			set { data.IdleWaitDeadlineMinutes = value; }
		}

		public TimeSpan MaxRunTime
		{
			get { return TimeSpan.FromTicks(data.MaxRunTimeTicks); }
			set { data.MaxRunTimeTicks = value.Ticks; }
		}

		public bool MaxRunTimeLimited
		{
			get { return data.MaxRunTimeLimited; }
			set { data.MaxRunTimeLimited = value; }
		}

		public object Tag
		{
			get { return data.Tag; }
			set { data.Tag = value as string; }
		}

		public int ExitCode
		{
			get { return data.ExitCode; }
		}

		public string StartError
		{
			get { return data.StartError ?? string.Empty; }
		}

		public DateTime MostRecentRunTime
		{
			get { return data.MostRecentRunTime; }
		}

		/// <summary>
		/// The earliest next start among the enabled triggers that have one.
		/// </summary>
		public DateTime NextRunTime
		{
			get
			{
				DateTime now = DateTime.Now;
				DateTime[] next = triggers.Where(t => !t.Disabled).Select(t => t.NextRunTime(now)).Where(t => t != DateTime.MinValue).ToArray();
				return next.Length == 0 ? DateTime.MinValue : next.Min();
			}
		}

		public TaskStatus Status
		{
			get
			{
				lock (running)
				{
					Process process;
					if (running.TryGetValue(data.Name, out process) && !process.HasExited)
						return TaskStatus.Running;
				}
				if ((data.Flags & TaskFlags.Disabled) != 0)
					return TaskStatus.Disabled;
				if (triggers.Count == 0)
					return TaskStatus.NoTriggers;
				if (data.MostRecentRunTime == DateTime.MinValue)
					return TaskStatus.NeverRun;
				return TaskStatus.Ready;
			}
		}

		/// <summary>
		/// The account the task runs as; throws FileNotFoundException until one is set, as the
		/// Task Scheduler does.
		/// </summary>
		public string AccountName
		{
			get
			{
				if (data.AccountName == null)
					throw new FileNotFoundException("No account information could be found in the Task Scheduler security database for the task indicated.");
				return data.AccountName;
			}
		}

		/// <summary>
		/// An empty account name runs the task as the local system account.
		/// </summary>
		public void SetAccountInformation(string accountName, string password)
		{
			data.AccountName = accountName ?? string.Empty;
		}

		public void SetAccountInformation(string accountName, System.Security.SecureString password)
		{
			data.AccountName = accountName ?? string.Empty;
		}

		public TriggerList Triggers
		{
			get { return triggers; }
		}

		public void Save()
		{
			data.Triggers = triggers.Select(t => t.ToData()).ToList();
			data.Save(ScheduledTasks.FileOf(data.Name));
		}

		/// <summary>
		/// Saves the task under another name; this object then stands for that task.
		/// </summary>
		public void Save(string name)
		{
			data.Name = name;
			Save();
		}

		/// <summary>
		/// Starts the task's command line now.
		/// </summary>
		public void Run()
		{
			var startInfo = new ProcessStartInfo(ApplicationName, Parameters)
			{
				UseShellExecute = false,
				WorkingDirectory = WorkingDirectory.Length > 0 ? WorkingDirectory : Path.GetDirectoryName(ApplicationName)
			};
			Process process;
			try
			{
				process = Process.Start(startInfo);
				data.StartError = string.Empty;
			}
			catch (Exception ex)
			{
				data.StartError = ex.Message;
				Save();
				throw;
			}
			data.MostRecentRunTime = DateTime.Now;
			Save();

			string name = data.Name;
			string file = ScheduledTasks.FileOf(name);
			lock (running)
			{
				running[name] = process;
			}
			process.EnableRaisingEvents = true;
			process.Exited += (s, e) =>
			{
				TaskData saved = TaskData.Load(file);
				if (saved != null)
				{
					saved.ExitCode = process.ExitCode;
					saved.Save(file);
				}
			};
		}

		/// <summary>
		/// Ends the running instance started by Run.
		/// </summary>
		public void Terminate()
		{
			lock (running)
			{
				Process process;
				if (running.TryGetValue(data.Name, out process))
				{
					if (!process.HasExited)
						process.Kill();
					running.Remove(data.Name);
				}
			}
		}

		/// <summary>
		/// Windows shows the task's property pages here; this host has none to show.
		/// </summary>
		public bool DisplayForEdit()
		{
			return false;
		}

		public void Close()
		{
		}

		public void Dispose()
		{
		}
	}

	public class TriggerList : List<Trigger>
	{
		internal TriggerList(IEnumerable<Trigger> triggers) : base(triggers)
		{
		}
	}
}
