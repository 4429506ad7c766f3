/*
 * Adds a header that shows the node's name and path, and rewrites it each time TreeviewNode is
 * set.
 */
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ObtaTia.DocumentLibrary.Controls
{
    [ToolboxItem(false)]
    public partial class NodeControlBase : NodeControl
    {
        public NodeControlBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each ampersand so the labels show it as typed, e.g. "R&amp;D" becomes
        /// "R&amp;&amp;D"; null stays null.
        /// </summary>
        protected static string GetDisplayText(string name)
        {
            if (name == null)
                return null;
            return name.Replace("&", "&&");
        }

        public void HeaderRefresh()
        {
            // With no node, the designer texts "Name" and "Path" stay.
            if (_TreeViewNode == null)
                return;
            labelControlName.Text = GetDisplayText((string)_TreeViewNode.GetValue("Name")) + " ";
            labelControlPath.Text = GetDisplayText((string)_TreeViewNode.GetValue("Path"));
        }

        public override DevExpress.XtraTreeList.Nodes.TreeListNode TreeviewNode
        {
            get
            {
                return base.TreeviewNode;
            }
            set
            {
                base.TreeviewNode = value;
                HeaderRefresh();
            }
        }

        /// <summary>
        /// Builds parent Path plus "/" plus Name, e.g. "/Docs" and "A" give "/Docs/A". Needs a
        /// parent node and updates only this node, not its children.
        /// </summary>
        protected static void UpdateNodePath(DevExpress.XtraTreeList.Nodes.TreeListNode childNode)
        {
            string path = string.Format("{0}/{1}", 
                childNode.ParentNode.GetValue("Path"), childNode.GetValue("Name"));
            childNode.SetValue("Path", path);
        }
    }
}
