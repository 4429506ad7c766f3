/*
 * Describes the entries of a document tree, each of which can build the DocumentConfiguration it
 * stands for. The abstract base holds the tree node and resolves the configuration type from its
 * name. The subclasses build from a .NET type, from an action inside a scheduler task, from an
 * action node in a tasks XML file, or from a sub-action node of an XML file. XML-backed entries
 * load the file from disk whenever they need a node, so edits on disk are seen by later calls.
 * SubActionConfigInfo can also copy its node into another document and return an entry that points
 * at the copy.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Xml;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using ObtaTia.Base.TaskScheduler;
using ObtaTia.DocumentLibrary.DocumentForms;
using ObtaTia.DocumentLibrary.Scheduler;

namespace ObtaTia.DocumentLibrary.DocumentConfigurations
{
    /// <summary>
    /// A configuration *containing* within it a configuration information.
    /// It exposes the type name within it including if needed to display data and name of it (Here ONLY!!!).
    /// </summary>
	public abstract class DocumentConfigInfo
	{
		public TreeListNode TreeViewNode;
		public abstract DocumentConfiguration GetDocumentConfiguration();

		public abstract string ConfigTypeName { get; }

		/// <summary>
		/// By default the type is looked up by ConfigTypeName on each read. Subclasses that hold a
		/// Type can override this to skip the lookup.
		/// </summary>
		public virtual Type ConfigType
		{
			get { return DocumentTreeHelper.GetConfigType(ConfigTypeName); }
		}

		public abstract string DisplayName { get; }
	}

	/// <summary>
	/// Generic Container (will not display the internal name).
	/// </summary>
	public class DocConfigInfo : DocumentConfigInfo
	{
		private readonly Type _type;

		public DocConfigInfo(Type type)
		{
			_type = type;
		}

		/// <summary>
		/// Creates the instance by reflection from the type's own assembly using its full name,
		/// which needs a public parameterless constructor. The as cast gives null when the type
		/// does not derive from DocumentConfiguration.
		/// </summary>
		public override DocumentConfiguration GetDocumentConfiguration()
		{
			return _type.Assembly.CreateInstance(ConfigTypeName) as DocumentConfiguration;
		}

        public override string ConfigTypeName
		{
			get { return _type.FullName; }
		}

		public override Type ConfigType
		{
			get { return _type; }
		}

		public override string DisplayName
		{
			get { throw new NotImplementedException(); }
		}
	}

    public class ScheduledActionConfigInfo : DocumentConfigInfo
    {
        protected string _ActionName;

        public ScheduledActionConfigInfo(IScheduler scheduler, string taskName, string actionName,
            string actionTypeName, string displayName)
        {
            _scheduler = scheduler;
            TaskName = taskName;
            _ActionName = actionName;

            _actionTypeName = actionTypeName;
            _displayName = displayName;
        }

        public string TaskName
        {
            get { return _taskName; }
            set { _taskName = value; }
        }

        /// <summary>
        /// Asks the scheduler for the named action of the task on every call; nothing is cached
        /// here.
        /// </summary>
        public override DocumentConfiguration GetDocumentConfiguration()
        {
            return ProductScheduler.GetTaskAction(_scheduler, TaskName, this._ActionName);
        }

        public override string ConfigTypeName
        {
            get { return _actionTypeName; }
        }

        public override string DisplayName
        {
            get { return (_displayName); }
        }

        private string _taskName;
        private string _displayName;
        private string _actionTypeName;

        private IScheduler _scheduler;
    }

    public class ActionConfigInfo : DocumentConfigInfo
    {
        protected string _ActionName;

        /// <summary>
        /// Loads the file once here to read the type name and display name of the node
        /// Configuration/{actionName}. Those two values stay fixed even if TaskConfigurationFile is
        /// changed later.
        /// </summary>
        public ActionConfigInfo(string tasksConfigurationFile, string actionName)
        {
            _tasksConfigurationFile = tasksConfigurationFile;
            _ActionName = actionName;

            var actionNode = GetActionXmlNode();
            this._actionTypeName = XmlDataHelper.ReadString(actionNode, "SelectedDocument", string.Empty);
            this._displayName = XmlDataHelper.ReadString(actionNode, "DisplayName", string.Empty);
        }

        public string TaskConfigurationFile
        {
            get { return _tasksConfigurationFile; }
            set { _tasksConfigurationFile = value; }
        }

        /// <summary>
        /// Reloads the file and passes a fresh action node on each call. Unlike the sub-action and
        /// favorite entries, this one also sets SilentMode.
        /// </summary>
        public override DocumentConfiguration GetDocumentConfiguration()
        {
            DocumentConfiguration configuration = DocumentTreeHelper.BuildDocumentConfig(ConfigTypeName);
            configuration.SilentMode = true;
            configuration.ConfigurationFile = _tasksConfigurationFile;
            configuration.ConfigurationPath = this._ActionName;
            configuration.ConfigurationNode = GetActionXmlNode();
            return configuration;
        }

        private XmlNode GetActionXmlNode()
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(_tasksConfigurationFile);
            return doc.SelectSingleNode(string.Format("Configuration/{0}", _ActionName));
        }

        public override string ConfigTypeName
        {
            get { return _actionTypeName; }
        }

        public override string DisplayName
        {
            get { return _displayName; }
        }

        private string _tasksConfigurationFile;

        private string _actionTypeName;
        private string _displayName;
    }

	public class SubActionConfigInfo : DocumentConfigInfo
	{
		private string actionName;
		private XmlNode actionXmlNode;
		private string configurationFile;
		private string parentPath;

		/// <summary>
		/// Path-based entry: no node is held, so XmlConfigurationNode reloads the file and selects
		/// ParentPath/actionName on every access.
		/// </summary>
		public SubActionConfigInfo(string configurationFile, string parentPath, string actionName)
		{
			this.actionName = actionName;

			ParentPath = parentPath;

			this.configurationFile = configurationFile;
		}

		/// <summary>
		/// The child is selected once. If no child of that name exists, the node stays null and
		/// later accesses fall back to loading the file.
		/// </summary>
		public SubActionConfigInfo(string configurationFile, XmlNode parentNode, string actionName)
		{
			this.actionName = actionName;
			actionXmlNode = parentNode.SelectSingleNode(actionName);

			this.configurationFile = configurationFile;
		}

		public SubActionConfigInfo(string configurationFile, XmlNode subActionXmlNode)
		{
			this.actionName = subActionXmlNode.Name;
			this.actionXmlNode = subActionXmlNode;

			this.configurationFile = configurationFile;
		}

		public string ActionName
		{
			get { return actionName; }
		}

		public XmlNode XmlConfigurationNode
		{
			// A node given at construction always wins. Otherwise DisplayName, ConfigTypeName and
			// GetDocumentConfiguration each reload the file. With ParentPath unset, the format
			// yields "/ActionName", a path from the document root.
			get
			{
				if (actionXmlNode != null)
				{
					return actionXmlNode;
				}

				var doc = new XmlDocument();
				doc.Load(ConfigurationFile);
				return doc.SelectSingleNode(string.Format("{0}/{1}", ParentPath, ActionName));
			}
		}

		public string ConfigurationFile
		{
			get { return configurationFile; }
			set { configurationFile = value; }
		}

		public string ParentPath
		{
			get { return parentPath; }
			set { parentPath = value; }
		}

        /// <summary>
        /// Builds the configuration (The actual Document i.e.: type instance extending DocumentConfiguration)
        /// Mind you the document is as fully formed as it will ever be including its internal properties intiialized
        /// and heirarchy data (ConfigurationPath, ConfigurationFile etc, etc)
        /// </summary>
		public override DocumentConfiguration GetDocumentConfiguration()
		{
			// Unlike the favorite entry, Load is not called here; the node is only attached, and
			// ConfigurationPath is the bare action name.
			DocumentConfiguration configuration = DocumentTreeHelper.BuildDocumentConfig(this.ConfigTypeName);
			configuration.ConfigurationPath = ActionName;
			configuration.ConfigurationFile = configurationFile;
			configuration.ConfigurationNode = XmlConfigurationNode;
			return configuration;

        }

		public override string DisplayName
		{
			get { return XmlDataHelper.ReadString(XmlConfigurationNode, "DisplayName", String.Empty); }
		}

		/* Declared type e.g.: ObtaTia.DocumentConfigurations.DocumentConfigurations.EmailNotificationConfiguration */
		public override string ConfigTypeName
		{
			get { return XmlDataHelper.ReadString(XmlConfigurationNode, "SelectedDocument", null); }
		}

		/// <summary>
		/// Reads from the nodes xml node data in place and creates a brand new node. Puts it in the passed TargetParentNode
		/// </summary>
		public string SaveToConfig(XmlNode targetParentNode, bool generateId)
		{
			// A GUID is made on every call but used only when generateId is true. It then serves
			// both as the suffix of the new element name Action-{guid} and as its Id value.
			var guid = Guid.NewGuid();
			var actionNode = XmlConfigurationNode;
			var newName = generateId ? string.Format("Action-{0}", guid) : actionNode.Name;
            var newNode = XmlDataHelper.CreateActionNode(targetParentNode, newName, DisplayName, ConfigTypeName);

			// Setting InnerXml replaces whatever children the new node had with a copy of the
			// source node's children. It must therefore come before the Id write, or the Id would
			// be lost.
			newNode.InnerXml = actionNode.InnerXml;

			if (generateId)
			{
				XmlDataHelper.WriteString(newNode, "Id", guid.ToString());
			}

			return newName;
		}

        /// <summary>
        /// Swiss Army kinfe. It "clones" itself onto a different file
        /// i.e.: Returns an entirely new SubActionConfigInfo pointing to a different file under a different path.
        /// </summary>
		public SubActionConfigInfo TransferConfig(string targetFileName, string targetParentPath, XmlNode targetParentNode, bool generateId)
		{
			// The copy exists only in the in-memory document of targetParentNode, while the
			// returned entry reads targetFileName from disk. That document has to be saved to the
			// file, with targetParentPath locating targetParentNode, before the entry's node, name
			// or type can be read.
			var actionName = SaveToConfig(targetParentNode, generateId);
			return new SubActionConfigInfo(targetFileName, targetParentPath, actionName);
		}
    }
}
