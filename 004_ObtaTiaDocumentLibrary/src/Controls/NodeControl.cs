/*
 * Base user control for views bound to one node of a tree. It keeps the node, resolves the node's
 * DocumentConfiguration from its Tag, and opens a document form for a given configuration. Many
 * members are empty virtual methods for load, save, refresh, init, actions and execution callbacks
 * that derived controls override. The GenericForm region passes Start on to the hosting form when
 * that form is a GenericForm.
 */
using DevExpress.XtraTreeList.Nodes;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.DocumentLibrary.DocumentForms;
using ObtaTia.DocumentLibrary.Properties;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;

namespace ObtaTia.DocumentLibrary.Controls
{
    [ToolboxItem(false)]
    public partial class NodeControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Derived classes read this field directly, which bypasses any TreeviewNode override.
        /// </summary>
        protected TreeListNode _TreeViewNode;

        public NodeControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Virtual so derived controls can refresh when the node changes; NodeControlBase and
        /// NodeContainerControl both do.
        /// </summary>
        public virtual TreeListNode TreeviewNode 
        {
            get
            {
                return _TreeViewNode;
            }
            set
            {
                _TreeViewNode = value;
            }
        }

        public virtual void PrepareActionItems()
        {
        }

        protected void PrepareConfigActions(DevExpress.XtraNavBar.NavBarGroup navBarGroup)
        {
            DocumentConfiguration documentConfiguration = GetMainNodeConfig();
            // Without a configuration on the node, no actions are added.
            if (documentConfiguration == null)
                return;
            documentConfiguration.PrepareConfigActions(navBarGroup);
        }

        public DocumentConfiguration GetMainNodeConfig()
        {
            if (TreeviewNode == null)
                return null;
            // Returns null when there is no node or its Tag is not a DocumentConfigInfo.
            DocumentConfigurations.DocumentConfigInfo documentConfigInfo = TreeviewNode.Tag as DocumentConfigurations.DocumentConfigInfo;
            if (documentConfigInfo != null)
            {
                DocumentConfiguration result = documentConfigInfo.GetDocumentConfiguration();
                // Each call stamps the current node onto the returned configuration.
                result.TreeViewNode = TreeviewNode;
                return result;
            }
            return null;
        }

        public virtual void LoadConfig(XmlNode nodeConfiguration)
        {
        }

        public virtual void SaveConfig(XmlNode nodeConfiguration)
        {
        }

        public virtual void RefreshView()
        {
        }

        public virtual bool SupportRefresh
        {
            get { return false; }
        }

        public void UnInit()
        {
            // Passes Global.UserConfigNode to the overridable overload.
            UnInit(Global.UserConfigNode);
        }

        public virtual void UnInit(XmlNode xmlConfigurationNode)
        {
        }

        public virtual void Init()
        {
        }

        /// <summary>
        /// The configuration is assigned before Show, and the form is shown in DocOnly mode before
        /// ShowDocument; a null mdiParent leaves it a top-level form. Any exception, including one
        /// from GetDocumentForm, is passed to Global.DisplayException and not rethrown.
        /// </summary>
        public void DisplayDocument(DocumentConfiguration documentConfig, Form mdiParent)
        {
            try
            {
                DocumentForm documentForm = documentConfig.GetDocumentForm();
                documentForm.DocumentConfig = documentConfig;
                if (mdiParent != null)
                    documentForm.MdiParent = mdiParent;
                documentForm.FormViewMode = DocumentForm.ViewMode.DocOnly;
                documentForm.Show();
                documentForm.ShowDocument();
            }
            catch (Exception ex)
            {
                Global.DisplayException(ex);
            }
        }

        #region GenericForm

        public GenericForm ParentGenericForm
        {
            get
            {
                // Null when the control is not hosted in a GenericForm.
                return ParentForm as GenericForm;
            }
        }

        public virtual void OnCompleted()
        {

        }

        public virtual void OnFailed(Exception ex)
        {

        }

        public virtual void Execute()
        {

        }

        protected void Start()
        {
            // A control outside a GenericForm does nothing here.
            if (ParentGenericForm != null)
            {
                ParentGenericForm.Start();
            }
        }        

        #region AsyncDisplay
        /// <summary>
        /// False by default; only derived classes can set it.
        /// </summary>
        bool asyncDisplay = false;

        public bool AsyncDisplay
        {
            get { return asyncDisplay; }
            protected set { asyncDisplay = value; }
        } 
        #endregion

        #endregion
    }
}
