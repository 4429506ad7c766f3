/*
 * Abstract base for file-audit configuration nodes: it holds the IFileAudit that a node works on
 * and an optional callback, and adds no pages of its own.
 */
using System.Windows.Forms;
using ObtaTia.FileAuditLibrary.DatabaseManager;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.Base;
using ObtaTia.DocumentLibrary;

namespace ObtaTia.FileAuditLibrary.DocumentConfigurations
{
    public abstract class FileAuditGenericConfiguration : DocumentLibrary.DocumentConfigurations.GenericConfiguration
    {
        protected FileAuditCallBack _FileAuditCallBack;

        /// <summary>
        /// Leaves the callback null, so subclasses that use _FileAuditCallBack must allow for that.
        /// </summary>
        public FileAuditGenericConfiguration(IFileAudit fileAudit)
            : this(fileAudit, null)
        {
        }

        public FileAuditGenericConfiguration(IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack)
        {
            this.FileAudit = fileAudit;
            _FileAuditCallBack = fileAuditCallBack;
        }

        public IFileAudit FileAudit
        {
            get { return _FileAudit; }
            set { _FileAudit = value; }
        }

        IFileAudit _FileAudit;

        /// <summary>
        /// Adds nothing, so any pages come only from overrides in subclasses.
        /// </summary>
        protected override void AddPages()
        {
        }
    }
}
