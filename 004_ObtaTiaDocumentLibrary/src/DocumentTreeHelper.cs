using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Resources;

using DevExpress.XtraTreeList.Nodes;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using DevExpress.Utils;
using DevExpress.XtraTreeList;
using System.Collections.Specialized;

namespace ObtaTia.DocumentLibrary
{
    /// <summary>
    /// Helps scan for DocumentConfigurations and add, remove, and maintian the list.
    /// </summary>
    public static class DocumentTreeHelper
    {
        #region [Variables] 

        /// <summary>
        /// Holds all certificated standard DocumentConfigurations, by assembly
        /// </summary>
        public static SortedList<string, Assembly> DocumentTree = new SortedList<string, Assembly>();

        /// <summary>
        /// Maps legacy document configuration names to their new names.
        /// The key is the legacy class name, and the value is the class's full name.
        /// </summary>
        public readonly static SortedList<string, string> DocumentTreeLegacy = new SortedList<string, string>();

        /// <summary>
        /// Holds a reference to the scheduler node.
        /// </summary>
        public static TreeListNode SchedulerNode = null;

        /// <summary>
        /// The Image control holding the TreeList's images
        /// </summary>
        public static ImageCollection TreeImageList = null;

        /// <summary>
        /// The TreeList controlling the current DocumentConfigurations
        /// </summary>
        public static DevExpress.XtraTreeList.TreeList ConfigurationTree = null;

        /// <summary>
        /// Holds the keys of the components in the TreeList's ImageList.
        /// </summary>
        public readonly static SortedList<string, int> ImagesKeys = new SortedList<string, int>();

        /// <summary>
        /// This is the next document to be loaded. This is set before the node is selected.
        /// </summary>
        public static DocumentConfiguration NextDocumentConfiguration = null;

        #endregion

        #region [Methods] 

        /// <summary>
        /// Adds image to icon list from calling assembly.
        /// </summary>
        /// <param name="iconName">The name of the embedded icon/image</param>
        /// <returns></returns>
        public static int AddTreeImage(string iconName)
        {
            // The calling assembly must be captured here, in the public overload, so that it names
            // the plug-in or module that asked for the icon and not this library.
            Assembly callingAssembly = Assembly.GetCallingAssembly();
            // The resource name is built as "ObtaTia.<module file name without
            // extension>.Resources.<iconName>", so a module named "Reports.dll" with icon "a.png"
            // yields "ObtaTia.Reports.Resources.a.png".
            return AddTreeImage(string.Format("ObtaTia.{0}.Resources.{1}", Path.GetFileNameWithoutExtension(callingAssembly.ManifestModule.Name), iconName), callingAssembly);
        }

        /// <summary>
        /// Adds image to icon list from specified assembly.
        /// </summary>
        /// <param name="iconPath">The name of the embedded icon/image</param>
        /// <param name="assembly">The Assembly you are looking for the icon in</param>
        /// <returns></returns>
        public static int AddTreeImage(string iconPath, Assembly assembly)
        {
            // Returns -1 when no image collection has been attached yet, and nothing is cached, so
            // a later call can still add the image.
            if (TreeImageList == null)
            {
                return -1;
            }

            int imageIndex = -1;
            // Each resource path is added to the image collection only once; repeated requests
            // return the cached index.
            if (!ImagesKeys.TryGetValue(iconPath, out imageIndex))
            {
                //Add key to the ImagesKeys list, and add the image to the ImageList.
                if (Path.GetExtension(iconPath.ToUpper()) == ".ICO")
                {
                    // .ICO resources are converted to a bitmap before being added; the extension
                    // test is case-insensitive because the path is upper-cased first.
                    imageIndex = TreeImageList.Images.Add(new Icon(assembly.GetManifestResourceStream(iconPath)).ToBitmap());
                }
                else
                {
                    imageIndex = TreeImageList.Images.Add(new Bitmap(assembly.GetManifestResourceStream(iconPath)));
                }

                // The index is cached only after a successful add, so a missing resource that
                // throws leaves no stale key behind.
                ImagesKeys[iconPath] = imageIndex;
            }
            return imageIndex;
        }

