/*
 * Abstract document configuration for containers, whose subclasses must add child tree-list nodes
 * and delete nodes by name.
 */
using DevExpress.XtraTreeList.Nodes;

namespace ObtaTia.DocumentLibrary.DocumentConfigurations
{
    #region ContainerConfiguration

    public abstract class ContainerConfiguration : DocumentConfiguration, IContainerConfiguration
    {
        /// <summary>
        /// Forwards both accessors to the inherited TreeViewNode, so this type exposes the same
        /// node.
        /// </summary>
        public TreeListNode TreeViewNode { get => base.TreeViewNode; set => base.TreeViewNode = value; }
        public abstract void AppendChildNodes(TreeListNode treeNode);
        public abstract void DeleteNode(string name);
    }

    #endregion ContainerConfiguration
}
