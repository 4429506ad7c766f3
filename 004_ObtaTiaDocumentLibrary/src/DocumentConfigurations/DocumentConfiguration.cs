/*
 * Serves as the base for document configurations. A concrete subclass declares its pages, supplies
 * its document and form type, and this base turns those into loading, saving and on-screen
 * display. Loading either copies the given XML into a fresh configuration document (compatibility
 * mode, the default) or binds the node directly, and the typed Read/Write helpers then work on the
 * stored document. Each display method first looks for an open form of the same type and internal
 * name before creating one. Attributes on the concrete type supply its title, icon and help topic,
 * while ActionMenuItem and FolderDefinition carry nav bar and folder data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml;
using ObtaTia.DocumentLibrary.DocumentForms;
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using DevExpress.XtraNavBar;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Nodes;
using Resources = ObtaTia.DocumentLibrary.Properties.Resources;

namespace ObtaTia.DocumentLibrary.DocumentConfigurations
{
    [DataContract]
    public abstract class DocumentConfiguration : ConfigurationBase
    {
        public BackgroundWorker  WorkerThread;
        public DocumentForm DocumentForm;

        //Obsolete: kept for compatibility reasons only.
        protected XmlDocument m_Configuration;

        /// <summary>
        /// Pages are kept twice: the list holds them in the order AddPage was called, and the
        /// sorted list indexes them by internal name for RemovePage; AddPage and RemovePage keep
        /// both in step.
        /// </summary>
        public ICollection<ConfigurationPageDefinition> ConfigurationPagesList;
        public SortedList<string, ConfigurationPageDefinition> ConfigurationPagesKeyList;

        /// <summary>
        /// A new Guid becomes the Id, which a later ConfigurationNode assignment can replace with
        /// the Id read from the XML. Title and AddPages are virtual calls made from the base
        /// constructor, so the overrides run before the subclass constructor body and must not rely
        /// on state that body sets up.
        /// </summary>
        public DocumentConfiguration()
        {
            ConfigurationPagesKeyList = new System.Collections.Generic.SortedList<string, ConfigurationPageDefinition>();
            _Id = Guid.NewGuid().ToString();
            // _DisplayName is seeded from Title; DisplayDataGridSheet later uses it as the form
            // caption.
            _DisplayName = Title;

            // Both page collections must exist before AddPages, since every AddPage writes to
            // both.
            ConfigurationPagesList = new List<ConfigurationPageDefinition>();
            AddPages();
        }

        protected abstract void AddPages();

        /// <summary>
        /// Defaults to true, which routes both Load overloads through a copied configuration node;
        /// a subclass returns false to bind its node directly.
        /// </summary>
        [Browsable(false)]
        public virtual bool DocumentCompatibilityMode { get { return true; } }

        //Helper
        public override void Load(XmlDocument xmlConfiguration)
        {
            // This is the only place m_Configuration is assigned, so the Read/Write helpers and
            // GetSection work on the document from the last Load(XmlDocument) call.
            m_Configuration = xmlConfiguration;
            if (DocumentCompatibilityMode)
            {
                // Only the configuration node inside the document goes to the base loader, not the
                // whole document.
                XmlNode node = XmlDataHelper.GetConfigurationNode(xmlConfiguration);
                base.Load(node);
            }
            else
            {
                base.Load(xmlConfiguration);                
            }         
        }

        public override void Load(XmlNode configNode)
        {
            if (DocumentCompatibilityMode)
            {
                // The node's content is copied into the configuration node of a new document, so
                // later writes through the helpers change the copy, not configNode.
                XmlDocument xml = new XmlDocument();
                XmlNode cn = XmlDataHelper.GetCreateConfigurationNode(xml);
                cn.InnerXml = configNode.InnerXml;
                Load(xml);
                // Example: loading <Sales>…</Sales> with no internal name set gives InternalName
                // "Sales"; a node named "Configuration" leaves the name empty.
                if (string.IsNullOrEmpty(_InternalName) && configNode.Name != "Configuration") _InternalName = configNode.Name;
            }
            else
            {
                // Setting ConfigurationNode also reads an "Id" value from the node, with the
                // current Id as the default.
                ConfigurationNode = configNode;
                base.Load(configNode);
            }
        }

        /// <summary>
        /// The shorter overloads only fill in defaults (silentSection false, description empty
        /// unless given, both params null); every one ends in the seven-argument overload.
        /// </summary>
        public void AddPage(string internalName, string displayName, string description, Type configurationPageType, bool silentSection)
        {
            AddPage(internalName, displayName, description, configurationPageType, silentSection, null, null);
        }

        public void AddPage(string internalName, string displayName, string description, Type configurationPageType)
        {
            AddPage(internalName, displayName, description, configurationPageType, false, null, null);
        }

        public void AddPage(string internalName, string displayName, Type configurationPageType)
        {
            AddPage(internalName, displayName, configurationPageType, false, null);
        }
        public void AddPage(string internalName, string displayName, Type configurationPageType, bool silentSection)
        {
            AddPage(internalName, displayName, configurationPageType, silentSection, null);
        }

        public void AddPage(string internalName, string displayName, Type configurationPageType, object param1)
        {
            AddPage(internalName, displayName, configurationPageType, false, param1);
        }

        public void AddPage(string internalName, string displayName, Type configurationPageType, bool silentSection, object param1)
        {
            AddPage(internalName, displayName, configurationPageType, silentSection, param1, null);
        }

        public void AddPage(string internalName, string displayName, Type configurationPageType, object param1, object param2)
        {
            AddPage(internalName, displayName, configurationPageType, false, param1, param2);
        }

        public void AddPage(string internalName, string displayName, Type configurationPageType, bool silentSection, object param1, object param2)
        {
            AddPage(internalName, displayName, String.Empty, configurationPageType, silentSection, param1, param2);
        }

        public void AddPage(string internalName, string displayName, string description, Type configurationPageType, bool silentSection, object param1, object param2)
        {
            // Adding an internal name a second time leaves both definitions in the list, while the
            // key list keeps only the newer one.
            ConfigurationPageDefinition configurationPage = new ConfigurationPageDefinition(internalName, displayName, configurationPageType, silentSection, param1, param2) {Description = description};
            ConfigurationPagesList.Add(configurationPage);
            ConfigurationPagesKeyList[internalName] = configurationPage;
        }

        protected void RemovePage(string internalName)
        {
            ConfigurationPageDefinition configurationPage;
            // An unknown name is ignored.
            if (ConfigurationPagesKeyList.TryGetValue(internalName, out configurationPage))
            {
                ConfigurationPagesList.Remove(configurationPage);
                ConfigurationPagesKeyList.Remove(internalName);
            }
        }

        /// <summary>
        /// Called at the start of DisplayPropertySheet; empty in the base class.
        /// </summary>
        public virtual void HideSections() {}

        #region RawData MODE
        // Allows easier programmatic definition of config which does not correspond
        // exactly to the data being passed in (do not bind all properties)
        [Obsolete("Use RawData instead.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public bool RawDataMode
        {
            get { return RawData; }
            set { RawData = value; }
        }

        private bool _rawDataMode;
        [Browsable(false)]
        public virtual bool RawData
        {
            get
            {
                return _rawDataMode;
            }
            set
            {
                _rawDataMode = value;
            }
        }

        public virtual object GetGenericDocument()
        {
            // DataSource is null in the base class, so raw mode without a DataSource override
            // yields null.
            if (_rawDataMode) return DataSource;
            else return GetDocument();
        }

        public abstract object GetDocument();

        public abstract void GenerateDocuments(ref List<string> files);

        public abstract Type GetDocumentFormType();

        public abstract string Description { get; }

        public abstract string DescriptionReportFooter { get; }

        /// <summary>
        /// Returns null when the subclass gives no form type; otherwise the type needs a public
        /// parameterless constructor, and the as-cast gives null if it does not derive from
        /// DocumentForm.
        /// </summary>
        public virtual DocumentForm GetDocumentForm()
        {
            Type tType = GetDocumentFormType();
            return tType != null ? Activator.CreateInstance(tType) as DocumentForm : null;
        }

        public virtual NodeControl GetControl()
        {
            return null;
        }
        #endregion

        /// <summary>
        /// Only the first DisplayAttribute found is used, inherited ones included.
        /// </summary>
        public static string GetTitle(Type type)
        {
            // Determine the friendly display name of the FilterCondition/Action
            object[] attributes = type.GetCustomAttributes(typeof(DisplayAttribute), true);
            string translatedTitle = type.Name;
            if (attributes.Length > 0)
            {
                DisplayAttribute displayAttribute = (DisplayAttribute)attributes[0];
                // Example: a type Foo with [HiddenDisplay("Sales")] gets "Sales"; with an
                // SrHiddenDisplay whose key is missing from the resources, the name is null and
                // the result is "Foo".
                translatedTitle = displayAttribute.DisplayName ?? type.Name;
            }
            return translatedTitle;
        }

        
        [Browsable(false)]
        public virtual string Title
        {
            // Virtual, and also read by the constructor to seed the display name.
            get { return GetTitle(GetType()); }
        }

        /* ICON */
        [Browsable(false)]
        public System.Drawing.Image Icon
        {
            get
            {
                // The path names a manifest resource in the assembly of the concrete configuration
                // type, not in this library.
                object[] attributes = GetType().GetCustomAttributes(typeof(IconAttribute), true); 
                if (attributes.Length > 0)
                {
                    string iconPath = ((IconAttribute)attributes[0]).IconPath;
                    // A null IconPath, as left by the index-only IconAttribute constructor, gives
                    // no image.
                    return iconPath == null ? null : new System.Drawing.Bitmap(GetType().Assembly.GetManifestResourceStream(iconPath));
                }
                return null;
            }
        }

 
        [Browsable(false)]
        public virtual int IconIndex
        {
            get
            {
                object[] attributes = GetType().GetCustomAttributes(typeof(IconAttribute), true); 
                // -1 means no index, both when the attribute is missing and when it was built from
                // a path.
                return attributes.Length > 0 ? ((IconAttribute)attributes[0]).IconIndex : -1;
            }
        }

 
        [Browsable(false)]
        public virtual string DebugInformation
        {
            get { return String.Empty; }
        }

        /// <summary>
        /// All typed helpers below read and write m_Configuration, so they act on the document from
        /// the last Load(XmlDocument); in non-compatibility mode Load(XmlNode) does not set it.
        /// </summary>
        protected bool ReadBool(string valueName, bool defaultValue)
        {
            return XmlDataHelper.ReadBool(m_Configuration, valueName, defaultValue);
        }

        protected void WriteBool(string valueName, bool value)
        {
            XmlDataHelper.WriteBool(m_Configuration, valueName, value);
        }

        protected int ReadInt(string valueName, int defaultValue)
        {
            return XmlDataHelper.ReadInt(m_Configuration, valueName, defaultValue);
        }

        protected void WriteInt(string valueName, int value)
        {
            XmlDataHelper.WriteInt(m_Configuration, valueName, value);
        }

        protected string ReadString(string valueName, string defaultValue)
        {
            return XmlDataHelper.ReadString(m_Configuration, valueName, defaultValue);
        }

        protected string[] ReadStringList(string valueName, char separator)
        {
            return XmlDataHelper.ReadStringList(m_Configuration, valueName, separator);
        }

        protected void WriteString(string valueName, string value)
        {
            XmlDataHelper.WriteString(m_Configuration, valueName, value);
        }

        protected double ReadDouble(string valueName, double defaultValue)
        {
            return XmlDataHelper.ReadDouble(m_Configuration, valueName, defaultValue);
        }

        protected void WriteDouble(string valueName, double value)
        {
            XmlDataHelper.WriteDouble(m_Configuration, valueName, value);
        }

        protected DateTime ReadDateTime(string valueName, DateTime defaultValue)
        {
            return XmlDataHelper.ReadDateTime(m_Configuration, valueName, defaultValue);
        }

        protected void WriteDateTime(string valueName, DateTime value)
        {
            XmlDataHelper.WriteDateTime(m_Configuration, valueName, value);
        }

        public XmlSection GetSection(string sectionName)
        {
            // The section name is an XPath query evaluated against the stored document.
            return new XmlSection(m_Configuration.SelectSingleNode(sectionName));
        }

        [Browsable(false)]
        public virtual string Profile
        {
            get { return String.Empty; }
        }

        [Browsable(false)]
        public virtual object DataSource
        {
            get
            {
                return null;
            }
        }

        private string configFile = "";
        [Browsable(false)]
        public string ConfigurationFile
        {
            get { return configFile; }
            set { configFile = value; }
        }

        private string configPath = "";
        [Browsable(false)]
        public string ConfigurationPath
        {
            get { return configPath; }
            set { configPath = value; }
        }

        /// <summary>
        /// Obsolete
        /// </summary>
        private XmlNode getConfigurationNodeObsolete()
        {
            return XmlDataHelper.GetConfigurationNode(m_Configuration);
        }

        /// <summary>
        /// While no node is assigned, the getter falls back to the configuration node of the stored
        /// document.
        /// </summary>
        private XmlNode _ConfigurationNode = null;
        [Browsable(false)]
        public XmlNode ConfigurationNode
        {
            // Obsolete: kept for compatibility reasons only.
            get { return _ConfigurationNode != null ? _ConfigurationNode : getConfigurationNodeObsolete(); }
            set
            {
                _ConfigurationNode = value;
                _Id = XmlDataHelper.ReadString(_ConfigurationNode, "Id", _Id);
            }
        }

        private bool _silentMode;
        [Browsable(false)]
        public bool SilentMode
        {
            get { return _silentMode; }
            set
            {
                _silentMode = value;
            }
        }

        protected bool _CommonConfig = false;
        [Browsable(false)]
        public bool CommonConfig 
        {
            get
            {
                return _CommonConfig;
            }
            set
            {
                _CommonConfig = value;
            }
        }

        /// <summary>
        /// Usually, the config object itself.
        /// In some cases,
        /// Another object containing various properties that are 
        /// "editable" in the Property Sheet.
        /// If this is not supported, return the DocumentConfiguration
        /// (i.e., the base class implementation).
        /// </summary>
        [Browsable(false)]
        public virtual object PropertyObject
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// Save has been overridden for certain parts in the event that the data loaded from the Profile
        /// is altered. This is found in subconfigurations such as ReportConfiguration where Save updates
        /// any profile data to the Report itself before saving
        /// </summary>
        public virtual void SaveProperties()
        {
            Save();
        }

        /// <summary>
        /// Data holder for one entry returned by GetMenuItems: the internal and display names, a
        /// group name and the click handler.
        /// </summary>
        public class MenuItem
        {
            public string InternalName;
            public string DisplayName;
            public string GroupName;
            public ItemClickEventHandler MenuItemActionRoutine;
            public MenuItem(string internalName, string displayName, string groupName, ItemClickEventHandler menuItemActionRoutine)
            {
                InternalName = internalName;
                DisplayName = displayName;
                GroupName = groupName;
                MenuItemActionRoutine = menuItemActionRoutine;
            }
        }

        /// <summary>
        /// The base returns null, meaning no menu items.
        /// </summary>
        public virtual MenuItem[] GetMenuItems()
        {
            return null;
        }

        /// <summary>
        /// The base returns null, which PrepareConfigActions treats as no actions.
        /// </summary>
        public virtual List<ActionMenuItem> GetActionMenuItems()
        {
            return null;
        }

        public void PrepareConfigActions(NavBarGroup navBarGroup)
        {
            var actions = GetActionMenuItems();
            if (actions == null) return;
            foreach (ActionMenuItem item in actions)
            {
                // Only the display name, link handler and icon id reach the nav bar group; the
                // verb, menu-click handler and multi-selection flag are not used here.
                ActionPanelHelper.AddActionItem(navBarGroup, item.DisplayName, item.LinkActionRoutine, item.IconId);
            }
        }

        public static void DisplayPropertySheet(DocumentConfiguration configItem)
        {
            configItem.DisplayPropertySheet();
        }

        public void DisplayPropertySheet()
        {
            // HideSections runs every time, before the search, so it also runs when an existing
            // sheet is only brought forward.
            HideSections();            
            int iPage = 0;
            // The search is keyed on the configuration's own form type and the internal name, so
            // an already open sheet is brought forward instead of a second copy being opened.
            DocumentForm docForm = MdiHelper.SearchEquivalentDocument(GetDocumentFormType(), InternalName, ref iPage);
            if (docForm == null)
            {
                // Unlike DisplayDataGridSheet and DisplayConfigForm, no MDI parent or view mode is
                // set here before ShowDocument.
                DocumentForm form = GetDocumentForm();
                form.DocumentConfig = this;
                form.ShowDocument();
            }
            else
            {
                // iPage was filled by the search through its ref argument and identifies the open
                // page to select.
                MdiHelper.SelectPage(iPage);
            }
        }

        /// <summary>
        /// Displays the "property form" of the configuration
        /// </summary>
        public void DisplayPropertyForm(bool noXml)
        {
            int iPage = 0;
            // The search uses PropertyForm rather than the configuration's own form type, so a
            // property form and a document sheet for the same internal name can be open at once.
            DocumentForm docForm = MdiHelper.SearchEquivalentDocument(typeof(PropertyForm), InternalName, ref iPage);
            if (docForm == null)
            {
                PropertyForm form = new PropertyForm { DocumentConfig = this };
                form.ShowDocument();
            }
            else
            {
                MdiHelper.SelectPage(iPage);
            }
        }

        public void DisplayConfigForm()
        {
            // Defaults to sections built from the global user configuration node.
            DisplayConfigForm(false);
        }

        /// <summary>
        /// Displays the "configuration form" of the configuration, which shows the xml
        /// and edits it if the user desires
        /// </summary>
        public void DisplayConfigForm(bool noXml)
        {
            int iPage = 0;
            DocumentForm docForm = MdiHelper.SearchEquivalentDocument(typeof(ConfigForm), InternalName, ref iPage);
            if (docForm == null)
            {
                // Opened as an MDI child of the main form in config-only view, with the control
                // box shown.
                ConfigForm form = new ConfigForm
                                      {
                                          DocumentConfig = this,
                                          MdiParent = Global.MainForm,
                                          FormViewMode = DocumentForm.ViewMode.ConfigOnly, ControlBox = true
                                      };
                // The form is shown first, then its sections are built from the chosen node, then
                // this configuration's properties are loaded into it, and only then does
                // ShowDocument run.
                form.Show();
                // With noXml, sections come from a fresh configuration node in a new empty
                // document instead of the global user configuration node.
                form.InitSections(noXml ? XmlDataHelper.GetCreateConfigurationNode(new XmlDocument()) : Global.UserConfigNode);
                form.LoadProperties(this);
                form.ShowDocument();
            } else
            {
                MdiHelper.SelectPage(iPage);
            }
        }

        /// <summary>
        /// Never is 0, so an unset _BestFitColumns field reads as Never.
        /// </summary>
        public enum BestFitColumnsMode
        {
            Never = 0,
            Init,
            Always
        }

        /// <summary>
        /// Is the grid going to automatically adjust the columns width at init (or somewhere else depending on 
        /// the type of configuration)... In particular, set to "True" when dealing with Excel.
        /// </summary>
        protected BestFitColumnsMode _BestFitColumns;

        [Browsable(false)]
        public BestFitColumnsMode BestFitColumns
        {
            get
            {
                return _BestFitColumns;
            }
            set
            {
                _BestFitColumns = value;
            }
        }

        protected int _GridViewNumberToInit = 1;

        [Browsable(false)]
        public int GridViewNumberToInit
        {
            get
            {
                return _GridViewNumberToInit;
            }
            set
            {
                _GridViewNumberToInit = value;
            }
        }

        public TreeListNode TreeViewNode;

        public void DisplayDataGridSheet()
        {
            int iPage = 0;
            DocumentForm docForm = MdiHelper.SearchEquivalentDocument(GetDocumentFormType(), InternalName, ref iPage);
            if (docForm == null)
            {
                DocumentForm form = GetDocumentForm();
                form.DocumentConfig = this;
                form.MdiParent = Global.MainForm;
                // DocOnly view, in contrast to the ConfigOnly view used by DisplayConfigForm.
                form.FormViewMode = DocumentForm.ViewMode.DocOnly;
                form.Show();
                form.ShowDocument();
                //Needs to be refreshed automatically on new, and advanced search button clicks
                System.Windows.Forms.Application.DoEvents();
                // The caption is set last, after ShowDocument and the event pump, to the display
                // name, which by default is the title taken when the configuration was
                // constructed.
                form.Text = _DisplayName;
            } else
            {
                MdiHelper.SelectPage(iPage);
            }
        }

        public virtual bool DisplayWarning()
        {
            return true;
        }

        [Browsable(false)]
        public virtual bool IsExecutable
        {
            get { return true; }
        }


        public static DocumentConfiguration BuildDocConfigFromXml(XmlDocument xmlConfiguration)
        {
            // Only a root element named "Configuration" is selected; with no such element,
            // SelectSingleNode gives null and that null is passed on.
            return BuildDocConfigFromXml(xmlConfiguration.SelectSingleNode("Configuration"));
        }

        public static DocumentConfiguration BuildDocConfigFromXml(XmlNode xmlConfigurationNode)
        {
            // DocumentTreeHelper picks the concrete subclass from the node, and the node is then
            // loaded into it; from the XmlDocument overload the node is named "Configuration", so
            // Load does not take the internal name from it.
            DocumentConfiguration docConfig = DocumentTreeHelper.BuildDocumentConfig(xmlConfigurationNode);
            docConfig.Load(xmlConfigurationNode);
            return docConfig;
        }

        public static string GetTopic(Type type)
        {
            object[] attributes = type.GetCustomAttributes(typeof(HelpAttribute), true);
            // Null when the type carries no HelpAttribute; that null is then passed to
            // Global.DisplayHelpFile.
            return attributes.Length > 0 ? ((HelpAttribute)attributes[0]).Topic : null;
        }

        public static void DisplayContextHelp(Type type)
        {
			Global.DisplayHelpFile(GetTopic(type));
        }

        public void DisplayContextHelp()
        {
            // Uses the runtime type, so the subclass's own or inherited HelpAttribute decides the
            // topic.
            DisplayContextHelp(GetType());
        }

        /// <summary>
        /// Allow a configuration object to contain a reference to its 
        /// parent configuration object
        /// </summary>
        private DocumentConfiguration _ParentConfig;
        [Browsable(false)]
        public DocumentConfiguration ParentConfig
        {
            get
            {
                return _ParentConfig;
            }
            // Only subclasses can set the parent.
            protected set
            {
                _ParentConfig = value;
            }
        }

        [Browsable(false)]
        public Type ParentConfigType
        {
            get
            {
                // Null when there is no parent.
                return (ParentConfig == null) ? null : ParentConfig.GetType();
            }
        }

        /// <summary>
        /// The service saver that will allow to save the configuration
        /// </summary>
        public IDocumentConfigurationSaver Saver;

        public void Save()
        {
            // With no Saver assigned, the call does nothing, so SaveProperties in the base class
            // also saves nothing.
            if (Saver != null) Saver.SaveDocumentConfiguration(this);
        }
    }

    /// <summary>
    /// Convenience go-to class for passing action item
    /// to navbar.
    /// </summary> 
    public class ActionMenuItem
    {
        public string Verb;
        public string DisplayName;
        public bool MultiSelection;
        public ItemClickEventHandler MenuItemActionRoutine;
        public NavBarLinkEventHandler LinkActionRoutine;
        /// <summary>
        /// -1 means no icon index; the icon-name constructors replace it with the index returned by
        /// ActionPanelHelper.AddActionImage.
        /// </summary>
        public int IconId = -1;
        public string IconName = string.Empty;

        public ActionMenuItem(string verb, string displayName, ItemClickEventHandler menuItemActionRoutine, NavBarLinkEventHandler linkActionRoutine)
            : this (verb, displayName, menuItemActionRoutine, linkActionRoutine, false, -1)
        {
        }

        public ActionMenuItem(string verb, string displayName, ItemClickEventHandler menuItemActionRoutine, NavBarLinkEventHandler linkActionRoutine, bool multiSelection)
            : this (verb, displayName, menuItemActionRoutine, linkActionRoutine, multiSelection, -1)
        {
        }

        public ActionMenuItem(string verb, string displayName, ItemClickEventHandler menuItemActionRoutine, NavBarLinkEventHandler linkActionRoutine, int iconId)
            : this(verb, displayName, menuItemActionRoutine, linkActionRoutine, false, iconId)
        {
        }

        /// <summary>
        /// Every constructor that takes a numeric icon id ends here.
        /// </summary>
        private void Init(string verb, string displayName, ItemClickEventHandler menuItemActionRoutine, NavBarLinkEventHandler linkActionRoutine, bool multiSelection, int iconId)
        {
            Verb = verb;
            DisplayName = displayName;
            MenuItemActionRoutine = menuItemActionRoutine;
            LinkActionRoutine = linkActionRoutine;
            MultiSelection = multiSelection;
            IconId = iconId;
        }

        public ActionMenuItem(string verb, string displayName, ItemClickEventHandler menuItemActionRoutine, NavBarLinkEventHandler linkActionRoutine, bool multiSelection, int iconId)
        {
            Init(verb, displayName, menuItemActionRoutine, linkActionRoutine, multiSelection,iconId);
        }

        public ActionMenuItem(string verb, string displayName, ItemClickEventHandler menuItemActionRoutine, NavBarLinkEventHandler linkActionRoutine, string iconName)
        {
            // GetCallingAssembly is read in the public constructor itself, so it names the
            // assembly that created the item; read inside Init, it would name this library
            // instead.
            Assembly calling = Assembly.GetCallingAssembly();
            Init(verb, displayName, menuItemActionRoutine, linkActionRoutine, false, iconName, calling);
        }

        public ActionMenuItem(string verb, string displayName, ItemClickEventHandler menuItemActionRoutine, NavBarLinkEventHandler linkActionRoutine, bool multiSelection, string iconName)
        {
            Assembly calling = Assembly.GetCallingAssembly();
            Init(verb, displayName, menuItemActionRoutine, linkActionRoutine, multiSelection, iconName, calling);
        }

        private void Init(string verb, string displayName, ItemClickEventHandler menuItemActionRoutine, NavBarLinkEventHandler linkActionRoutine, bool multiSelection, string iconName, Assembly calling)
        {
            // The resource name is built from the caller's module file name without its extension,
            // e.g. module "Foo.dll" and icon "Run.png" give "ObtaTia.Foo.Resources.Run.png".
            int iconId = ActionPanelHelper.AddActionImage(string.Format("ObtaTia.{0}.Resources.{1}", Path.GetFileNameWithoutExtension(calling.ManifestModule.Name), iconName), calling);
            Init(verb, displayName, menuItemActionRoutine, linkActionRoutine, multiSelection, iconId);
        }
    }

    public abstract class FolderEnumeration
    {
        public abstract FolderDefinition[] Folders { get; }
    }

    /// <summary>
    /// Describes one folder. The constructors come in two families: one gives an icon path
    /// (IconIndex stays -1), the other an icon index (IconPath stays null); SortIndex is -1 and
    /// Description null unless supplied.
    /// </summary>
    public class FolderDefinition
    {
        public string InternalName;
        public string DisplayName;
        public string Parent;
        public string IconPath;
        public int IconIndex = -1;
        public int SortIndex = -1;
        public string Description;

        /// <summary>
        /// The shorter path constructors chain down with null parent, null icon path, sort index -1
        /// and no description.
        /// </summary>
        public FolderDefinition(string internalName, string displayName) : this(internalName, displayName, null) { }
        public FolderDefinition(string internalName, string displayName, string parent)
            : this(internalName, displayName, parent, null) { }
        public FolderDefinition(string internalName, string displayName, string parent, string iconPath)
            : this(internalName, displayName, parent, iconPath, -1, null) { }

        public FolderDefinition(string internalName, string displayName, string parent, string iconPath, int sortIndex, string description)
        {
            InternalName = internalName;
            DisplayName = displayName;
            Parent = parent;
            IconPath = iconPath;
            SortIndex = sortIndex;
            Description = description;
        }

        /// <summary>
        /// The short index constructor passes sort index -1 and no description.
        /// </summary>
        public FolderDefinition(string internalName, string displayName, string parent, int iconIndex) :
            this(internalName, displayName, parent, iconIndex, -1, null) { }

        public FolderDefinition(string internalName, string displayName, string parent, int iconIndex, int sortIndex, string description)            
        {
            InternalName = internalName;
            DisplayName = displayName;
            Parent = parent;
            IconIndex = iconIndex;
            SortIndex = sortIndex;
            Description = description;
        }
    }
}
