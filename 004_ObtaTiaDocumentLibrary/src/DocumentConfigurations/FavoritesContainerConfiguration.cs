/*
 * Shows a folder of saved favorite XML files as tree nodes and builds configurations from them.
 * The container resolves its folder once at construction, either from a rooted path or from a
 * named registry setting with an application-data default. It lists the folder's XML files lazily
 * and adds one FavoriteConfigInfo node per file, with sub-action children for container types.
 * When the folder came from a name, a menu action lets the user move it. Doing so stores the new
 * path in the registry, rebuilds the tree children and refreshes the open favorites control.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList.Nodes;
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.DocumentLibrary.DocumentForms;
using ObtaTia.DocumentLibrary.Forms;
using Microsoft.Win32;

namespace ObtaTia.DocumentLibrary.DocumentConfigurations
{
	public class FavoritesContainerConfiguration : ContainerConfiguration
	{
		private readonly string favoriteApplicationKey;
		private string favoritesFolder;

		private readonly List<string> favorites = new List<string>();

		/// <summary>
		/// A rooted path is used as-is and leaves favoriteApplicationKey null, which hides the
		/// change-folder menu item. Otherwise the argument is a name. The folder then defaults to
		/// ApplicationDataFolder\name, replaced by a string value of that name under the user's
		/// Favorites registry key when one exists.
		/// </summary>
		public FavoritesContainerConfiguration(string favoritesFolder)
		{
			if (Path.IsPathRooted(favoritesFolder))
			{
				// It means the path is supplied
				this.favoritesFolder = favoritesFolder;
			}
			else
			{
				// The key is set only when a user registry key exists, so both the menu item and
				// the current-control match depend on one.
				favoriteApplicationKey = Global.UserApplicationKey == null ? null : favoritesFolder;

				RegistryKey favoritesKey = Global.UserApplicationKey == null ? null : Global.UserApplicationKey.OpenSubKey("Favorites");

				this.favoritesFolder = string.Format("{0}\\{1}", Global.ApplicationDataFolder, favoritesFolder);
				if (favoritesKey != null)
				{
					object folder = favoritesKey.GetValue(favoritesFolder);
					if (folder is string)
					{
						this.favoritesFolder = (string)folder;
					}
				}
			}
		}


		public string FavoritesFolder
		{
			get { return favoritesFolder; }
		}

		public List<string> Favorites
		{
			get
			{
				// An empty list counts as not loaded, so an empty or missing folder is rescanned
				// on every access. The list itself is returned, not a copy.
				if (favorites.Count == 0)
				{
					LoadFavorites();
				}
				return favorites;
			}
		}

		private void LoadFavorites()
		{
			favorites.Clear();

			if (!Directory.Exists(favoritesFolder))
			{
				return;
			}

			// Only files directly inside the folder are taken, as full paths.
			string[] files = Directory.GetFiles(favoritesFolder, "*.xml");
			favorites.AddRange(files);
		}

		public void AppendFavoriteNode(string favorite)
		{
			AppendFavoriteNode(TreeViewNode, favorite);
		}

		public static void AppendFavoriteNode(TreeListNode treeNode, string favorite)
		{
			// All exceptions are displayed and swallowed, so one unreadable favorite does not stop
			// AppendChildNodes from adding the rest. The favorite's own node may already be in the
			// tree when a later step fails.
			try
			{
				FavoriteConfigInfo config = new FavoriteConfigInfo(favorite);
				int imageIndex = DocumentTreeHelper.GetIconIndex(config.ConfigTypeName);
				TreeListNode configFile = DocumentTreeHelper.AppendNode(treeNode, config.DisplayName,
					string.Format("Favorite_{0}", favorite), config.DisplayName, imageIndex, config);

				// Container favorites get one child per element under
				// Configuration/MultipleActionsSection. Each child is a path-based sub-action read
				// back from the same file.
				if (DocumentTreeHelper.IsContainerType(config.ConfigurationType))
				{
					XmlDocument doc = new XmlDocument();
					doc.Load(favorite);
					XmlNode configurationSection = doc.SelectSingleNode("Configuration");
					XmlNode multipleActionsSection = configurationSection.SelectSingleNode("MultipleActionsSection");
					if (multipleActionsSection != null)
					{
						foreach (XmlNode actionSection in multipleActionsSection.ChildNodes)
						{
							SubActionConfigInfo subConfig = new SubActionConfigInfo(favorite, "Configuration/MultipleActionsSection", actionSection.Name);
							imageIndex = DocumentTreeHelper.GetIconIndex(subConfig.ConfigTypeName);
							DocumentTreeHelper.AppendNode(configFile, subConfig.DisplayName,
								subConfig.ActionName, subConfig.ActionName, imageIndex, subConfig);
						}
					}
				}
			}
			catch (Exception ex)
			{
				Global.DisplayException(ex);
			}
		}

		public override void AppendChildNodes(TreeListNode treeNode)
		{
			foreach (string favorite in Favorites)
			{
				AppendFavoriteNode(treeNode, favorite);
			}
		}

		public override NodeControl GetControl()
		{
			return new FavoritesControl(favoriteApplicationKey, favoritesFolder);
		}

		public override void DeleteNode(string name)
		{
			throw new NotImplementedException();
		}

		protected override void AddPages()
		{
		}

		public override object GetDocument()
		{
			return null;
		}

		public override void GenerateDocuments(ref List<string> files)
		{ }

		public override Type GetDocumentFormType()
		{
			return null;
		}

		public override string Description
		{
			get { throw new NotImplementedException(); }
		}

		public override string DescriptionReportFooter
		{
			get { throw new NotImplementedException(); }
		}

		protected FavoritesControl GetFavoritesControl()
		{
			FavoritesControl control = Global.ConfigForm.CurrentControl as FavoritesControl;
			// Matches only when this container came from a name and the open control shows that
			// same name.
			if (control != null && !string.IsNullOrEmpty(favoriteApplicationKey) && control.FavoritesName == favoriteApplicationKey)
			{
				return control;
			}
			return null;
		}

		private void ChangeFolderPath(object sender, EventArgs e)
		{
			FolderForm dialog = new FolderForm();
			dialog.FolderPath = favoritesFolder;
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				// CreateSubKey opens the Favorites key, or creates it if it is missing.
				Global.UserApplicationKey.CreateSubKey("Favorites").SetValue(favoriteApplicationKey, dialog.FolderPath);
				favoritesFolder = dialog.FolderPath;
				// Clearing the cached list makes the Favorites read inside AppendChildNodes rescan
				// the new folder.
				favorites.Clear();
				TreeListNode treeList = this.TreeViewNode;
				if (treeList != null)
				{
					treeList.Nodes.Clear();
					AppendChildNodes(treeList);
				}
				FavoritesControl control = GetFavoritesControl();
				if (control != null)
				{
					control.FavoritesFolder = favoritesFolder;
					control.RefreshItems();
				}
			}
		}

		public override List<ActionMenuItem> GetActionMenuItems()
		{
			var items = new List<ActionMenuItem>();
			if (!string.IsNullOrEmpty(favoriteApplicationKey))
			{
				items.Add(new ActionMenuItem("ChangeFolderPath", Properties.Resources.ChangeFavoriteFolderLocation, ChangeFolderPath, ChangeFolderPath, true, 9));
			}
			return items;
		}

		/// <summary>
		/// Picks the first free name: if Report.xml is taken it tries Report 1.xml, then Report
		/// 2.xml, and so on.
		/// </summary>
		protected string GetNewXmlPath(string defaultName)
		{
			string file = Path.Combine(FavoritesFolder, string.Format("{0}.xml", defaultName));
			int i = 0;
			while (File.Exists(file))
			{
				file = Path.Combine(FavoritesFolder, string.Format("{0} {1}.xml", defaultName, ++i));

			}

			return file;
		}
	}

	public class FavoriteConfigInfo : DocumentConfigInfo
	{
		private string configurationFile;
		private string configurationType;

		/// <summary>
		/// The type comes from SelectedDocument under the root Configuration element; without that
		/// element it stays null.
		/// </summary>
		public FavoriteConfigInfo(string favoriteConfigurationFile)
		{
			configurationFile = favoriteConfigurationFile;
			XmlDocument doc = new XmlDocument();
			doc.Load(configurationFile);
			XmlNode node = doc.SelectSingleNode("Configuration");
			if (node != null)
			{
				configurationType = XmlDataHelper.ReadString(node, "SelectedDocument", null);
			}
		}

		public string FavoriteConfigurationFile
		{
			get { return configurationFile; }
			set { configurationFile = value; }
		}

		/// <summary>
		/// Reloads the file, attaches the Configuration node and then passes that node to Load.
		/// </summary>
		public override DocumentConfiguration GetDocumentConfiguration()
		{
			DocumentConfiguration configuration = DocumentTreeHelper.BuildDocumentConfig(this.configurationType);
			configuration.ConfigurationFile = configurationFile;
			XmlDocument doc = new XmlDocument();
			doc.Load(configurationFile);
			XmlNode node = doc.SelectSingleNode("Configuration");
			configuration.ConfigurationNode = node;
			configuration.Load(node);
			return configuration;
		}

		public Type ConfigurationType
		{
			get { return DocumentTreeHelper.GetConfigType(configurationType); }
		}

		public override string ConfigTypeName
		{
			get { return configurationType; }
		}

		public override string DisplayName
		{
			// The file name without its extension, so Monthly.xml shows as Monthly.
			get { return Path.GetFileNameWithoutExtension(configurationFile); }
		}
	}
}
