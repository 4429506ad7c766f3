/*
 * Shows the favorite configuration XML files of one folder as an editable list and keeps that list
 * in step with the document tree. RefreshItems builds one row per file. Each row is keyed by
 * "Favorite_" plus the file path, and it is tagged with the matching document tree node when one
 * exists. Renaming and deleting act on the file, the tree node and the list row together, and both
 * find a file as the folder plus the row's display name plus ".xml". UpdateMenu rebuilds the
 * Delete and Rename actions from the current selection, and the popup menu reuses those same
 * items.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Xml;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList.Nodes;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.DocumentLibrary.Properties;

namespace ObtaTia.DocumentLibrary.Controls
{
	[ToolboxItem(false)]
	public class FavoritesControl : NodeContainerControl
	{
		private string _favoritesFolder;
		private string _favoritesName;

		/// <summary>
		/// While this is true, ShowingEditor lets the in-place editor open; at all other times it
		/// is cancelled.
		/// </summary>
		private bool _suppressNameEditing;

		private List<ActionMenuItem> _menuItems = new List<ActionMenuItem>();
		private List<ActionMenuItem> _configActions = new List<ActionMenuItem>();

		private IContainer components;

		public FavoritesControl(string favoritesName, string favoritesFolder)
		{
			InitializeComponent();
			_favoritesName = favoritesName;
			_favoritesFolder = favoritesFolder;
			// Editing has to be enabled here for ShowEditor to work at all, but ShowingEditor
			// still blocks it unless EditName has set the flag.
			treeListNodes.OptionsBehavior.Editable = true;
			treeListNodes.OptionsSelection.MultiSelect = true;
			treeListNodes.OptionsView.ShowFocusedFrame = true;
		}

		public string FavoritesFolder
		{
			get { return _favoritesFolder; }
			set { _favoritesFolder = value; }
		}

		public string FavoritesName
		{
			get { return _favoritesName; }
		}

		public override void RefreshItems()
		{
			// A missing folder leaves the list empty. A file that fails to load is reported
			// through Global.DisplayException, and the remaining files are still listed.
			treeListNodes.Nodes.Clear();
			if (!Directory.Exists(_favoritesFolder))
				return;
			foreach (string file in Directory.GetFiles(_favoritesFolder, "*.xml"))
			{
				try
				{
					DisplayFavorite(file);
				}
				catch (Exception x)
				{
					Global.DisplayException(x);
				}
			}
		}

		private TreeListNode DisplayFavorite(string file)
		{
			var configInfo = new FavoriteConfigInfo(file);
			// For example, the file C:\Fav\Reports.xml gives the key
			// "Favorite_C:\Fav\Reports.xml", which is the same form GetNodeName produces.
			string key = String.Format("Favorite_{0}", file);

			TreeListNode newNode = AddNode(configInfo.DisplayName, key, configInfo.ConfigTypeName,
				DocumentConfiguration.GetTitle(configInfo.ConfigurationType));

			return newNode;
		}

		public void NewItemAdded(string favoritePath)
		{
			var newNode = DisplayFavorite(favoritePath);
			EditName(newNode);
		}

		private TreeListNode AddNode(string name, string fullFileName, string typeName, string typeTitle)
		{
			TreeListNode node = null;
			// The node that DocumentTreeHelper.FindListNode returns for this key, if it finds one,
			// supplies the row's icons and becomes its Tag. CellValueChanged relies on that Tag to
			// rename.
			DocumentTreeHelper.FindListNode(TreeviewNode.Nodes.FirstNode, fullFileName, ref node);

			var newNode = treeListNodes.AppendNode(new object[] {name, typeTitle, fullFileName}, null);

			if (node != null)
			{
				newNode.SelectImageIndex = node.SelectImageIndex;
				newNode.ImageIndex = node.ImageIndex;
				newNode.Tag = node;
			}

			return newNode;
		}

		private string FindFavoritePath(string displayName)
		{
			// For example, the folder C:\Fav and the name "Reports" give C:\Fav\Reports.xml. The
			// display name must therefore match the file name.
			return $"{_favoritesFolder}\\{displayName}.xml";
		}

		private static string GetNodeName(string fileName)
		{
			return $"Favorite_{fileName}";
		}

		private static void RenameInConfig(string newDisplayName, string oldFilename, string newFilename)
		{
			// File.Move throws if the target name already exists. If the file has no root
			// "Configuration" element, it is still moved but its DisplayName is left unchanged.
			File.Move(oldFilename, newFilename);
			var xml = new XmlDocument();
			xml.Load(newFilename);
			var config = xml.SelectSingleNode("Configuration");
			if (config != null)
			{
				XmlDataHelper.WriteString(config, "DisplayName", newDisplayName);
				xml.Save(newFilename);
			}
		}

		/// <summary>
		/// Rename the favorite file names and display name in the DocumentTree
		/// </summary>
		private void RenameFavorite(string currentName, string newName, TreeListNode treeListNode)
		{
			// The order is: move the file and rewrite its DisplayName, then update the tree node's
			// name and key, recompute its path, and repoint the config objects of the node and its
			// children to the new file.
			var currentFilename = FindFavoritePath(currentName);
			var newFilename = FindFavoritePath(newName);
			RenameInConfig(newName, currentFilename, newFilename);

			var node = DocumentTreeHelper.FindNode(GetNodeName(currentFilename));
			if (node != null)
			{
				// Rename the nodes name in the DocumentTree
				node.SetValue("Name", newName);
				var key = GetNodeName(newFilename);
				node.SetValue("Key", key);
				treeListNode.SetValue("Key", key);
				NodeControlBase.UpdateNodePath(node);
				if (node.Tag is FavoriteConfigInfo configInfo)
					configInfo.FavoriteConfigurationFile = newFilename;

				List<TreeListNode> subNodes = new List<TreeListNode>();
				foreach (TreeListNode node2 in node.Nodes)
				{
					subNodes.Add(node2);
				}

				foreach (TreeListNode node2 in subNodes)
				{
					if (node2.Tag is SubActionConfigInfo subInfo)
						subInfo.ConfigurationFile = newFilename;
					NodeControlBase.UpdateNodePath(node2);
				}
			}
		}

		protected override void treeListNodes_ShowingEditor(object sender, CancelEventArgs e)
		{
			e.Cancel = !_suppressNameEditing;
		}

		protected override void treeListNodes_CellValueChanged(object sender, DevExpress.XtraTreeList.CellValueChangedEventArgs e)
		{
			if (e.Column == NameColumn && e.Node.Tag is TreeListNode node)
			{
				// The old name is read from the linked document tree node rather than from this
				// row, because the row's cell already holds the new value.
				RenameFavorite(node.GetDisplayText("Name"), e.Value.ToString(), e.Node);
			}
		}

		private void EditName(TreeListNode newNode)
		{
			// The flag has to be set before ShowEditor, because ShowEditor raises ShowingEditor.
			// It is reset afterwards so that later clicks cannot open the editor.
			_suppressNameEditing = true;
			treeListNodes.FocusedNode = newNode;
			treeListNodes.FocusedColumn = NameColumn;
			treeListNodes.ShowEditor();
			_suppressNameEditing = false;
		}

		/// <summary>
		/// Rename the currently selected linked file.
		/// </summary>
		private void EditItemName()
		{
			// This reads only the first selected row. UpdateMenu offers Rename only when exactly
			// one row is selected.
			var node = treeListNodes.Selection[0];
			EditName(node);
		}

		private void RenameTreeItem(object sender, EventArgs e)
		{
			EditItemName();
		}

		private void DoDeleteItem(object sender, EventArgs eventArgs)
		{
			DeleteSelectedItems();
		}

		private void DeleteNodes(TreeListNode[] treeListNodes)
		{
			foreach (var node in treeListNodes)
			{
				var name = node.GetDisplayText("Name");
				var path = FindFavoritePath(name);
				// The path comes from the row's display name and not from its key column.
				// File.Delete does not throw when the file is already gone.
				File.Delete(path);
				DocumentTreeHelper.RemoveNode(GetNodeName(path));
				this.treeListNodes.Nodes.Remove(node);
			}
		}

		private void UpdateMenu()
		{
			// Groups after the first are built from the selection, so the previous selection's
			// group is removed before a new one is added.
			if (ActionPanelHelper.NavBarControl.Groups.Count >= 2)
			{
				ActionPanelHelper.NavBarControl.Groups.Remove(ActionPanelHelper.NavBarControl.Groups[1]);
			}

			_menuItems.Clear();

			if (treeListNodes.Selection.Count > 0)
			{
				// Delete is offered for any non-empty selection, and Rename only for a single row.
				// With no selection, _menuItems stays empty and no group is added.
				_menuItems.Add(new ActionMenuItem("Delete", Resources.Delete, DoDeleteItem, DoDeleteItem, 1));

				if (treeListNodes.Selection.Count == 1)
				{
					_menuItems.Add(new ActionMenuItem("Rename", Resources.Rename, RenameTreeItem, RenameTreeItem, 47));
				}

				NavBarGroup breakdownMenuGroup = AddNavBarGroupSelected();
				ActionPanelHelper.PrepareConfigActions(breakdownMenuGroup, _menuItems);
			}
		}

		public override void PrepareActionItems()
		{
			var config = Global.ConfigForm.DocumentConfig;
			if (config != null)
			{
				var group = ActionPanelHelper.GetAddActionGroup(config.Title);
				config.PrepareConfigActions(group);
			}

			UpdateMenu();
		}

		protected override void treeListNodes_SelectionChanged(object sender, EventArgs e)
		{
			UpdateMenu();
		}

		private void FavoritesControl_Load(object sender, EventArgs e)
		{
		}

		protected override void treeListNodes_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
		{
		}

		protected override void PreparePopupMenu(TreeListNode item)
		{
			base.PreparePopupMenu(item);

			// Shows whatever items the last UpdateMenu call left in _menuItems.
			BarManagerHelper.AddPopupMenuItems(popupMenuList, _menuItems);
		}

		protected override void DeleteSelectedItems()
		{
			// The selection is copied into an array first, because removing nodes changes the
			// Selection being read.
			TreeListNode[] treeListNode = new TreeListNode[treeListNodes.Selection.Count];
			for (int i = 0; i < treeListNodes.Selection.Count; i++) treeListNode[i] = treeListNodes.Selection[i];
			DeleteNodes(treeListNode);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// NameColumn
			// 
			this.NameColumn.OptionsColumn.FixedWidth = true;
			// 
			// labelControlName
			// 
			this.labelControlName.Appearance.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControlName.Appearance.Options.UseFont = true;
			// 
			// FavoritesControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "FavoritesControl";
			this.Load += new System.EventHandler(this.FavoritesControl_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
