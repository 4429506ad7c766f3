/*
 * Configuration tied to a DevExpress tree list node that can append child nodes under a tree node
 * and delete a child by name.
 */
using DevExpress.XtraTreeList.Nodes;

namespace ObtaTia.DocumentLibrary.DocumentConfigurations
	{
	public interface IContainerConfiguration
		{
		DevExpress.XtraTreeList.Nodes.TreeListNode TreeViewNode { get; set; }

		void AppendChildNodes(TreeListNode treeNode);

		void DeleteNode(string name);
		}
	}
