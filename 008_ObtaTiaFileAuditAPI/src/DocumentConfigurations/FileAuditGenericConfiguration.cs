namespace ObtaTia.FileAuditAPI.DocumentConfigurations
{
    using ObtaTia.DocumentLibrary.DocumentConfigurations;


    /// <summary>
    /// Base for configurations bound to an IFileAudit instance, optionally running inside a
    /// callback.
    /// </summary>
    public abstract class FileAuditGenericConfiguration : GenericConfiguration
    {
        private IFileAudit _FileAudit;

        // leave set so we know if we are linked
        protected FileAuditCallBack _FileAuditCallBack = null; // if not null we are in a callback

        public FileAuditGenericConfiguration(IFileAudit fileAudit) : this(fileAudit, null)
        {
        }

        /// <summary>
        /// A null callback means the configuration is not running inside a callback.
        /// </summary>
        public FileAuditGenericConfiguration(IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack) : base()
        {            
            this.FileAudit = fileAudit;
            this._FileAuditCallBack = fileAuditCallBack;
        }

        /// <summary>
        /// Gets or sets the file audit object.
        /// </summary>
        /// <value>The file audit.</value>
        public IFileAudit FileAudit
        {
            get { return _FileAudit; }
            set { _FileAudit = value; }
        }

        /// <summary>
        /// Left empty so this configuration adds no pages of its own.
        /// </summary>
        protected override void AddPages()
        {

        }
    }

}
