/*
 * Defines the attributes that configuration classes use to describe themselves. They cover display
 * attributes whose name and description can act as resource keys, an icon given by a resource path
 * or an image index, a help topic and an unhide marker. The resource-backed variants store the key
 * through the base attribute and translate it each time the getter runs, so the text follows the
 * resources rather than the literal given in the attribute.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Resources;
using System.Reflection;
using System.Windows.Forms;
using ObtaTia.DocumentLibrary.Properties;

namespace ObtaTia.DocumentLibrary.DocumentConfigurations
{
    /// <summary>
    /// Summary description for HiddenDisplayAttribute.
    /// </summary>
    public class HiddenDisplayAttribute : DisplayAttribute
    {
        public HiddenDisplayAttribute(string displayName, string path, int sortIndex, string description) : base(displayName, path, sortIndex, description) {}
        /// <summary>
        /// Name-only form: no path, sort index -1 and no description.
        /// </summary>
        public HiddenDisplayAttribute(string displayName) : base(displayName, null, -1, null) {}
    }

    /// <summary>
    /// Summary description for SrHiddenDisplayAttribute.
    /// </summary>
    internal class SrHiddenDisplayAttribute : HiddenDisplayAttribute
    {
        /// <summary>
        /// One static manager is shared by every instance and bound to this library's own
        /// resources, so all keys are looked up there.
        /// </summary>
        private static ResourceManager resources = new ResourceManager(typeof(ObtaTia.DocumentLibrary.Properties.Resources));

        public SrHiddenDisplayAttribute(string displayName, string path, int sortIndex, string description) : base(displayName, path, sortIndex, description) {}
        public SrHiddenDisplayAttribute(string displayName) : base(displayName, null, -1, null) {}
        public override string DisplayName
        {
            get
            {
                // The stored display name is used as a resource key; a key missing from the
                // resources gives null, and DocumentConfiguration.GetTitle then falls back to the
                // type name.
                return resources.GetString(base.DisplayName);
            }
            set
            {
                base.DisplayName = value;
            }
        }

        public override string Description
        {
            get
            {
                // A null description stays null rather than being used as a key.
                return base.Description == null ? null : resources.GetString(base.Description);
            }
            set
            {
                base.Description = value;
            }
        }
    }

    /// <summary>
    /// Summary description for TrDisplayAttribute.
    /// </summary>
    public class TrDisplayAttribute : DisplayAttribute
    {
        /// <summary>
        /// Unlike the static manager above, there is one per attribute, since each attribute can
        /// name a different resource type.
        /// </summary>
        private ResourceManager resources;

        public TrDisplayAttribute(string displayName, string path, int sortIndex, string description, Type resourceType) : base(displayName, path, sortIndex, description) 
        {
            // Reflection, not the plugin, constructs the attribute, so the plugin names its own
            // resources class (typeof(Properties.Resources)) and names resolve from it.
            resources = new ResourceManager(resourceType);
        }

        public override string DisplayName
        {
            get
            {
                return resources.GetString(base.DisplayName);
            }
            set
            {
                base.DisplayName = value;
            }
        }

        public override string Description
        {
            get
            {
                return resources.GetString(base.Description);
            }
            set
            {
                base.Description = value;
            }
        }
    }

    public class IconAttribute : Attribute
    {
        public string IconPath;
        public int IconIndex; 

        /// <summary>
        /// Path form: IconIndex stays -1, meaning no index.
        /// </summary>
        public IconAttribute(string iconPath)
        {
            IconIndex = -1;
            IconPath = iconPath;
        }

        /// <summary>
        /// Index form: IconPath is left null, so DocumentConfiguration.Icon gives no image and only
        /// IconIndex is available.
        /// </summary>
        public IconAttribute(int iconIndex)
        {
            IconIndex = -1;
            IconIndex = iconIndex;
        }
    }

    public class UnHideAttribute : Attribute {}

    /// <summary>
    /// Summary description for HelpAttribute.
    /// </summary>
    public class HelpAttribute : Attribute
    {
        /// <summary>
        /// Read by DocumentConfiguration.GetTopic and passed to the help file display.
        /// </summary>
        public string Topic;

        public HelpAttribute(string topic)
        {
            Topic = topic;
        }
    }
}
