/*
 * Hosts one control in the first panel of a split container and opens documents as tabbed MDI
 * child forms. The parameterless DisplayDocument saves the current sections to XML, adds the tree
 * node's names, and builds and loads a DocumentConfiguration from it. GetDocumentForm then reuses
 * a matching open form or creates a new one, and ShowDocument places the configuration's control
 * through DisplayControl. CurrentControl is shared state: DisplayControl sets it, and the
 * background hooks Execute, OnFailed and OnCompleted, plus SupportRefresh, pass through to it when
 * it is a NodeControl.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.DocumentLibrary.Controls;
using DevExpress.XtraTreeList.Nodes;

namespace ObtaTia.DocumentLibrary.DocumentForms
{
    public class GenericForm : DocumentForm
    {
        /// <summary>
        /// Holds the hosted control only when it is a NodeControl, and is null otherwise, so each
        /// forwarding member checks it first.
        /// </summary>
        public NodeControl CurrentControl;
        protected TreeListNode _TreeViewNode;

        #region Members

        private IContainer components;
        #endregion Members
        #region Constructor
        public GenericForm()
        {
            InitializeComponent();
        }

        #endregion Constructor

        #region Private Methods
        /// <summary>
        /// Looks for an open, non-busy MDI child whose runtime type equals formType exactly, so
        /// subclasses do not match. It keeps the first match and switches to a later one whose Text
        /// equals title. For example, with pages A (title "x") and B (title "y") and title "y", it
        /// picks A with idx 0, then B with idx 1, and stops.
        /// </summary>
        private DocumentForm FindActiveForm(Type formType, string title, ref int idx)
        {
            DocumentForm dForm = null;

            // With one page or none, nothing is searched and idx keeps the caller's value.
            if (_MdiManager.Pages.Count <= 1)
                return dForm;

            for (int i = 0; i < _MdiManager.Pages.Count; i++)
            {
                if (_MdiManager.Pages[i].MdiChild is DocumentForm testForm
                    && testForm.GetType() == formType
                    && !testForm.IsBusy) 
                {
                    if (dForm == null)
                    {
                        idx = i;
                        dForm = testForm;
                    }
                    else if (testForm.Text == title)
                    {
                        idx = i;
                        dForm = testForm;
                        break;
                    }
                }
            }
            return dForm;
        }
        #endregion Private Methods

        #region Public Methods
        public virtual DocumentForm GetDocumentForm(bool newDocument, DocumentConfiguration documentConfig)
        {
            int idx = -1;
            // idx stays -1 unless a form is found, and it is only read when that form is reused.
            DocumentForm existingDocForm = FindActiveForm(documentConfig.GetDocumentFormType(), documentConfig.Title, ref idx);

            // A form is reused only when the caller did not ask for a new document and a match
            // exists; otherwise the configuration creates a fresh form.
            bool useExisting = (!newDocument && existingDocForm != null);
            DocumentForm newDocForm = useExisting ? existingDocForm : documentConfig.GetDocumentForm();

            // A reused form also takes the new configuration, so the following ShowDocument
            // rebuilds its content from it.
            newDocForm.DocumentConfig = documentConfig;
            newDocForm.MdiParent = Global.MainForm;
            newDocForm.FormViewMode = DocumentForm.ViewMode.DocOnly;
            newDocForm.Show();

            // An IconIndex of -1 means the tab uses the Icon image instead of an image-list index;
            // this runs after Show so the form's tab page exists.
            int iconIndex = documentConfig.IconIndex;
            if (iconIndex != -1)
                _MdiManager.Pages[newDocForm].ImageIndex = iconIndex;
            else
                _MdiManager.Pages[newDocForm].Image = documentConfig.Icon;

            if (useExisting)
                _MdiManager.SelectedPage = _MdiManager.Pages[idx];

            // Only new forms get the forwarding handler, so reusing a form never stacks duplicate
            // handlers; the original sender is passed on unchanged.
            if (!useExisting)
                newDocForm.NotifyCompleted += sender => NotifyCompleted?.Invoke(sender);

            return newDocForm;
        }

        public void DisplayDocument(bool newDocument, DocumentConfiguration documentConfig)
        {
            DocumentForm newDocForm = GetDocumentForm(newDocument, documentConfig);
            newDocForm.ShowDocument();
        }

        public void DisplayDocument(bool newDocument)
        {

            try
            {
                XmlDocument startupConfigDocument;

                // SaveSections fills a new XmlDocument with the current settings, and its
                // Configuration node receives the names below.
                SaveSections(out startupConfigDocument, true);
                XmlNode startupConfigNode = startupConfigDocument.SelectSingleNode("Configuration");

                if (startupConfigNode != null)
                {
                    // DisplayName is written only when the node's Tag is not a DocConfigInfo;
                    // InternalName always comes from the Key column.
                    if (!(TreeViewNode.Tag is DocConfigInfo))
                        XmlDataHelper.WriteString(startupConfigNode, "DisplayName", TreeViewNode.GetDisplayText("Name").ToString());
                    XmlDataHelper.WriteString(startupConfigNode, "InternalName", TreeViewNode.GetDisplayText("Key").ToString());
                }

                // The SelectedDocument value chooses which configuration type is built, and that
                // configuration then loads the whole saved document.
                DocumentConfiguration selectedDocumentConfiguration = DocumentTreeHelper.BuildDocumentConfig(XmlDataHelper.ReadString(startupConfigNode, "SelectedDocument", null));

                selectedDocumentConfiguration.Load(startupConfigDocument);

                // A false result aborts before any form opens or NotifyStarted runs.
                if (!selectedDocumentConfiguration.DisplayWarning())
                    return;

                DisplayDocument(newDocument, selectedDocumentConfiguration);

                NotifyStarted();
            }
            catch (Exception e)
            {
                // Format errors appear as a plain message box, while every other exception goes
                // through Global.DisplayException.
                if (e is FormatException)
                    XtraMessageBox.Show(e.Message,
                           Global.ApplicationName,
                           MessageBoxButtons.OK, MessageBoxIcon.Hand);
                else
                    Global.DisplayException(e);
            }
        }

        public override void ShowDocument()
        {
            try
            {
                // fixedHeight is false, so the configuration's control fills the panel.
                DisplayControl(DocumentConfig.GetControl(), false);
            }
            catch (Exception e)
            {
                Global.DisplayException(e);
            }
        }

        public SplitPanelVisibility PanelVisibility
        {
            get { return this.splitContainerControlDoc.PanelVisibility; }
            set { this.splitContainerControlDoc.PanelVisibility = value; }
        }

        public virtual void DisplayControl(Control control, bool fixedHeight)
        {
            try
            {
                // The old NodeControl is uninitialized before its panel is cleared, and
                // CurrentControl is reset so a null argument leaves no stale reference.
                if (CurrentControl != null)
                    CurrentControl.UnInit();

                CurrentControl = null;

                // Children are copied out before Clear empties the collection, then each is
                // hidden, pending messages are processed so the panel repaints, and the control is
                // disposed.
                List<Control> delControlList = new List<Control>();
                for (int i = splitContainerControlDoc.Panel1.Controls.Count - 1; i >= 0; i--)
                {
                    if (splitContainerControlDoc.Panel1.Controls[i] != null)
                        delControlList.Add(splitContainerControlDoc.Panel1.Controls[i]);
                }

                splitContainerControlDoc.Panel1.Controls.Clear();
                foreach (Control rev in delControlList)
                {
                    rev.Visible = false;
                    Application.DoEvents();
                    rev.Dispose();
                }

                // A null control only empties the panel, and action items are still refreshed.
                if (control != null)
                {
                    if (DocumentConfig != null)
                        Text = DocumentConfig.Title;

                    CurrentControl = control as NodeControl;

                    if (CurrentControl != null)
                    {
                        CurrentControl.Init();
                    }

                    // With fixedHeight the control docks to the top at its own height, and the
                    // splitter sits 10 pixels below it (height 200 gives 210); otherwise the saved
                    // splitter position is restored.
                    control.Dock = fixedHeight ? DockStyle.Top : DockStyle.Fill;

                    // A filling control gets the panel's client bounds before it is added.
                    if (control.Dock == DockStyle.Fill)
                    {
                        control.Left = 0;
                        control.Top = 0;
                        control.Width = splitContainerControlDoc.Panel1.ClientSize.Width;
                        control.Height = splitContainerControlDoc.Panel1.ClientSize.Height;
                    }

                    splitContainerControlDoc.Panel1.Controls.Add(control);
                    SplitterPosition = fixedHeight ? control.Height + 10 : _SplitterPositionBackup;

                    // An AsyncDisplay control starts the background cycle, whose hooks below pass
                    // through to it.
                    if (CurrentControl != null && CurrentControl.AsyncDisplay)
                        Start();
                }
                PrepareActionItems();
            }
            catch (Exception e)
            {
                Global.DisplayException(e);
            }
        }

        /// <summary>
        /// Calls the CurrentControl's UnInit() method (if there is one) to signal that a document form will be closed
        /// </summary>
        public void UnInitControl(XmlNode configNode)
        {
            // Unlike DisplayControl, this leaves CurrentControl set and keeps it in the panel.
            if (CurrentControl != null)
                CurrentControl.UnInit(configNode);
        }
        #endregion Public Methods

        #region Protected Methods
        /// <summary>
        /// Without a NodeControl the background steps do nothing.
        /// </summary>
        protected override void Execute()
        {
            if (CurrentControl != null)
                CurrentControl.Execute();
        }

        protected override void OnFailed(Exception ex)
        {
            if (CurrentControl != null)
                CurrentControl.OnFailed(ex);
        }

        protected override void OnCompleted()
        {
            if (CurrentControl != null)
                CurrentControl.OnCompleted();
        }
        #endregion Protected Methods

        #region Public Properties
        public virtual TreeListNode TreeViewNode
        {
            get { return _TreeViewNode; }
            set { _TreeViewNode = value; }
        }

        public bool SupportRefresh
        {
            get
            {
                // Refresh is reported as unsupported when no NodeControl is hosted.
                if (CurrentControl == null)
                {
                    return false;
                }
                return CurrentControl.SupportRefresh;
            }
        }
        public override void ShowContextHelp()
        {
            // Without a configuration, the general help file is shown instead of context help.
            if (DocumentConfig != null)
                DocumentConfig.DisplayContextHelp();
            else
                Global.DisplayHelpFile();
        }
        #endregion Public Properties
        #region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
            // components is created in InitializeComponent and released only on explicit disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Text = "GenericForm";
        }
        #endregion Component Designer generated code
    }
}