        /// <summary>
        /// Checks to see if a type is a DocumentConfiguration.
        /// </summary>
        /// <param name="type">The type to check</param>
        /// <returns></returns>
        private static bool IsDocumentConfig(Type type)
        {
            return IsTypeAssignable(type, typeof(DocumentConfiguration));
        }

        /// <summary>
        /// Is type a container type (has child nodes)
        /// </summary>
        /// <param name="MyType"></param>
        /// <returns></returns>
        public static bool IsContainerType(Type MyType)
        {
            // check for the right interface type
            return (MyType.GetInterface(typeof(IContainerConfiguration).Name) == typeof(IContainerConfiguration));
        }

        /// <summary>
        /// Determines if a type is assignable from another type.
        /// </summary>
        /// <param name="type"></param>
        /// <param name="compareType"></param>
        /// <returns></returns>
        private static bool IsTypeAssignable(Type type, Type compareType)
        {
            // Walks the base-class chain only; interfaces are never matched, and reaching object
            // or a null base ends the search with false.
            if (type == null || type == typeof(object))
            {
                return false;
            }

            // compare the types, if they are not equal then recurse through the parent
            return type == compareType ? true : IsTypeAssignable(type.BaseType, compareType);
        }

        /// <summary>
        /// Attempts to determine a icon for a DocumentConfiguration type.
        /// </summary>
        /// <param name="configTypeName">The document type to get an icon index for.</param>
        /// <returns></returns>
        public static int GetIconIndex(string configTypeName)
        {
            return GetIconIndex(GetConfigType(configTypeName));
        }

        /// <summary>
        /// Attempts to determine a icon for a DocumentConfiguration type.
        /// </summary>
        /// <param name="documentConfigType">The document type to get an icon index for.</param>
        /// <returns></returns>
        public static int GetIconIndex(Type documentConfigType)
        {
            int iconIndex = -1;

            // Inherited attributes count, so a subclass without its own IconAttribute takes its
            // base class's icon.
            object[] attr = documentConfigType.GetCustomAttributes(typeof(IconAttribute), true);
            if (attr.Length > 0)
            {
                string iconPath = ((IconAttribute)attr[0]).IconPath;
                iconIndex = ((IconAttribute)attr[0]).IconIndex;

                // A non-null IconPath replaces the attribute's IconIndex with the index of the
                // embedded image loaded from the type's own assembly.
                if (iconPath != null)
                {
                    iconIndex = AddTreeImage(iconPath, documentConfigType.Assembly);
                }
            }
            return iconIndex;
        }

