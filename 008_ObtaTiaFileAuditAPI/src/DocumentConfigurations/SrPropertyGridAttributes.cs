namespace ObtaTia.FileAuditAPI.DocumentConfigurations  
{
    using System.ComponentModel;
    using Properties;

    /// <summary>
    /// Default value for property attribute
    /// </summary>
    public class SrDefaultValueAttribute : DefaultValueAttribute
    {
        /// <summary>
        /// The resource manager reads this assembly's resource file so values can be localized.
        /// </summary>
        private static global::System.Resources.ResourceManager _rManager = new global::System.Resources.ResourceManager("ObtaTia.FileAuditAPI.Properties.Resources", typeof(SrDefaultValueAttribute).Assembly);

        /// <summary>
        /// The default value is the localized text of the given resource key.
        /// </summary>
        public SrDefaultValueAttribute(string resourceName) : base(_rManager.GetString(resourceName) ?? resourceName)
        {
        }
    }
    /// <summary>
    /// Display name attribute for property
    /// </summary>
    public class SrDisplayNameAttribute : DisplayNameAttribute
    {
        /// <summary>
        /// Display names are looked up in the same resource file as the other attribute classes.
        /// </summary>
        private static global::System.Resources.ResourceManager _rManager = new global::System.Resources.ResourceManager("ObtaTia.FileAuditAPI.Properties.Resources", typeof(SrDisplayNameAttribute).Assembly);

        public SrDisplayNameAttribute(string resourceName) : base(resourceName)
        {
        }

        /// <summary>
        /// The stored name is a resource key; the localized text is shown, or the key itself when
        /// it has no text.
        /// </summary>
        public override string DisplayName
        {
            get { return _rManager.GetString(DisplayNameValue) ?? DisplayNameValue; }
        }
    }
}
