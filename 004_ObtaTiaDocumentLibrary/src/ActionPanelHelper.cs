using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using DevExpress.Utils;
using DevExpress.XtraNavBar;
using ObtaTia.DocumentLibrary.DocumentConfigurations;

namespace ObtaTia.DocumentLibrary
{
    /// <summary>
    /// Fills the action panel of the main form: one navigation group per set of actions, one link
    /// per action, the icons taken from the shared action image list.
    /// </summary>
    public static class ActionPanelHelper
    {
        /// <summary>The action panel of the main form.</summary>
        public static NavBarControl NavBarControl { get; set; }

        /// <summary>The small images of the action panel; AddActionImage appends to it.</summary>
        public static ImageCollection ActionImageList { get; set; }

        private static readonly Dictionary<string, int> LoadedImages = new Dictionary<string, int>();

        public static void Clear()
        {
            if (NavBarControl == null)
                return;
            NavBarControl.Groups.Clear();
            NavBarControl.Items.Clear();
        }

        public static NavBarGroup AddActionGroup(string caption)
        {
            var group = new NavBarGroup(caption);
            group.Expanded = true;
            NavBarControl?.Groups.Add(group);
            return group;
        }

        /// <summary>The group with this caption, added when there is none yet.</summary>
        public static NavBarGroup GetAddActionGroup(string caption)
        {
            if (NavBarControl != null)
            {
                foreach (NavBarGroup group in NavBarControl.Groups)
                {
                    if (group.Caption == caption)
                        return group;
                }
            }
            return AddActionGroup(caption);
        }

        public static NavBarItem AddActionItem(NavBarGroup group, string caption, NavBarLinkEventHandler linkActionRoutine, int iconId)
        {
            var item = new NavBarItem(caption);
            item.SmallImageIndex = iconId;
            if (linkActionRoutine != null)
                item.LinkClicked += linkActionRoutine;
            NavBarControl?.Items.Add(item);
            group.ItemLinks.Add(item);
            return item;
        }

        /// <summary>An action whose icon is an embedded resource of the calling assembly.</summary>
        public static NavBarItem AddActionItem(NavBarGroup group, string caption, NavBarLinkEventHandler linkActionRoutine, string iconName)
        {
            Assembly calling = Assembly.GetCallingAssembly();
            int iconId = AddActionImage(string.Format("ObtaTia.{0}.Resources.{1}", Path.GetFileNameWithoutExtension(calling.ManifestModule.Name), iconName), calling);
            return AddActionItem(group, caption, linkActionRoutine, iconId);
        }

        public static NavBarItem AddActionItem(NavBarGroup group, ActionMenuItem actionMenuItem)
        {
            return AddActionItem(group, actionMenuItem.DisplayName, actionMenuItem.LinkActionRoutine, actionMenuItem.IconId);
        }

        /// <summary>Replaces the link made earlier for an action (if any) by a new one.</summary>
        public static void ReAddActionItem(NavBarGroup group, ActionMenuItem actionMenuItem, ref NavBarItem navBarItem)
        {
            if (navBarItem != null)
            {
                foreach (NavBarItemLink link in group.ItemLinks)
                {
                    if (link.Item == navBarItem)
                    {
                        group.ItemLinks.Remove(link);
                        break;
                    }
                }
                NavBarControl?.Items.Remove(navBarItem);
            }
            navBarItem = AddActionItem(group, actionMenuItem);
        }

        public static void PrepareConfigActions(NavBarGroup group, List<ActionMenuItem> actionMenuItems)
        {
            foreach (ActionMenuItem item in actionMenuItems)
                AddActionItem(group, item);
        }

        /// <summary>
        /// Adds an embedded image to the action image list once and returns its index; -1 when
        /// the resource or the list is missing.
        /// </summary>
        public static int AddActionImage(string resourceName, Assembly assembly)
        {
            if (LoadedImages.TryGetValue(resourceName, out int index))
                return index;
            if (ActionImageList == null)
                return -1;
            using (Stream stream = assembly.GetManifestResourceStream(resourceName))
            {
                if (stream == null)
                    return -1;
                index = ActionImageList.Images.Count;
                ActionImageList.Images.Add(Image.FromStream(stream));
            }
            LoadedImages[resourceName] = index;
            return index;
        }
    }
}