        /// <summary>
        /// Checks if a document config type has the display attribute and gets the classes display name and sort index.
        /// </summary>
        /// <param name="type">The document config type</param>
        /// <param name="assembly">The assembly holding the document config type</param>
        /// <param name="displayName">The document displayname</param>
        /// <param name="iconIndex">The iconindex of the document configuration</param>
        /// <param name="basicTreeNodeDisplayName">The name shown in the tree for the document configuration</param>
        /// <param name="sortIndex">The index of the document configuration</param>
        /// <param name="parentName">The parent of the document configuration (should be just text</param>
        /// <param name="description">The description of the document configuration</param>
        /// <returns></returns>
        private static bool InterrogateDocConfigType(Type type, Assembly assembly,
            ref string displayName, ref int iconIndex,
            ref string basicTreeNodeDisplayName, ref int sortIndex, ref string parentName, ref string description)
        {
            // The icon is resolved before the display attribute is checked, so a hidden or
            // undisplayed type may still add its image to the collection.
            iconIndex = GetIconIndex(type);

            //Add the display info
            object[] displayAttribute = type.GetCustomAttributes(typeof(DisplayAttribute), true);
            if (displayAttribute.Length > 0)
            {
                DisplayAttribute configDisplayAttribute = (DisplayAttribute)displayAttribute[0];

                // A HiddenDisplayAttribute hides the type unless the type itself, not a base
                // class, carries UnHideAttribute.
                if (configDisplayAttribute is HiddenDisplayAttribute && type.GetCustomAttributes(typeof(UnHideAttribute), false).Length == 0)
                {
                    return false;
                }
                basicTreeNodeDisplayName = configDisplayAttribute.DisplayName == null ? type.Name : configDisplayAttribute.DisplayName;
                parentName = configDisplayAttribute.Parent;
                sortIndex = configDisplayAttribute.SortIndex;
                description = configDisplayAttribute.Description;
            }
            else
            {
                // Types without any DisplayAttribute are left out of the tree, although the caller
                // still registers them in DocumentTree.
                return false;
            }

            return true;
        }
        public static string LoadDisplayName(Type myType)
        {
            return LoadDisplayName(myType, null);
        }
        public static string LoadDisplayName(Type myType, DisplayAttribute attribute)
        {
            // search resource for custom display name
            var assembly = typeof(Properties.Resources).Assembly;

            // The resource string keyed by the short type name wins; the attribute's DisplayName
            // is only the fallback, and the result may be null when neither exists.
            var rm = new ResourceManager("ObtaTia.DocumentLibrary.Properties.Resources", assembly);
            string displayName = rm.GetString(myType.Name);

            if (string.IsNullOrEmpty(displayName) && attribute != null)
            {
                displayName = attribute.DisplayName;
            }
            return displayName;
        }
        /// <summary>
        /// Loads all document configurations from the specified assembly into the current one.
        /// </summary>
        /// <param name="MyAssembly">The assembly to scan</param>
        public static void LoadDocumentConfigurations(Assembly MyAssembly)
        {
            if (MyAssembly == null) return;

            foreach (Type type in MyAssembly.GetTypes())
            {
                // Only public, concrete classes deriving from DocumentConfiguration are
                // registered; a later assembly with the same full name replaces the earlier entry.
                if (type.IsClass && type.IsPublic && !type.IsAbstract && IsDocumentConfig(type))
                {
                    DocumentTree[type.FullName] = MyAssembly;
                }
            }
        }

