using System;

namespace ObtaTia.DocumentLibrary.DocumentConfigurations
{
    /// <summary>
    /// Places a document configuration in the document tree: its name, the parent node it goes
    /// under, its rank among its siblings and a description.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public class DisplayAttribute : Attribute
    {
        public DisplayAttribute(string displayName, string path, int sortIndex) : this(displayName, path, sortIndex, null)
        {
        }

        public DisplayAttribute(string displayName, string path, int sortIndex, string description)
        {
            DisplayName = displayName;
            Parent = path;
            SortIndex = sortIndex;
            Description = description;
        }

        public virtual string DisplayName { get; set; }

        /// <summary>The name of the parent node in the tree.</summary>
        public string Parent { get; set; }

        public int SortIndex { get; set; }

        public virtual string Description { get; set; }
    }
}
