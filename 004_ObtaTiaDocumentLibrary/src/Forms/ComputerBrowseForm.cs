/*
 * Dialog that shows network computers in a tree grouped by their slash-separated domain path, in
 * one of two modes. In computer mode each computer is a leaf under its domain nodes with a
 * tri-state check mark, and SelectedComputers collects the checked leaves. In domain mode only
 * domain nodes are drawn, without check images, and the focused node is read through
 * SelectedDomain, SelectedDomainDN and SelectedDomainType. The tree is filled from ComputerBrowser
 * on load and when the source combo changes, and is extended in place when message 0x0401 arrives.
 * Node image indexes carry meaning: 0 computer, 1 domain root, 2 subdomain, 3 other path part.
 */
namespace ObtaTia.DocumentLibrary.Forms
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Columns;
    using DevExpress.XtraTreeList.Nodes;
    using DevExpress.XtraTreeList.Nodes.Operations;
    using NativeLibrary;

    public class ComputerBrowseForm : DialogFormBase
    {
        #region Data
        private string basicFormText;
        /// <summary>
        /// Computer leaves already in the tree, keyed by NetBIOS name, so incremental refreshes
        /// append only computers not seen before.
        /// </summary>
        private SortedDictionary<string, TreeListNode> AvailableComputers = new SortedDictionary<string, TreeListNode>();
        /// <summary>
        /// Domain path nodes keyed by the cumulative path such as "a/b"; in domain mode a key can
        /// map to null when that path part was not drawn.
        /// </summary>
        private SortedList<string, TreeListNode> AvailableDomains = new SortedList<string, TreeListNode>();
        /// <summary>
        /// Distinguished names keyed by domain path from ComputerBrowser.GetOrganizationalUnits,
        /// reloaded on every UpdateTreeView call; it decides subdomain icons and feeds
        /// SelectedDomainDN.
        /// </summary>
        private SortedList<string, string> DomainDNDictionary;
        private bool domainMode;
        private IContainer components = null;
        private TreeList treeListComputers;
        private TreeListColumn treeListColumn1;
        private TreeListColumn treeListColumn2;
        private ImageList sourceIL;
        private TreeListColumn checkStateColumn;
        private ImageList imageListComputers;
        private ComboBoxEdit comboBoxSource;
        private TreeListColumn treeListColumnFullName;

        #endregion Data

        #region Constructors

        public ComputerBrowseForm() : this(false)
        {
            this.basicFormText = this.Text;
        }

        /// <summary>
        /// DomainMode is set after InitializeComponent because its setter touches the tree's state
        /// image list. In domain mode the OK button starts disabled, and the focused-node handler
        /// enables it.
        /// </summary>
        public ComputerBrowseForm(bool domainMode)
        {
            this.InitializeComponent();
            this.DomainMode = domainMode;
            this.basicFormText = this.Text;
            this.treeListComputers.OptionsSelection.EnableAppearanceFocusedCell = !domainMode;
            this.simpleButtonOk.Enabled = !this.domainMode;
        }
        #endregion Ctors

        #region UIHadlers

        /// <summary>
        /// With FirstInvoke true the tree and both caches are cleared and rebuilt. With false only
        /// computers and path parts not yet cached are appended, so repeated calls during browsing
        /// grow the tree without duplicates. The title and DomainDNDictionary are updated even when
        /// GetComputerTree returns null.
        /// </summary>
        private void UpdateTreeView(bool FirstInvoke)
        {
            if (FirstInvoke)
            {
                treeListComputers.Nodes.Clear();
                AvailableComputers.Clear();
                AvailableDomains.Clear();

            }
            bool finished = ComputerBrowser.IsBrowsingFinished;
            this.Text = finished ? basicFormText : string.Format("{0} ({1})", basicFormText, ObtaTia.DocumentLibrary.Properties.Resources.CurrentlySearching);
            SortedList<string, NetComputerItem> domainComputers = ComputerBrowser.GetComputerTree(this.comboBoxSource.SelectedIndex);
            DomainDNDictionary = ComputerBrowser.GetOrganizationalUnits();
            if (domainComputers == null) return;
            TreeListNode tempNode;
            this.treeListComputers.BeginUpdate();
            foreach (NetComputerItem computerItem in domainComputers.Values)
            {
                if (!AvailableComputers.TryGetValue(computerItem.NetBIOSName, out tempNode))
                {
                    TreeListNode tempComputerParent = null;
                    string[] compNames = computerItem.DomainName.Split(new char[] { '/' });
                    if (!AvailableDomains.TryGetValue(computerItem.DomainName, out tempComputerParent))
                    {
                        string tempNodeName = string.Empty;
                        // Each path part is looked up by its cumulative prefix. Example:
                        // "corp/sales/pcs" gives "corp" (i 0, image 1), then "corp/sales" (image 2
                        // if it is in DomainDNDictionary, else 3), then "corp/sales/pcs"; each new
                        // node hangs under the node of the previous prefix.
                        for (int i = 0; i < compNames.Length; i++)
                        {
                            tempNodeName += compNames[i];
                            TreeListNode queryNode = null;
                            if (!AvailableDomains.TryGetValue(tempNodeName, out queryNode))
                            {
                                string domainDN;
                                bool isDomainNameExists = DomainDNDictionary.TryGetValue(tempNodeName, out domainDN);
                                int image = 3;

                                if (i == 0) //domain root
                                {
                                    image = 1;
                                }
                                else if (isDomainNameExists) //subdomain
                                {
                                    image = 2;
                                }
                                // In domain mode plain path parts (image 3) are not drawn. Their
                                // queryNode stays null, so the next drawn part is appended at the
                                // top level with parent -1.
                                if (image != 3 || !DomainMode)
                                {
                                    queryNode = treeListComputers.AppendNode(new object[] { compNames[i], CheckState.Unchecked, tempNodeName }, tempComputerParent == null ? -1 : tempComputerParent.Id, image, image, 0);
                                }
                                // Cached even when null, so this prefix is not examined again on
                                // later refreshes.
                                AvailableDomains[tempNodeName] = queryNode;
                            }
                            tempComputerParent = queryNode;
                            tempNodeName += "/";
                        }
                    }
                    // Computer leaves use image 0 and keep NetAddress in the FullName column. They
                    // are added only outside domain mode, where every path part gets a node, so
                    // tempComputerParent is set here.
                    if (!domainMode)
                    {
                        AvailableComputers[computerItem.NetBIOSName] = treeListComputers.AppendNode(new object[] { computerItem.NetBIOSName, CheckState.Unchecked, computerItem.NetAddress }, tempComputerParent.Id, 0, 0, 0);
                    }
                }
            }
            treeListComputers.EndUpdate();
        }

        /// <summary>
        /// Walks every node with a TreeListSelectedComputerOperation; a new list is built on each
        /// read.
        /// </summary>
        public List<NetComputerItem> SelectedComputers
        {
            get
            {
                TreeListSelectedComputerOperation checkedListOperation = new TreeListSelectedComputerOperation();
                this.treeListComputers.NodesIterator.DoOperation(checkedListOperation);
                return checkedListOperation.SelectedComputers;
            }
        }

        public class TreeListSelectedComputerOperation : TreeListOperation
        {
            public List<NetComputerItem> SelectedComputers;
            public override void Execute(TreeListNode computerNode)
            {

                // Only computer leaves (image 0) that are fully checked count; domain nodes are
                // ignored whatever their state. The item is built from the FullName column, which
                // holds the address, and the Name column, which holds the NetBIOS name, in that
                // order.
                if (computerNode.ImageIndex == 0 && (CheckState)computerNode.GetValue("Check") == CheckState.Checked)
                {
                    NetComputerItem item = new NetComputerItem((string)computerNode.GetValue("FullName"), (string)computerNode.GetValue("Name"));
                    SelectedComputers.Add(item);
                }
            }
            public TreeListSelectedComputerOperation()
            {
                SelectedComputers = new List<NetComputerItem>();
            }
        }

        #endregion UIHadlers

        private void ComputerBrowseForm_Load(object sender, EventArgs e)
        {
            // The form's handle is given to ComputerBrowser before the first fill of the tree.
            ComputerBrowser.BrowserWindow = this.Handle;
            this.UpdateTreeView(true);
        }

        /// <summary>
        /// Maps the Check value to a state image: Checked gives 1, Unchecked gives 0, and anything
        /// else gives 2. A failure while reading or casting the value is swallowed, and the tree
        /// list's own image choice stays in place.
        /// </summary>
        private void treeListComputers_GetStateImage(object sender, GetStateImageEventArgs e)
        {
            try
            {
                CheckState state = (CheckState)e.Node.GetValue("Check");
                if (state == CheckState.Checked)
                {
                    e.NodeImageIndex = 1;
                    return;
                }
                if (state == CheckState.Unchecked)
                {
                    e.NodeImageIndex = 0;
                    return;
                }
                e.NodeImageIndex = 2;
            }
            catch { }
        }

        private void treeList_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a left click on the check image toggles a node; other clicks are left to the
            // tree list.
            if (e.Button != MouseButtons.Left) return;
            TreeListHitInfo hit = this.treeListComputers.CalcHitInfo(new Point(e.X, e.Y));
            if (hit.HitInfoType == HitInfoType.StateImage)
            {
                ChangeNodeChecking(hit.Node);
            }
        }

        /// <summary>
        /// Unchecked and Indeterminate both become Checked, and Checked becomes Unchecked. The new
        /// state goes down to all descendants and then up through the ancestors inside one
        /// BeginUpdate/EndUpdate pair, so the tree repaints once.
        /// </summary>
        private void ChangeNodeChecking(TreeListNode node)
        {
            CheckState newState;
            CheckState currentState = (CheckState)node.GetValue("Check");
            if (currentState == CheckState.Indeterminate || currentState == CheckState.Unchecked)
            {
                newState = CheckState.Checked;
            }
            else
            {
                newState = CheckState.Unchecked;
            }
            this.treeListComputers.FocusedNode = node;
            this.treeListComputers.BeginUpdate();
            node["Check"] = newState;
            ChangeChildNodeChecking(node, newState);
            ChangeParentNodeChecking(node, newState);
            this.treeListComputers.EndUpdate();
        }


        private void ChangeChildNodeChecking(TreeListNode node, CheckState state)
        {
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                node.Nodes[i]["Check"] = state;
                ChangeChildNodeChecking(node.Nodes[i], state);
            }
        }

        /// <summary>
        /// A parent becomes Indeterminate if any child differs from state, and otherwise takes
        /// state. The original state is passed upward, so each ancestor compares its children with
        /// it. Example: checking one of two unchecked leaves makes the parent Indeterminate; the
        /// grandparent then sees Indeterminate differ from Checked and turns Indeterminate too.
        /// </summary>
        private void ChangeParentNodeChecking(TreeListNode node, CheckState state)
        {
            if (node.ParentNode != null)
            {
                bool hasChanges = false;
                for (int i = 0; i < node.ParentNode.Nodes.Count; i++)
                {
                    if (!state.Equals(node.ParentNode.Nodes[i]["Check"]))
                    {
                        // hasChanges starts false, so this toggle always sets it to true before
                        // the loop ends.
                        hasChanges = !hasChanges;
                        break;
                    }
                }
                node.ParentNode["Check"] = hasChanges ? CheckState.Indeterminate : state;
                ChangeParentNodeChecking(node.ParentNode, state);
            }
        }

        private void comboBoxSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateTreeView(true);
        }

        private void treeListComputers_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Space && this.treeListComputers.FocusedNode != null)
            {
                ChangeNodeChecking(this.treeListComputers.FocusedNode);
            }
        }

        #region Properties

        /// <summary>
        /// In domain mode the state image list is removed, so no check images are drawn.
        /// </summary>
        public bool DomainMode
        {
            get { return domainMode; }
            set
            {
                domainMode = value;
                this.treeListComputers.StateImageList = (domainMode ? null : this.imageListComputers);
            }
        }

        /// <summary>
        /// This and the next two properties read FocusedNode and need a focused node; in domain
        /// mode OK stays disabled until one exists.
        /// </summary>
        public string SelectedDomain
        {
            get
            {
                return (string)this.treeListComputers.FocusedNode.GetValue("FullName");
            }
        }
        public string SelectedDomainDN
        {
            get
            {

                string tempString;
                if (this.DomainDNDictionary.TryGetValue(
                    (string)this.treeListComputers.FocusedNode.GetValue("FullName"), out tempString))
                {
                    return tempString;
                }
                // A focused path with no entry in DomainDNDictionary yields an empty string.
                return string.Empty;
            }
        }

        public int SelectedDomainType
        {
            get
            {
                // Only image 1, a domain root, reports ROOT; every other node, subdomains
                // included, reports UNKNOWN_USERDEFINED.
                return this.treeListComputers.FocusedNode.ImageIndex == 1 ? (int)domainTypes.ROOT : (int)domainTypes.UNKNOWN_USERDEFINED;
            }
        }
        #endregion Properties

        private void treeListComputers_DoubleClick(object sender, EventArgs e)
        {
            // A double-click accepts only in domain mode with a focused node; in computer mode the
            // choice is made by check marks.
            if (this.DomainMode && this.treeListComputers.FocusedNode != null)
            {
                Ok();
            }
        }
        protected override void WndProc(ref Message msg)
        {
            // This message code triggers an incremental UpdateTreeView(false) and is not passed to
            // the base procedure; every other message goes on unchanged.
            if (msg.Msg == 0x0401)
            {
                UpdateTreeView(false);
                return;
            }
            base.WndProc(ref msg);
        }

        private void treeListComputers_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // Outside domain mode OK is always enabled; in domain mode it needs a focused node.
            this.simpleButtonOk.Enabled = !this.domainMode || this.treeListComputers.FocusedNode != null;
        }

        /// <inheritdoc />
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Column order Name, Check, FullName fixes the order of the values passed to AppendNode in
        /// UpdateTreeView. sourceIL supplies the node images 0 to 3 used there. imageListComputers
        /// draws the tri-state Check value.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ComputerBrowseForm));
            this.treeListComputers = new TreeList();
            this.treeListColumnFullName = new TreeListColumn();
            this.treeListColumn2 = new TreeListColumn();
            this.checkStateColumn = new TreeListColumn();
            this.sourceIL = new System.Windows.Forms.ImageList(this.components);
            this.imageListComputers = new System.Windows.Forms.ImageList(this.components);
            this.comboBoxSource = new ComboBoxEdit();
            this.treeListColumn1 = new TreeListColumn();
            ((ISupportInitialize)(this.treeListComputers)).BeginInit();
            ((ISupportInitialize)(this.comboBoxSource.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            // 
            // simpleButtonOk
            // 
            resources.ApplyResources(this.simpleButtonOk, "simpleButtonOk");
            // 
            // treeListComputers
            // 
            resources.ApplyResources(this.treeListComputers, "treeListComputers");
            this.treeListComputers.Columns.AddRange(new TreeListColumn[] {
            this.treeListColumn2,
            this.checkStateColumn,
            this.treeListColumnFullName});
            this.treeListComputers.Name = "treeListComputers";
            this.treeListComputers.OptionsBehavior.Editable = false;
            this.treeListComputers.OptionsView.ShowColumns = false;
            this.treeListComputers.OptionsView.ShowHorzLines = false;
            this.treeListComputers.OptionsView.ShowIndicator = false;
            this.treeListComputers.OptionsView.ShowVertLines = false;
            this.treeListComputers.SelectImageList = this.sourceIL;
            this.treeListComputers.StateImageList = this.imageListComputers;
            this.treeListComputers.MouseDown += new MouseEventHandler(this.treeList_MouseDown);
            this.treeListComputers.KeyDown += new KeyEventHandler(this.treeListComputers_KeyDown);
            this.treeListComputers.FocusedNodeChanged += new FocusedNodeChangedEventHandler(this.treeListComputers_FocusedNodeChanged);
            this.treeListComputers.GetStateImage += new GetStateImageEventHandler(this.treeListComputers_GetStateImage);
            this.treeListComputers.DoubleClick += new EventHandler(this.treeListComputers_DoubleClick);
            // 
            // treeListColumnFullName
            // 
            resources.ApplyResources(this.treeListColumnFullName, "treeListColumnFullName");
            this.treeListColumnFullName.FieldName = "FullName";
            this.treeListColumnFullName.Name = "treeListColumnFullName";
            // 
            // treeListColumn2
            // 
            resources.ApplyResources(this.treeListColumn2, "treeListColumn2");
            this.treeListColumn2.FieldName = "Name";
            this.treeListColumn2.Name = "treeListColumn2";
            // 
            // checkStateColumn
            // 
            resources.ApplyResources(this.checkStateColumn, "checkStateColumn");
            this.checkStateColumn.FieldName = "Check";
            this.checkStateColumn.Name = "checkStateColumn";
            // 
            // sourceIL
            // 
            this.sourceIL.ImageStream = ((ImageListStreamer)(resources.GetObject("imageListComputers.ImageStream")));
            this.sourceIL.TransparentColor = System.Drawing.Color.Transparent;
            this.sourceIL.Images.SetKeyName(0, "workstation.ico");
            this.sourceIL.Images.SetKeyName(1, "domaines.ico");
            this.sourceIL.Images.SetKeyName(2, "unite_organisationnel.ico");
            this.sourceIL.Images.SetKeyName(3, "Folder.ico");
            // 
            // imageListComputers
            // 
            this.imageListComputers.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageListComputers.TransparentColor = System.Drawing.Color.Magenta;
            this.imageListComputers.Images.SetKeyName(0, "");
            this.imageListComputers.Images.SetKeyName(1, "");
            this.imageListComputers.Images.SetKeyName(2, "");
            // 
            // comboBoxSource
            // 
            resources.ApplyResources(this.comboBoxSource, "comboBoxSource");
            this.comboBoxSource.Name = "comboBoxSource";
            this.comboBoxSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxSource.Properties.Buttons"))))});
            this.comboBoxSource.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxSource.Properties.Items"),
            resources.GetString("comboBoxSource.Properties.Items1"),
            resources.GetString("comboBoxSource.Properties.Items2")});
            this.comboBoxSource.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxSource.SelectedIndexChanged += new EventHandler(this.comboBoxSource_SelectedIndexChanged);
            // 
            // treeListColumn1
            // 
            resources.ApplyResources(this.treeListColumn1, "treeListColumn1");
            this.treeListColumn1.FieldName = "Name";
            this.treeListColumn1.Name = "treeListColumn1";
            // 
            // ComputerBrowseForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.comboBoxSource);
            this.Controls.Add(this.treeListComputers);
            this.Name = "ComputerBrowseForm";
            this.Load += new EventHandler(this.ComputerBrowseForm_Load);
            this.Controls.SetChildIndex(this.simpleButtonOk, 0);
            this.Controls.SetChildIndex(this.simpleButtonCancel, 0);
            this.Controls.SetChildIndex(this.treeListComputers, 0);
            this.Controls.SetChildIndex(this.comboBoxSource, 0);
            ((ISupportInitialize)(this.treeListComputers)).EndInit();
            ((ISupportInitialize)(this.comboBoxSource.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