        /// <summary>
        /// Loads all document configurations from the specified assembly name into the current one.
        /// </summary>
        /// <param name="AssemblyName">The assembly name or path to load.</param>
        public static void LoadDocumentConfigurations(string AssemblyName)
        {
            // A name without a backslash is taken relative to the application startup folder;
            // otherwise it is used as a full path.
            LoadDocumentConfigurations(
                Assembly.LoadFrom(AssemblyName.Contains("\\") ? AssemblyName : Application.StartupPath + @"\" + AssemblyName)
            );
        }

        /// <summary>
        /// Gets a Type object from a DocumentConfiguration typename string
        /// </summary>
        /// <param name="configTypeName">The DocumentConfiguration type as a string</param>
        /// <returns>The DocumentConfiguration type as a Type object</returns>
        public static Type GetConfigType(string configTypeName)
        {
            Assembly Result;
            //  Check to see if the file is in the tree list

            if (DocumentTree.TryGetValue(configTypeName, out Result))
            {
                // Returns null when the name was never registered.
                return Result.GetType(configTypeName);
            }

            return null;
        }

        /// <summary>
        /// Builds a DocumentConfiguration from the information in a XmlNode.
        /// </summary>
        /// <param name="documentXmlNode"></param>
        /// <returns></returns>
        public static DocumentConfiguration BuildDocumentConfig(XmlNode documentXmlNode)
        {
            return BuildDocumentConfig(XmlDataHelper.ReadString(documentXmlNode, "SelectedDocument", null));
        }

        /// <summary>
        /// Builds a DocumentConfiguration from a specified document type.
        /// </summary>
        /// <param name="documentType">The DocumentConfiguration type to load.</param>
        /// <returns>The new DocumentConfiguration object.</returns>
        public static DocumentConfiguration BuildDocumentConfig(string documentType)
        {
            DocumentConfiguration Result = null;
            Assembly AResult;
            string NewConfigTypeName;

            // Legacy names are translated first, so stored settings that use old class names still
            // resolve to the current type.
            if (DocumentTreeLegacy.TryGetValue(documentType, out NewConfigTypeName))
            {
                documentType = NewConfigTypeName;
            }

            if (DocumentTree.TryGetValue(documentType, out AResult))
            {
                // Null is returned for unknown names, and also when the created object is not a
                // DocumentConfiguration.
                Result = AResult.CreateInstance(documentType) as DocumentConfiguration;
            }
            return Result;
        }

        /// <summary>
        /// Loads all DocumentConfigurations from a specified assembly.
        /// </summary>
        /// <param name="MyAssembly">The Assembly to scan.</param>
        /// <param name="RootNode2">The root node to build the tree off of.</param>
        /// <param name="containers">A list to add containers to</param>
        /// <returns>Returns a list containing all the containers in the Assembly.</returns>
        public static void LoadDocumentConfigurations(Assembly MyAssembly, TreeListNode RootNode2, ref List<IContainerConfiguration> containers)
        {
            // Any failure while scanning is shown to the user and stops the rest of this
            // assembly's scan, but not the caller.
            try
            {
                if (MyAssembly == null) return;

                //Scan folder enumerations first, so they exist for any document configurations that dont specify a parent category.
                #region FolderEnumerations
                foreach (Type type in MyAssembly.GetTypes())
                {
                    // Folders are created before documents so that documents naming a parent
                    // folder can find it in the same pass.
                    if (IsTypeAssignable(type, typeof(FolderEnumeration)))
                    {
                        FolderEnumeration folderObj = Activator.CreateInstance(type) as FolderEnumeration;

                        if (folderObj != null)
                        {
                            // GetUpperBound(0) makes the loop cover every folder, including index
                            // 0; an empty array adds nothing.
                            for (int i = 0; i <= folderObj.Folders.GetUpperBound(0); i++)
                            {
                                TreeListNode ParentNode = RootNode2;
                                // An unknown or null parent leaves ParentNode at the root, so the
                                // folder is placed at the top level.
                                FindListNode(RootNode2, folderObj.Folders[i].Parent, ref ParentNode);

                                //if (the tree doesn't already have a folder for this)
                                if (!FindListNode(ParentNode, folderObj.Folders[i].InternalName))
                                {
                                    string iconPath = folderObj.Folders[i].IconPath;
                                    TreeListNode TempNode = null;
                                    int SelectedIconIndex = folderObj.Folders[i].IconIndex;
                                    int sortIndex = folderObj.Folders[i].SortIndex;
                                    string description = folderObj.Folders[i].Description;
                                    // Node values are, in order, display name, key, path (filled
                                    // in below), sort index and description.
                                    object[] values = new object[] { folderObj.Folders[i].DisplayName, folderObj.Folders[i].InternalName, string.Empty, sortIndex, description };

                                    // An explicit IconIndex takes priority over IconPath; with
                                    // neither, the node keeps index -1.
                                    if (SelectedIconIndex != -1)
                                    {
                                        // uses the standard icon with an index
                                        TempNode = ParentNode.TreeList.AppendNode(values, ParentNode.Id, SelectedIconIndex, SelectedIconIndex, -1);
                                    }
                                    else if (!String.IsNullOrEmpty(iconPath))
                                    {
                                        // loads a custom icon for the node
                                        SelectedIconIndex = AddTreeImage(iconPath, MyAssembly);
                                        TempNode = ParentNode.TreeList.AppendNode(values, ParentNode.Id, SelectedIconIndex, SelectedIconIndex, -1);
                                    }
                                    else
                                    {
                                        // uses the standard folder icon
                                        TempNode = ParentNode.TreeList.AppendNode(values, ParentNode.Id, SelectedIconIndex, SelectedIconIndex, -1);
                                    }

                                    // The path is the parent's path plus "/" and the display name,
                                    // for example "/Reports" under a root path of "".
                                    TempNode.SetValue("Path", string.Format("{0}/{1}", ParentNode.GetValue("Path"), folderObj.Folders[i].DisplayName));
                                }
                            }
                        }
                    }
                }
                #endregion

                // foreach defined document configurations
                foreach (Type type in MyAssembly.GetTypes())
                {
                    if (type.IsClass && type.IsPublic && !type.IsAbstract && IsDocumentConfig(type))
                    {
                        // Registration happens before the display check, so hidden types can still
                        // be built by name even though they get no tree node.
                        DocumentTree[type.FullName] = MyAssembly;

                        // verifies type
                        string displayName = null;
                        string basicTreeNodeDisplayName = null;
                        string parentName = null;
                        int iconIndex = -1;
                        int sortIndex = -1;
                        string description = null;

                        if (InterrogateDocConfigType(type, MyAssembly, ref displayName, ref iconIndex, ref basicTreeNodeDisplayName, ref sortIndex, ref parentName, ref description))
                        {
                            // Sets parent node.
                            TreeListNode currentParentNode = RootNode2;
                            // A parent that cannot be found by key leaves the document under the
                            // root.
                            FindListNode(RootNode2, parentName, ref currentParentNode);

                            TreeListNode treeViewNode = null;

                            // Documents with no icon fall back to image 0, unlike folders, which
                            // keep -1.
                            if (iconIndex == -1)
                            {
                                iconIndex = 0;
                            }
                            treeViewNode = currentParentNode.TreeList.AppendNode(new object[] { basicTreeNodeDisplayName, type.FullName, string.Empty, sortIndex, description }, currentParentNode.Id, iconIndex, iconIndex, -1);
                            // The node's tag is a DocConfigInfo for the type.
                            treeViewNode.Tag = new DocConfigInfo(type);

                            //Add to containers list if it is an container.
                            if (IsContainerType(type))
                            {
                                // A fresh container instance is created and bound to its node so
                                // the caller can fill in the children later.
                                IContainerConfiguration ContainerConfig = MyAssembly.CreateInstance(type.FullName) as IContainerConfiguration;
                                ContainerConfig.TreeViewNode = treeViewNode;
                                containers.Add(ContainerConfig);
                                // The last scheduler container found becomes the global scheduler
                                // node.
                                if (IsTypeAssignable(type, typeof(SchedulerConfiguration)))
                                {
                                    SchedulerNode = treeViewNode;
                                }
                            }

                            treeViewNode.SetValue("Path", string.Format("{0}/{1}", currentParentNode.GetValue("Path"), basicTreeNodeDisplayName));
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Global.DisplayException(e);
            }
        }

        /// <summary>
        /// Loads all DocumentConfigurations from a named assembly.
        /// </summary>
        /// <param name="AssemblyName">The Assembly to scan.</param>
        /// <param name="RootNode2">The root node to build the tree off of.</param>
        /// <param name="containers">A list to add containers to</param>
        /// <returns>Returns a list containing all the containers in the Assembly.</returns>
        public static void LoadDocumentConfigurations(string AssemblyName, TreeListNode RootNode2, ref List<IContainerConfiguration> containers)
        {
            // The name is resolved the same way as in the overload without a tree.
            LoadDocumentConfigurations(Assembly.LoadFrom(AssemblyName.Contains("\\") ? AssemblyName : Application.StartupPath + @"\" + AssemblyName), RootNode2, ref containers);
        }

        /// <summary>
        /// Loads all plugins out of the search path.
        /// </summary>
        public static void LoadPlugins()
        {
            string PluginPath = Path.GetDirectoryName(Application.ExecutablePath) + @"\Plugins";

            //Plugin Folder
            if (Directory.Exists(PluginPath))
            {
                // Plug-ins in the Plugins folder next to the executable load first; the paths
                // listed in the registry load after them.
                foreach (string PluginFile in Directory.GetFileSystemEntries(PluginPath, "*.dll"))
                {
                    LoadDocumentConfigurations(PluginFile);
                }
            }

            //Registry paths
            try
            {
                // Plug-ins listed in the registry are optional; any failure reading or loading
                // them is ignored.
                if (Global.MachineApplicationKey == null) return;

                string[] Plugins = Global.MachineApplicationKey.GetValue("Plugins") as string[];
                if (Plugins != null)
                {
                    foreach (string PluginFile in Plugins)
                    {
                        LoadDocumentConfigurations(PluginFile);
                    }
                }
            }
            catch
            {
                // Failed usually due to permissions
            }
        }

        /// <summary>
        /// Finds a node in the given list with a specified name tag
        /// </summary>
        /// <param name="RootNode">The TreeList to search.</param>
        /// <param name="nodeName">The Node Name to look for.</param>
        /// <returns>A ListTreeNode of the Node if it exists.</returns>
        public static bool FindListNode(TreeListNode RootNode, string nodeName)
        {
            TreeListNode ParentNode = null;
            return FindListNode(RootNode, nodeName, ref ParentNode);
        }

        /// <summary>
        /// Finds node from the internal name
        /// </summary>
        /// <param name="RootNode"></param>
        /// <param name="nodeName"></param>
        /// <param name="ParentNode"></param>
        /// <returns></returns>
        public static bool FindListNode(TreeListNode RootNode, string nodeName, ref TreeListNode ParentNode)
        {
            // The search covers the whole TreeList by the "Key" column, not only the branch under
            // RootNode; RootNode only supplies the list.
            if ((nodeName == null) || (RootNode == null))
            {
                return false;
            }

            TreeListNode ChildNode = RootNode.TreeList.FindNodeByFieldValue("Key", nodeName);

            if (ChildNode != null)
            {
                // ParentNode is changed only on a match, so a caller's default value survives a
                // failed search.
                ParentNode = ChildNode;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Adds a node to the ListNode, building it from the passed in arguments.
        /// </summary>
        /// <param name="parentNode">Node to append to.</param>
        /// <param name="displayName">Display name for the new node</param>
        /// <param name="internalName">InternalName for the new node</param>
        /// <param name="iconIndex">IconIndex for the node</param>
        /// <param name="configInformation">DocConfigInfo for the node</param>
        /// <returns></returns>
        public static TreeListNode AppendNode(TreeListNode parentNode, string displayName, string internalName, int iconIndex, DocumentConfigInfo configInformation)
        {
            return AppendNode(parentNode, displayName, string.Empty, internalName, iconIndex, configInformation);
        }

        /// <summary>
        /// Adds a node to the ListNode, building it from the passed in arguments.
        /// </summary>
        /// <param name="parentNode">Node to append to.</param>
        /// <param name="displayName">Display name for the new node</param>
        /// <param name="key">Custom Key for the node.  If null, builds it from parent.</param>
        /// <param name="internalName">Facultative name of the object number (resource ID, DocumentId, DocumentTypeCode, process ...)</param>
        /// <param name="iconIndex">IconIndex for the node</param>
        /// <param name="configInformation">DocConfigInfo for the node</param>
        /// <returns></returns>
        public static TreeListNode AppendNode(TreeListNode parentNode, string displayName, string key, string internalName, int iconIndex, DocumentConfigInfo configInformation)
        {
            // A new node's path is the parent's path followed by "/" and the display name.
            string passThroughPath = string.Format("{0}/{1}", parentNode.GetValue("Path"), displayName);
            if (string.IsNullOrEmpty(key))
            {
                // With no custom key, the key becomes the parent's key, a dot, then the internal
                // name, for example "Reports.42".
                key = string.Format("{0}.{1}", parentNode.GetValue("Key"), internalName);
            }
            TreeListNode newNode = ConfigurationTree.AppendNode(new object[] { displayName, key, passThroughPath }, parentNode);
            newNode.Tag = configInformation;
            newNode.SelectImageIndex = iconIndex;
            newNode.ImageIndex = iconIndex;
            // The config info keeps a link back to its node, so both must refer to each other.
            configInformation.TreeViewNode = newNode;
            return newNode;
        }

        /// <summary>
        /// Removes a named node from the treelist.
        /// </summary>
        /// <param name="key">The Name of the Node to remove.</param>
        public static void RemoveNode(string key)
        {
            TreeListNode node = FindNode(key);

            if (node != null)
            {
                ConfigurationTree.DeleteNode(node);
            }
        }

        /// <summary>
        /// Sets the path of a node
        /// </summary>
        /// <param name="node"></param>
        private static void ChangeNodePath(TreeListNode node)
        {
            // Adds node to path of parent
            string Path = string.Format("{0}/{1}", node.ParentNode.GetValue("Path"), node.GetValue("Name"));

            node.SetValue("Path", Path);

            // The children are copied into a list before the recursive calls, so the child
            // collection is not enumerated while those calls run.
            List<TreeListNode> RemList = new List<TreeListNode>();

            foreach (TreeListNode childNode in node.Nodes)
            {
                RemList.Add(childNode);
            }

            foreach (TreeListNode nodeEl in RemList)
            {
                ChangeNodePath(nodeEl);
            }
        }

        /// <summary>
        /// Renames a node in the List.
        /// </summary>
        /// <param name="key">The old (current) name of the Node.</param>
        /// <param name="newName">The New name for the Node.</param>
        public static void RenameNode(string key, string newName)
        {
            TreeListNode node = FindNode(key);

            if (node != null)
            {
                // The key stays the same; only the name and the paths of this node and its
                // descendants change.
                node.SetValue("Name", newName);
                ChangeNodePath(node);
            }
        }

        /// <summary>
        /// Returns a TreeListNode with specified name in the current tree.
        /// </summary>
        /// <param name="key">The Name of the node to return.</param>
        /// <returns>Node matching name (null to failed to find)</returns>
        public static TreeListNode FindNode(string key)
        {
            return ConfigurationTree.FindNodeByFieldValue("Key", key);
        }

        /// <summary>
        /// find by path
        /// </summary>
        /// <param name="treeView"></param>
        /// <param name="nodeName"></param>
        private static void GoToListNode(TreeList treeView, string nodeName, ref TreeListNode node)
        {
            FindListNode(treeView.Nodes[0], nodeName, ref node);
        }

        /// <summary>
        /// Changes the document to a specified DocumentConfiguration object.
        /// </summary>
        /// <param name="documentConfiguration"></param>
        public static void ChangeDocument(DocumentConfiguration documentConfiguration)
        {
            // The pending configuration is only available while the selection handlers run inside
            // SelectNode, and it is cleared afterwards.
            NextDocumentConfiguration = documentConfiguration;

            // Documents that belong to a parent configuration are selected through the parent's
            // node.
            if (documentConfiguration.ParentConfigType != null)
            {
                SelectNode(documentConfiguration.ParentConfigType.FullName);
            }
            else
            {
                SelectNode(documentConfiguration.GetType().FullName);
            }

            NextDocumentConfiguration = null;
        }

        /// <summary>
        /// Changes the selected node
        /// </summary>
        /// <param name="key"></param>
        public static void SelectNode(string key)
        {
            TreeListNode findTreeNode = FindNode(key);

            // Refocusing the node that already has focus would raise no focus change, so the main
            // form is told directly to reload the document.
            if (findTreeNode == ConfigurationTree.FocusedNode)
            {
                Global.MainForm.ChangeDocumentConfig();
                return;
            }

            // Go to the node if it is not null
            if (findTreeNode != null)
            {
                ConfigurationTree.SetFocusedNode(findTreeNode);
            }
        }

        /// <summary>
        /// Selects "nodeName", if it exists.
        /// </summary>
        /// <param name="treeView">The tree containing the node.</param>
        /// <param name="nodeName">The node to select.</param>
        public static void SelectListNode(TreeList treeView, string nodeName)
        {
            // An empty tree or an empty name does nothing.
            if (treeView.Nodes.Count <= 0 || string.IsNullOrEmpty(nodeName))
            {
                return;
            }

            TreeListNode node = null;

            // if the node is not the one that we are looking for
            GoToListNode(treeView, nodeName, ref node);

            // if the node is not null
            if (node != null)
            {
                treeView.SetFocusedNode(node);
            }
        }

        /// <summary>
        /// Expands "nodeName", if it exists.
        /// </summary>
        /// <param name="treeView">The tree containing the node.</param>
        /// <param name="nodeName">The node to expand.</param>
        public static void ExpandListNode(TreeList treeView, string nodeName)
        {
            //If there is not any nodes exit
            if (treeView.Nodes.Count <= 0 || string.IsNullOrEmpty(nodeName))
            {
                return;
            }

            TreeListNode node = null;
            FindListNode(treeView.Nodes[0], nodeName, ref node);

            if (node != null)
            {
                node.Expanded = true;
            }
        }

        /// <summary>
        /// Retrieves the expanded nodes of the TreeView.
        /// </summary>
        /// <param name="returnStrings"></param>
        /// <param name="treeNodes"></param>
        private static void GetExpandedNodes(StringCollection returnStrings, System.Windows.Forms.TreeNodeCollection treeNodes)
        {
            foreach (TreeNode treeNode in treeNodes)
            {
                if (treeNode.IsExpanded)
                {
                    // The plain TreeView walk looks into every branch, collapsed or not, whereas
                    // the TreeList walk below skips collapsed branches.
                    returnStrings.Add(treeNode.Name);
                }
                if (treeNode.Nodes.Count > 0)
                {
                    GetExpandedNodes(returnStrings, treeNode.Nodes);
                }
            }
        }

        /// <summary>
        /// Retrieves the expanded nodes of the TreeList
        /// </summary>
        /// <param name="returnStrings"></param>
        /// <param name="treeNodes"></param>
        private static void GetExpandedListNodes(StringCollection returnStrings, TreeListNodes treeNodes)
        {
            foreach (TreeListNode treeNode in treeNodes)
            {
                // A node counts only when it is expanded, and its children are searched only then,
                // so nodes under a collapsed ancestor are never listed.
                if (treeNode.Expanded)
                {
                    returnStrings.Add((string)treeNode.GetValue("Key"));
                    if (treeNode.Nodes.Count > 0)
                    {
                        GetExpandedListNodes(returnStrings, treeNode.Nodes);
                    }
                }
            }
        }

        /// <summary>
        /// Gets expanded nodes
        /// </summary>
        /// <param name="treeView">The TreeView</param>
        /// <returns></returns>
        public static StringCollection GetExpandedNodes(System.Windows.Forms.TreeView treeView)
        {
            var returnStrings = new StringCollection();
            GetExpandedNodes(returnStrings, treeView.Nodes);
            return returnStrings;
        }

        /// <summary>
        /// Gets expanded list nodes
        /// </summary>
        /// <param name="treeView">The TreeList</param>
        /// <returns></returns>
        public static StringCollection GetExpandedListNodes(DevExpress.XtraTreeList.TreeList treeView)
        {
            var returnStrings = new StringCollection();
            GetExpandedListNodes(returnStrings, treeView.Nodes);
            return returnStrings;
        }

        /// <summary>
        /// Retrieves expanded list nodes as a string[]
        /// </summary>
        /// <param name="treeView">The TreeList to scan.</param>
        /// <returns>A string[] of the expanded nodes</returns>
        public static string[] GetExpandedListNodesTab(DevExpress.XtraTreeList.TreeList treeView)
        {
            StringCollection colStrings = GetExpandedListNodes(treeView);
            // The array keeps the same order as the collection: depth-first, parents before their
            // children.
            string[] arrOut = new string[colStrings.Count];

            for (int i = 0; i < colStrings.Count; i++)
            {
                arrOut[i] = colStrings[i];
            }

            return arrOut;
        }
        #endregion
    }
}
