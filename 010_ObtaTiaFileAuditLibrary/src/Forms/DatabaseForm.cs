/*
 * Hosts one database-management panel chosen by MngType and exposes the connection settings and
 * retention value that panel collects. The constructor picks the panel class, the window title and
 * any starting settings from the mode, then docks the panel to fill the form. After the dialog
 * closes, the public properties read their values back from that same panel. Archive and Transfer
 * read connection details from fileAudit.Options, so they need a non-null IFileAudit, while
 * AddBase and EditBase never touch it.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ObtaTia.DocumentConfigurations.ConfigurationSections;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.Forms;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditLibrary.ConfigurationSections.OptionsSections;

namespace ObtaTia.FileAuditLibrary.Forms
{
    /// <summary>
    /// Manage database dialog
    /// </summary>
    public class DatabaseForm : DialogFormBase
    {
        /// <summary>
        /// IFileAudit object
        /// </summary>
        private IFileAudit m_fileAudit;

        /// <summary>
        /// Database properties section
        /// </summary>
        private DatabaseMngSection m_dbmngSection;

        /// <summary>
        /// Designer container; Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The type of manager
        /// </summary>
        public enum MngType
        {
            /// <summary>
            /// Edit connection string
            /// </summary>
            Edit        = 0,
            /// <summary>
            /// Archive database
            /// </summary>
            Archive     = 1,
            /// <summary>
            /// Transfer data between databases
            /// </summary>
            Transfer    = 2,
            /// <summary>
            /// Add archived database
            /// </summary>
            AddBase     = 3,
            /// <summary>
            /// Edit archived database
            /// </summary>
            EditBase    = 4
        }
        
        /// <summary>
        /// Initializes a new instance of the DatabaseForm class.
        /// </summary>
        public DatabaseForm(MngType mngType, ArchiveDatabaseConnectionSettings archiveSettings = null)
            : this(mngType, null, null, archiveSettings)
        { }
        
        /// <summary>
        /// Initializes a new instance of the DatabaseForm class.
        /// </summary>
        public DatabaseForm(MngType mngType, IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack, ArchiveDatabaseConnectionSettings archiveSettings = null)
        {
            InitializeComponent();

            // Set after InitializeComponent so it replaces the designer values; together with Dock
            // Fill below, the panel sits 8 pixels in from each client edge.
            Padding = new Padding(8);

            // Kept for the properties below, which read Options again on each call.
            m_fileAudit = fileAudit;

            // mngType must be one of the five defined values; any other value leaves
            // m_dbmngSection null, and the Dock assignment after the switch then throws a
            // NullReferenceException.
            switch (mngType)
            {
                case MngType.Edit:
                    Text = Properties.Resources.Db_TitleFormEdit;
                    // This is the only mode that passes the callback on; fileAudit goes through as
                    // given, which is null when the shorter constructor is used.
                    m_dbmngSection = new DatabaseMngEditSection(fileAudit, fileAuditCallBack);
                    break;
                case MngType.Archive:
                    Text = Properties.Resources.Db_TitleFormArchiving;
                    m_dbmngSection = new DatabaseMngArchiveSection(fileAudit.Options.ConnectionString);
                    // The target settings start as a copy of the current production connection,
                    // with string, provider and password taken together.
                    m_dbmngSection.NewConnectionString = new DatabaseConnectionSettings(m_fileAudit.Options.ConnectionString, m_fileAudit.Options.DatabaseProvider, m_fileAudit.Options.DatabasePassword);
                    // Adds 60 pixels to the window height, with the width unchanged, in this mode
                    // only.
                    Size = new System.Drawing.Size(Width, Height + 60);
                    break;
                case MngType.Transfer:
                    Text = Properties.Resources.Db_TitleFormTransfer;
                    m_dbmngSection = new DatabaseMngSection(fileAudit.Options.ConnectionString, Properties.Resources.Db_Transfer_Description, Properties.Resources.Db_Tansfer);
                    // In transfer mode the production connection is the source, so it fills
                    // OldConnectionString and the panel supplies the new one.
                    m_dbmngSection.OldConnectionString = new DatabaseConnectionSettings(m_fileAudit.Options.ConnectionString, m_fileAudit.Options.DatabaseProvider, m_fileAudit.Options.DatabasePassword);
                    break;
                case MngType.AddBase:
                    Text = Properties.Resources.Db_TitleFormAddArchive;
                    m_dbmngSection = new DatabaseMngAddBaseSection();
                    break;
                case MngType.EditBase:
                    Text = Properties.Resources.Db_TitleFormEditArchive;
                    // Uses the same panel class as AddBase, seeded with the given archive
                    // settings; null is passed through when the caller omits them.
                    m_dbmngSection = new DatabaseMngAddBaseSection(archiveSettings);
                    break;
            }

            // Docked before it is added, so it fills the padded client area as soon as it joins
            // Controls.
            m_dbmngSection.Dock = DockStyle.Fill;
            Controls.Add(m_dbmngSection);
        }

        /// <summary>
        /// Production connection string
        /// </summary>
        public DatabaseConnectionSettings ProdConnectionString
        {
            // Builds a new object on every read from the current Options, so later option changes
            // show up; it throws if the form was built without an IFileAudit.
            get { return new DatabaseConnectionSettings(m_fileAudit.Options.ConnectionString, m_fileAudit.Options.DatabaseProvider, m_fileAudit.Options.DatabasePassword); }
        }
        /// <summary>
        /// New connection string
        /// </summary>
        public DatabaseConnectionSettings CurrentConnectionString
        {
            // The cast succeeds only when the panel derives from DatabaseSection; otherwise it
            // throws InvalidCastException.
            get { return ((DatabaseSection)m_dbmngSection).CurrentConnectionString; }
        }
        /// <summary>
        /// Old connection string (for transfering)
        /// </summary>
        public DatabaseConnectionSettings OldConnectionString
        {
            get { return m_dbmngSection.OldConnectionString; }
        }
        /// <summary>
        /// New connection string (for transfering)
        /// </summary>
        public DatabaseConnectionSettings NewConnectionString
        {
            get { return m_dbmngSection.NewConnectionString; }
        }
        /// <summary>
        /// The lifetime of the information in the database
        /// </summary>
        public int DaysToKeep
        {
            // Meaningful in Archive mode, which is the mode that creates a
            // DatabaseMngArchiveSection; a panel not derived from that class makes the cast throw
            // InvalidCastException.
            get { return ((DatabaseMngArchiveSection)m_dbmngSection).DaysToKeep; }
        }
        
        #region Disposing

        /// <summary>
        /// Releases the unmanaged resources used by the System.Windows.Forms.Form and
        /// optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and
        /// unmanaged resources; false to releases only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // components may be null, hence the check; base.Dispose then disposes the hosted panel
            // along with the other child controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion // Disposing

        #region Windows Forms Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.Appearance.BackColor = System.Drawing.Color.FromArgb(117, 91, 224);
            this.simpleButtonCancel.Appearance.BorderColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.simpleButtonCancel.Appearance.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.simpleButtonCancel.Appearance.Options.UseBackColor = true;
            this.simpleButtonCancel.Appearance.Options.UseBorderColor = true;
            this.simpleButtonCancel.Appearance.Options.UseForeColor = true;
            this.simpleButtonCancel.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(190, 188, 246);
            this.simpleButtonCancel.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(156, 149, 240);
            this.simpleButtonCancel.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.simpleButtonCancel.AppearanceDisabled.Options.UseBackColor = true;
            this.simpleButtonCancel.AppearanceDisabled.Options.UseBorderColor = true;
            this.simpleButtonCancel.AppearanceDisabled.Options.UseForeColor = true;
            this.simpleButtonCancel.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.simpleButtonCancel.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(73, 46, 169);
            this.simpleButtonCancel.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.simpleButtonCancel.AppearanceHovered.Options.UseBackColor = true;
            this.simpleButtonCancel.AppearanceHovered.Options.UseBorderColor = true;
            this.simpleButtonCancel.AppearanceHovered.Options.UseForeColor = true;
            this.simpleButtonCancel.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.simpleButtonCancel.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(117, 91, 224);
            this.simpleButtonCancel.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(73, 46, 169);
            this.simpleButtonCancel.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.simpleButtonCancel.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.simpleButtonCancel.AppearancePressed.Options.UseBackColor = true;
            this.simpleButtonCancel.AppearancePressed.Options.UseBorderColor = true;
            this.simpleButtonCancel.AppearancePressed.Options.UseForeColor = true;
            this.simpleButtonCancel.Location = new System.Drawing.Point(581, 291);
            this.simpleButtonCancel.Visible = false;
            // 
            // simpleButtonOk
            // 
            this.simpleButtonOk.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
            this.simpleButtonOk.Appearance.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            this.simpleButtonOk.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.simpleButtonOk.Appearance.Options.UseBackColor = true;
            this.simpleButtonOk.Appearance.Options.UseBorderColor = true;
            this.simpleButtonOk.Appearance.Options.UseForeColor = true;
            this.simpleButtonOk.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
            this.simpleButtonOk.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(213, 217, 235);
            this.simpleButtonOk.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(155, 161, 191);
            this.simpleButtonOk.AppearanceDisabled.Options.UseBackColor = true;
            this.simpleButtonOk.AppearanceDisabled.Options.UseBorderColor = true;
            this.simpleButtonOk.AppearanceDisabled.Options.UseForeColor = true;
            this.simpleButtonOk.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(230, 233, 243);
            this.simpleButtonOk.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            this.simpleButtonOk.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.simpleButtonOk.AppearanceHovered.Options.UseBackColor = true;
            this.simpleButtonOk.AppearanceHovered.Options.UseBorderColor = true;
            this.simpleButtonOk.AppearanceHovered.Options.UseForeColor = true;
            this.simpleButtonOk.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(230, 233, 243);
            this.simpleButtonOk.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(239, 241, 245);
            this.simpleButtonOk.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            this.simpleButtonOk.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.simpleButtonOk.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.simpleButtonOk.AppearancePressed.Options.UseBackColor = true;
            this.simpleButtonOk.AppearancePressed.Options.UseBorderColor = true;
            this.simpleButtonOk.AppearancePressed.Options.UseForeColor = true;
            this.simpleButtonOk.Location = new System.Drawing.Point(477, 291);
            this.simpleButtonOk.Visible = false;
            // 
            // DatabaseForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(577, 343);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "DatabaseForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DatabaseForm";
            this.ResumeLayout(false);

        }
        #endregion Windows Forms Designer generated code
    }
}
