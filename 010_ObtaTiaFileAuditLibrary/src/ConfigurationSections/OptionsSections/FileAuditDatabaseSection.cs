/*
 * Shows the production audit database settings as read-only labels and lists archive database
 * connections in a grid, hiding the inherited connection editor controls. Archives are added,
 * edited and removed through a DatabaseForm dialog and the IFileAudit object, with _archiveDbCnx
 * as the grid's data source kept in step with _fileAudit.ArchiveConnections. RefreshArchives runs
 * a BackgroundWorker that checks each archive, writes the list back and saves the configuration,
 * sending UI changes to the control's thread through Invoke. LoadConfig reads _fileAudit.Options,
 * so the instance needs the IFileAudit constructor before any configuration is loaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ObtaTia.DocumentConfigurations.ConfigurationSections;
using ObtaTia.DocumentLibrary.ConfigurationControls;
using ObtaTia.FileAuditAPI;

namespace ObtaTia.FileAuditLibrary.ConfigurationSections.OptionsSections
{
    public partial class FileAuditDatabaseSection : MetroDatabaseSection
    {
        #region Private properties
        IFileAudit _fileAudit;
        /// <summary>
        /// Set whenever the provider or connection string changes; EnableCnxSaveButton requires it,
        /// along with an OK status, before it enables Save.
        /// </summary>
        bool _cnxModified;
        /// <summary>
        /// Kept from LoadConfig so the background refresh can save it after rewriting the archive
        /// list.
        /// </summary>
        DocumentLibrary.DocumentConfigurations.DocumentConfiguration _config;
        /// <summary>
        /// Grid data source, rebuilt on every refresh; EditArchive indexes it by data source row,
        /// so its order must match _fileAudit.ArchiveConnections.
        /// </summary>
        private List<DocumentLibrary.ArchiveDatabaseConnectionSettings> _archiveDbCnx;
        #endregion
        #region Public methods

        public FileAuditDatabaseSection() : base()
        {
            InitializeComponent();

            // Matching the border to the back colour makes the Save button look borderless in its
            // normal state.
            buttonSave.Appearance.BorderColor = buttonSave.Appearance.BackColor;

        // GUI init
        this.buttonSave.Text = ObtaTia.FileAuditLibrary.Properties.Resources.Save;
            this.buttonCancel.Text = ObtaTia.FileAuditLibrary.Properties.Resources.Cancel;

            // The inherited editor widgets stay hidden; their provider and connection string are
            // shown instead through labelProviderValue and labelCnxStringValue in the production
            // table.
            buttonSave.Visible =
                     buttonCancel.Visible =
                     DatabaseProvider.Visible =
                     labelControl1.Visible =
                     TextConnectionString.Visible =
                     labelControl2.Visible =
                     textBoxStatus.Visible =
                     successPicture.Visible = false;
            labelProvider.Text = ObtaTia.FileAuditLibrary.Properties.Resources.Db_Provider;
            labelCnxString.Text = ObtaTia.FileAuditLibrary.Properties.Resources.Db_ConnectionString;
            labelCnxStatus.Text = ObtaTia.FileAuditLibrary.Properties.Resources.Connection;

            //Production
            buttonEdit.Text = ObtaTia.FileAuditLibrary.Properties.Resources.Db_Edit;
            buttonAddArchive.Text = ObtaTia.FileAuditLibrary.Properties.Resources.Db_AddArchive;            
            buttonRefresh.Text = ObtaTia.FileAuditLibrary.Properties.Resources.Db_Refresh;

            //Archive
            gridColumnDisplayName.Caption = ObtaTia.FileAuditLibrary.Properties.Resources.Db_ArchiveName;
            gridColumnDatabaseProvider.Caption = ObtaTia.FileAuditLibrary.Properties.Resources.Db_ArchiveProvider;
            gridColumnRecordCount.Caption = ObtaTia.FileAuditLibrary.Properties.Resources.Db_ArchiveRecords;
            gridColumnFirstEvent.Caption = ObtaTia.FileAuditLibrary.Properties.Resources.Db_ArchiveFirstEvent;
            gridColumnLastEvent.Caption = ObtaTia.FileAuditLibrary.Properties.Resources.Db_ArchiveLastEvent;
        }

        public FileAuditDatabaseSection(IFileAudit fileAudit) : this()
        {
            // Fills the labels immediately so they show the current options even before LoadConfig
            // runs.
            this._fileAudit = fileAudit;
            labelProviderValue.Text = _fileAudit.Options.DatabaseProvider;
            labelCnxStringValue.Text = _fileAudit.Options.ConnectionString;

        }

        public override void LoadConfig(DocumentLibrary.DocumentConfigurations.DocumentConfiguration configuration)
        {
            base.LoadConfig(configuration);
            // _config must be stored before RefreshArchives, because the worker calls
            // SaveConfig(_config) and _config.SaveProperties().
            _config = configuration;
            labelProviderValue.Text = _fileAudit.Options.DatabaseProvider;
            labelCnxStringValue.Text = _fileAudit.Options.ConnectionString;
            RefreshArchives();
        }
        protected override void TestConnection(DocumentLibrary.DatabaseConnectionSettings CnxSettings)
        {
             // The test result goes into the base class field m_DatabaseImplementation; the three
             // settings values are passed straight through.
             this.m_DatabaseImplementation = this._fileAudit.TestDatabaseConnection(CnxSettings.DatabaseProvider, CnxSettings.ConnectionString, CnxSettings.Password);
        }
        #endregion
        #region Protected Events

        #region Local controls
        public override void textBoxStatus_TextChanged(object sender, EventArgs e)
        {
            base.textBoxStatus_TextChanged(sender, e);
            // Guards against the handler running before pictureEditStatus has been assigned. The
            // image and tooltip are copied from the hidden successPicture and labelStatus, so the
            // status appears beside the connection string row.
            if (pictureEditStatus != null)
            {
                pictureEditStatus.Image = successPicture.Image;
                pictureEditStatus.ToolTip = labelStatus.Text;
            }
            // Save is re-evaluated here because a status change can move ConnectionStatus to or
            // from OK.
            EnableCnxSaveButton();
            successPicture.Visible = false;
        }
        public override void TextConnectionString_TextChanged(object sender, EventArgs e)
        {
            base.TextConnectionString_TextChanged(sender, e);
            labelCnxStringValue.Text = CurrentConnectionString.ConnectionString;
            // An edit alone does not mark the page modified; EnableCnxSaveButton sets IsModified
            // later, once the connection status is known.
            IsModified = false;
            _cnxModified = true;
        }
        public override void DatabaseProvider_OnChanged(object sender, EventArgs e)
        {
            base.DatabaseProvider_OnChanged(sender, e);
            labelProviderValue.Text = CurrentConnectionString.DatabaseProvider;
            IsModified = false;
            _cnxModified = true;
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            DialogResult dlgRes = DialogResult.OK;
            // When the connection status is Error, the user must confirm with OK before saving;
            // Cancel leaves nothing saved.
            if (this.ConnectionStatus == DatabaseSection.Status.Error)
            {
                dlgRes = DocumentLibrary.Forms.MetroMessageBox.Show(Properties.Resources.DatabaseFailedSave, DocumentLibrary.Global.ApplicationName,
                        DocumentLibrary.Forms.MetroMessageBoxButtons.OKCancel,
                        DocumentLibrary.Forms.MetroMessageBoxIcon.Question);
            }
            if (dlgRes == DialogResult.OK)
            {
                // IsModified is set before SaveCurrentSection so the parent form sees the section
                // as changed. The cast requires the parent form to be a SettingsConfigForm.
                IsModified = true;
                ((FileAuditLibrary.DocumentForms.SettingsConfigForm)this.ParentForm).SaveCurrentSection();
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            ((FileAuditLibrary.DocumentForms.SettingsConfigForm)this.ParentForm).ReloadCurrentSection();
        }
        private void EnableCnxSaveButton()
        {
            if (buttonSave != null)
            {
                // Save is enabled only after initialisation and the initial connection test are
                // both over, when the connection has changed and the status is OK. IsModified then
                // follows the button state.
                buttonSave.Enabled = !this.Init && !this.InitTestconnection &&
                                     _cnxModified &&
                                     ConnectionStatus == Status.OK;
                IsModified = buttonSave.Enabled;
            }
        }
        private void buttonEdit_Click(object sender, EventArgs e)
        {
            FileAuditMetroHelper.ActivatePage("DatabaseCleanerControl", true);
        }
        
        private void buttonAddArchive_Click(object sender, EventArgs e)
        {
            // A null setting opens the dialog in add mode. The new settings are built from the
            // dialog's OldConnectionString.
            Forms.DatabaseForm databaseForm = new Forms.DatabaseForm(Forms.DatabaseForm.MngType.AddBase,null);
            if (databaseForm.ShowDialog(this) == DialogResult.OK)
            {
                var cnx = new DocumentLibrary.ArchiveDatabaseConnectionSettings(databaseForm.OldConnectionString);
                var state = _fileAudit.AddArchiveDatabaseConnection(cnx, false);
                if (state.State)
                {
                    // The grid receives the instance held in ArchiveConnections, found with
                    // IndexOf(cnx), rather than cnx itself.
                    _archiveDbCnx.Add(_fileAudit.ArchiveConnections[_fileAudit.ArchiveConnections.IndexOf(cnx)]);
                    gridViewConfig.RefreshData();
                }
                else
                {
                    DocumentLibrary.Forms.MetroMessageBox.Show(state.Detail, DocumentLibrary.Global.ApplicationName,
                                                               DocumentLibrary.Forms.MetroMessageBoxButtons.OK,
                                                               StateInfo.Convert(state.ErrorType));
                }
            }
        }

        private void RemoveArchive(DocumentLibrary.ArchiveDatabaseConnectionSettings setting)
        {
            try
            {
                // The row changes only when the user answers OK; any other answer does nothing.
                var res = DocumentLibrary.Forms.MetroMessageBox.Show("Are you sure to remove this archive ?",ObtaTia.DocumentLibrary.Global.ApplicationName,DocumentLibrary.Forms.MetroMessageBoxButtons.OKCancel,DocumentLibrary.Forms.MetroMessageBoxIcon.Question);
                if (DialogResult.OK == res)
                {
                    using (new DocumentLibrary.HourGlass())
                    {
                        var state = _fileAudit.RemoveArchiveDatabaseConnection(setting);
                        // The row leaves the local list and the grid whatever state reports; a
                        // failure only shows state.Detail afterwards.
                        _archiveDbCnx.Remove(setting);
                        gridViewConfig.RefreshData();
                        if (!state.State)
                        {
                            DocumentLibrary.Forms.MetroMessageBox.Show(state.Detail, ObtaTia.DocumentLibrary.Global.ApplicationName,
                                                                       DocumentLibrary.Forms.MetroMessageBoxButtons.OK,
                                                                       StateInfo.Convert(state.ErrorType));
                        }

                    }
                }
            }
            catch (Exception e)
            {
                // Any exception from the dialog or the removal is reported to the user instead of
                // propagating out of the click handler.
                DocumentLibrary.Global.DisplayException(this,e);
            }
        }
        
        private void EditArchive(int Rowhandle)
        {
            // Rowhandle is a data source index, so it addresses _archiveDbCnx directly even when
            // the grid is sorted.
            DocumentLibrary.ArchiveDatabaseConnectionSettings setting = _archiveDbCnx[Rowhandle];
            Forms.DatabaseForm databaseForm = new Forms.DatabaseForm(Forms.DatabaseForm.MngType.EditBase,setting);
            if (databaseForm.ShowDialog(this) == DialogResult.OK)
            {
                // The edited setting and one rebuilt from the dialog's OldConnectionString are
                // both handed to EditArchiveDatabaseConnection.
                var oldCnx = new DocumentLibrary.ArchiveDatabaseConnectionSettings(databaseForm.OldConnectionString);
                var state = _fileAudit.EditArchiveDatabaseConnection(setting, oldCnx);
                if (state.State)
                {
                    // Copies the entry at the same position back from ArchiveConnections; this
                    // relies on both lists keeping the same order.
                    _archiveDbCnx[Rowhandle] = _fileAudit.ArchiveConnections[Rowhandle];
                    gridViewConfig.RefreshData();
                }
                else
                {
                    DocumentLibrary.Forms.MetroMessageBox.Show(state.Detail, ObtaTia.DocumentLibrary.Global.ApplicationName,
                                                               DocumentLibrary.Forms.MetroMessageBoxButtons.OK,
                                                               StateInfo.Convert(state.ErrorType));
                }
            }
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            RefreshArchives();
        }
        #endregion
        #region gridView
        private void gridViewConfig_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
        }
        private void gridViewConfig_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Both action columns are unbound. Image 1 is the edit icon and image 0 the delete
            // icon, following the key names set in imageCollectionGridView.
            if (e.Column == gridColumnEdit)
            {
                e.Value = imageCollectionGridView.Images[1];
            }
            if (e.Column == gridColumnRemove)
            {
                e.Value = imageCollectionGridView.Images[0];
            }
        }
        public virtual void customGridViewConfig_RowCountChanged(object sender, EventArgs e)
        {
        }
        private void gridViewConfig_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value != null)
            {
                if (e.Column == gridColumnFirstEvent || e.Column == gridColumnLastEvent)
                {
                    // A first or last event equal to DateTime.MinValue is shown as " -- " instead
                    // of a formatted date.
                    if (Equals(e.Value, DateTime.MinValue))
                    {
                        e.DisplayText = " -- ";
                    }
                }
            }
        }

        public virtual void UpdateButtonSave() { }

        private void gridViewConfig_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            if (e.Column == gridColumnEdit)
            {
                // Edit converts the visible row handle to a data source index, while Remove passes
                // the row object itself. Both therefore act on the right archive after sorting.
                EditArchive(gridViewConfig.GetDataSourceRowIndex(e.RowHandle));
            }

            if (e.Column == gridColumnRemove)
            {
                RemoveArchive((DocumentLibrary.ArchiveDatabaseConnectionSettings)gridViewConfig.GetRow(e.RowHandle));
            }
        }

        private void gridViewConfig_MouseMove(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = (sender as ObtaTia.DocumentLibrary.Controls.CustomGridView).CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
            if (hi.InRowCell)
            {
                if (hi.Column == gridColumnRemove || hi.Column == gridColumnEdit)
                {
                    // Negative handles belong to rows that are not data rows, so only real archive
                    // rows show the hand cursor.
                    if (hi.RowHandle >= 0)
                    {
                        gridControlConfig.Cursor = Cursors.Hand;
                        return;
                    }
                }

            }
            // Reached for every other position, so the cursor goes back to normal as soon as the
            // pointer leaves an action cell.
            gridControlConfig.Cursor = Cursors.Default;
        }
        #endregion

        #endregion
        #region Private Methods
        /// <summary>
        /// Stops a second refresh while one is running. It is set on the UI thread and cleared in
        /// RunWorkerCompleted, whether the work succeeded or failed.
        /// </summary>
        private bool _refreshing;
        private void RefreshArchives()
        {
            if (_refreshing)
                return;
            _refreshing=true;
            // A new worker is created for each refresh. Its completion event comes back on the UI
            // thread when the refresh was started from that thread.
            BackgroundWorker backGroundRefreshStats = new BackgroundWorker();
            backGroundRefreshStats.DoWork += backGroundRefreshStats_DoWork;
            backGroundRefreshStats.RunWorkerCompleted += backGroundRefreshStats_RunWorkerCompleted;
            backGroundRefreshStats.RunWorkerAsync();

        }
        void backGroundRefreshStats_DoWork(object sender, DoWorkEventArgs e)
        {
            // DoWork runs on a thread-pool thread, so disabling the buttons and showing the
            // loading panel have to go through Invoke.
            Invoke(new Action(SetRefreshingStats));
            // A fresh list is filled here while the grid still shows the old data source, until
            // UpdateRefreshingStats rebinds it.
            _archiveDbCnx = new List<DocumentLibrary.ArchiveDatabaseConnectionSettings>();
            foreach (var cnx in _fileAudit.ArchiveConnections)
            {
                // Each connection is checked in turn on the worker thread, so a refresh takes
                // longer the more archives there are.
                cnx.Check();
                _archiveDbCnx.Add(cnx);
            }
            // The checked list replaces the archive list, then both the section and the
            // configuration properties are saved.
            _fileAudit.ArchiveConnections = _archiveDbCnx;
            SaveConfig(_config);
            _config.SaveProperties();
            // This only runs if every step above succeeded. If any step throws, the completion
            // handler clears the loading state and shows the error.
            Invoke(new Action(UpdateRefreshingStats));
        }
        void backGroundRefreshStats_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            _refreshing = false;
            // On error the grid is rebound to whatever part of the list was built and the buttons
            // are re-enabled. This call runs directly because the handler is already on the UI
            // thread.
            if (e.Error != null)
            {
                UpdateRefreshingStats();
                DocumentLibrary.Global.DisplayException(this, e.Error);
            }
        }
        #endregion
    }
}
