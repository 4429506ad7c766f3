/*
 * Presents the scheduler's tasks as a tree. The scheduler container adds one node per task and,
 * under it, one node per action parsed from that task's XML configuration. Each task node carries
 * a TaskConfigInfo, which builds a TaskConfiguration that shows a TaskControl. Each action node
 * carries a ScheduledActionConfigInfo that later fetches the action back from the same scheduler.
 * Neither container produces a document, and both open in the generic form.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraTreeList.Nodes;
using ObtaTia.Base.TaskScheduler;
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.DocumentLibrary.DocumentForms;
using ObtaTia.DocumentLibrary.Scheduler;

namespace ObtaTia.DocumentLibrary.DocumentConfigurations
{
	/// <summary>
	/// Title for SchedulerConfiguration type is defined in StringsResource
	/// 
    /// A Configuration "Container" into which n user control containers get to be loaded.
	/// </summary>
	public class SchedulerConfiguration : ContainerConfiguration
    {
        /// <summary>
        /// Cached task names; null until Tasks is first read.
        /// </summary>
        private List<string> tasks;
		private IScheduler scheduler;

		public SchedulerConfiguration()
			: base()
		{
			this.scheduler = ProductScheduler.DefaultInstance;
		}

		public SchedulerConfiguration(IScheduler scheduler)
			: base()
		{
			this.scheduler = scheduler;
		}

		protected override void AddPages()
		{  
			// We override this since the base implemenetation will automatically add the pages
			// which we don't want

		}

	    public override object GetDocument()
		{
			return null;
		}

		public override void GenerateDocuments(ref List<string> files)
		{ }

		public override Type GetDocumentFormType()
		{
			return typeof(GenericForm);
		}

		public override string Description
		{
		    get => throw new Exception("The method or operation is not implemented.");
		}

		public override string DescriptionReportFooter
		{
		    get => throw new Exception("The method or operation is not implemented.");
		}

		/// <summary>
		/// Each call creates a new SchedulerControl bound to this container's scheduler.
		/// </summary>
		public override NodeControl GetControl()
		{
			return new SchedulerControl(scheduler);
		}

        /// <summary>
        /// Gets the TaskName strings from all the tasks of the scheduler. 
        /// </summary>
		public List<string> Tasks
		{
			get
			{
				// The names are read from the scheduler only on the first access; later reads
				// return that same list.
				if (tasks == null)
				{
					tasks = scheduler.TaskNames;
				}

				return tasks;
			}
		}

		public override void AppendChildNodes(TreeListNode treeNode)
		{
			foreach (string taskFile in Tasks)
			{
                var taskNode = DocumentTreeHelper.AppendNode(treeNode, taskFile, string.Format("Scheduler_{0}",
                    taskFile), taskFile, 28, new TaskConfigInfo(scheduler, taskFile));

				// Each task's actions are parsed from its stored XML by ActionSequence. The action
				// entry records the action's runtime type name and display name now, while the
				// action itself is fetched again from the scheduler when the entry builds its
				// configuration.
				foreach (DocumentConfiguration action in ActionSequence.GetSequenceFromXml(scheduler.GetTaskConfig(taskFile)))
				{
					var actionConfigInfo = new ScheduledActionConfigInfo(scheduler, taskFile, action.InternalName,
						action.GetType().FullName, action.DisplayName);
					var iconIndex = DocumentTreeHelper.GetIconIndex(action.GetType());

					// HACK: to fix emailnotification.cs icon not being displayed!
					if (iconIndex == -1 && action.GetType().FullName ==
					    "ObtaTia.DocumentConfigurations.DocumentConfigurations.EmailNotificationConfiguration")
					{
						iconIndex = 30;
					}

					DocumentTreeHelper.AppendNode(taskNode, actionConfigInfo.DisplayName, action.InternalName,
						action.InternalName, iconIndex, actionConfigInfo);
					DocumentTreeHelper.IsContainerType(action.GetType());
				}
			}
		}

		/// <summary>
		/// The tree passes the task name, which is handed straight to the scheduler for deletion.
		/// </summary>
		public override void DeleteNode(string taskName)
		{
			scheduler.DeleteTask(taskName);
		}
	}	  

    #region Task management configuration

	/// <summary>
	/// Title for TaskConfiguration type is defined in StringsResource
	/// </summary>
	[SrHiddenDisplayAttribute("TaskConfiguration_Title")]
	internal class TaskConfiguration : ContainerConfiguration
	{
		protected string _TaskName;
		private IScheduler scheduler;

		/// <summary>
		/// Holds only the scheduler and the task name; editing the task is left to the TaskControl
		/// created in GetControl.
		/// </summary>
		public TaskConfiguration(IScheduler scheduler, string taskName) : base()
		{
			_TaskName = taskName;
			this.Scheduler = scheduler;
		}

		public IScheduler Scheduler
		{
			get { return scheduler; }
			private set { scheduler = value; }
		}

		public override void AppendChildNodes(TreeListNode treeNode)
		{
			// Task Controls don't create children
		}

		public override void DeleteNode(string name)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		protected override void AddPages()
		{
			// We only use this to manage the configuration of schedulings
		}

		public override object GetDocument()
		{
			return null;
		}

		public override void GenerateDocuments(ref List<string> files)
		{ }

		public override Type GetDocumentFormType()
		{
			return typeof(GenericForm);
		}

		public override string Description
		{
			get { throw new Exception("The method or operation is not implemented."); }
		}

		public override string DescriptionReportFooter
		{
			get { throw new Exception("The method or operation is not implemented."); }
		}

		public override NodeControl GetControl()
		{
			return new TaskControl(scheduler, _TaskName);
		}
		#endregion
	}

	/// <summary>
	/// Tree entry for one task. It keeps the scheduler so that the configuration it builds works on
	/// the same scheduler.
	/// </summary>
	public class TaskConfigInfo : DocumentConfigInfo
	{
		private string taskName;
		private IScheduler scheduler;

		public TaskConfigInfo(IScheduler scheduler, string taskName)
		{
			TaskName = taskName;
			this.Scheduler = scheduler;
		}

		public string TaskName
		{
			get { return taskName; }
			set { taskName = value; }
		}

		public IScheduler Scheduler
		{
			get { return scheduler; }
			private set { scheduler = value; }
		}

		/// <summary>
		/// A new TaskConfiguration is built on every call, sharing this entry's scheduler.
		/// </summary>
		public override DocumentConfiguration GetDocumentConfiguration()
		{
			return new TaskConfiguration(scheduler, TaskName);
		}

		public override string ConfigTypeName
		{
			get { return typeof(TaskConfiguration).FullName; }
		}

		/// <summary>
		/// Drops any extension from the task name, so Nightly.xml shows as Nightly.
		/// </summary>
		public override string DisplayName
		{
			get { return System.IO.Path.GetFileNameWithoutExtension(TaskName); }
		}
	}

	/// <summary>
	/// Plain description of one configuration page: its page type, two opaque parameters and a flag
	/// for silent sections. Description is not set by the constructor and stays null until
	/// assigned.
	/// </summary>
	public class ConfigurationPageDefinition
	{
		public string InternalName;
		public string DisplayName;
		public string Description;
		public Type ConfigurationPageType;
		public object Param1;
		public object Param2;
		public bool SilentSection;

		public ConfigurationPageDefinition(string internalName, string displayName,
			Type configurationPageType, bool silentSection, object param1, object param2)
		{
			InternalName = internalName;
			DisplayName = displayName;
			ConfigurationPageType = configurationPageType;
			Param1 = param1;
			Param2 = param2;
			SilentSection = silentSection;
		}
	}
}
