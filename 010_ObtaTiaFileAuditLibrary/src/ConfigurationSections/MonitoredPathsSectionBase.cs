/*
 * Shows the audited paths in a grid and lets the user add, edit and delete them, always working on
 * _NewAuditedPathList, which LoadProperties binds as the grid's data source. Adding and editing go
 * through a flyout from FileAuditMetroHelper that returns AuditedPath objects, and any path whose
 * UniqueId is already listed is refused with a message. Deletion works either on the focused row
 * through the remove column or on every selected row through the Delete button. Each change in the
 * row count marks the section modified and calls UpdateButtonSave, which is empty here and virtual
 * for derived sections. The grid layout is restored from, and saved to, the current user's
 * registry under a key built from the control name.
 */
namespace ObtaTia.FileAuditLibrary.ConfigurationSections
{
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DocumentLibrary;
    using DocumentLibrary.ConfigurationControls;
    using DocumentLibrary.Controls;
    using DocumentLibrary.Forms;
    using FileAuditAPI;
    using FileAuditLibrary.Controls.FlyoutControls;
    using FileAuditLibrary.DocumentForms;
    using FileAuditLibrary.Properties;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;

    public partial class MonitoredPathsSectionBase : PropertySection, IStatusForm
    {
        #region Fields

        /// <summary>
        /// File audit service handed to the add/edit flyouts; its CloudProviders count decides
        /// whether cloud paths can be added.
        /// </summary>
        protected IFileAudit _FileAudit;
        /// <summary>
        /// Callback passed on unchanged to every add/edit flyout.
        /// </summary>
        private FileAuditCallBack fileAuditCallBack;

        public List<AuditedPath> _OldAuditedPathList;

        /// <summary>
        /// Working list bound to the grid; a BindingList, so Add, RemoveAt and index replacement
        /// show at once and raise RowCountChanged. It must be set before LoadProperties, which
        /// assigns it as the DataSource.
        /// </summary>
        public BindingList<AuditedPath> _NewAuditedPathList;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Builds the section with no file audit service and no callback.
        /// </summary>
        public MonitoredPathsSectionBase()
            : this(null, null)
        {
        }

        public MonitoredPathsSectionBase(IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack)
        {
            this.InitializeComponent();

            this._FileAudit = fileAudit;
            this.fileAuditCallBack = fileAuditCallBack;

            // Button, label and column captions come from localized resources and replace the
            // designer text.
            this.metroButtonAddPathWindows.Text = Resources.AddWindowsPath;
            this.metroButtonAddPathCloud.Text = Resources.AddCloudPath;
            this.metroButtonDeletePath.Text = Resources.Delete;
            this.metroButtonDeletePath.ToolTip = Resources.ToolTip_DeletePath;

            this.labelMonitiredPaths.Text = Resources.MonitoredPaths2;

            this.gridColumnServerName.Caption = Resources.Server;
            this.gridColumnLocalPath.Caption = Resources.LocalPath;
            this.gridColumnPathType.Caption = Resources.PathType;
        }

        #endregion Constructors

        #region Methods

        #region Override

        /// <summary>
        /// propertyObject is ignored. The saved layout is restored before the Layout handler is
        /// attached, and calling the SelectionChanged handler directly sets the initial enabled
        /// state of the Delete and Add cloud path buttons.
        /// </summary>
        public override void LoadProperties(object propertyObject)
        {
            this.customGridControlConfig.DataSource = this._NewAuditedPathList;
            this.LoadViewLayout(this.customGridViewConfig, this.Name);
            this.customGridViewConfig.Layout += new EventHandler(this.customGridViewConfig_Layout);
            this.customGridViewConfig_SelectionChanged(null, null);
            this.UpdateNbPathLabel();
        }

        /// <summary>
        /// Empty: the edited paths are kept only in _NewAuditedPathList.
        /// </summary>
        public override void ApplyProperties(object propertyObject)
        {
        }
        #endregion Override

        /// <summary>
        /// Update the label that shows the number of monitored path
        /// </summary>
        public void UpdateNbPathLabel()
        {
            // Uses the view's RowCount, so with three rows in the view the label reads "3".
            this.labelControlNbPaths.Text = this.customGridViewConfig.RowCount.ToString();
        }

        /// <summary>
        /// Remove a path
        /// </summary>
        private void RemovePath()
        {
            // After confirmation only the focused row is removed, even when several rows are
            // selected; the label is refreshed whether or not the user confirmed.
            if (MetroMessageBox.Show(Resources.RemovePaths,
                MetroMessageBoxButtons.YesNo,
                MetroMessageBoxIcon.Error) == DialogResult.Yes)
            {
                AuditedPath auditedPath = this.customGridViewConfig.GetFocusedRow() as AuditedPath;
                
                // Remove the AuditPath
                this._NewAuditedPathList.Remove(auditedPath);

                // The configuration has been modified
                this.IsModified = true;

                this.UpdateButtonSave();
            }
            this.UpdateNbPathLabel();
        }

        /// <summary>
        /// Edit a path
        /// </summary>
        private void EditPath()
        {
            // The flyout kind follows the server name: a cloud provider name opens the cloud
            // flyout, any other the Windows flyout, and oldPath is passed so the flyout starts
            // from it.
            AuditedPath oldPath = this.customGridViewConfig.GetFocusedRow() as AuditedPath;

            List<AuditedPath> newPath = null;
            if (FileAuditMetroHelper.ShowFlyoutAddPath((ParentForm), this._FileAudit, this.fileAuditCallBack, FileSystem.IsCloudProvider(oldPath.ServerName) ? FlyoutAudit.CloudMonitoredPath : FlyoutAudit.WindowsMonitoredPath, out newPath, oldPath) == DialogResult.OK)
            {
                // Only the first returned path is used. If its UniqueId differs from the old one
                // and is not yet listed, it replaces oldPath at the same index, so the row order
                // is kept; if it is already listed, a message is shown and the list is left as it
                // was.
                if (newPath[0].UniqueId != oldPath.UniqueId)
                {
                    if (this._NewAuditedPathList.Where(c => c.UniqueId == newPath[0].UniqueId).Count() == 0)
                    {
                        _NewAuditedPathList[_NewAuditedPathList.IndexOf(oldPath)] = newPath[0];
                    }
                    else
                        MetroMessageBox.Show("This path is already monitored.",
                            MetroMessageBoxButtons.OK,
                            MetroMessageBoxIcon.Error);
                }
                
                // The configuration has been modified
                this.IsModified = true;

                UpdateButtonSave();
            }
        }
        
        private void customGridViewConfig_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Delete needs at least one selected row; adding a cloud path needs at least one cloud
            // provider on the file audit service.
            this.metroButtonDeletePath.Enabled = this.customGridViewConfig.SelectedRowsCount > 0;
            this.metroButtonAddPathCloud.Enabled = (this._FileAudit.CloudProviders.Count > 0);
        }

        private void metroButtonDeletePath_Click(object sender, EventArgs e)
        {
            if (MetroMessageBox.Show(Resources.RemovePaths,
                                   MetroMessageBoxButtons.YesNo,
                                   MetroMessageBoxIcon.Error) == DialogResult.Yes)
            {
                // Selected view rows are mapped to list indexes, since sorting in the view can
                // make the two differ. The indexes are then sorted and removed from highest to
                // lowest, so each RemoveAt leaves the smaller indexes still to be removed valid.
                // Example: list indexes 1 and 3 are removed as 3, then 1; removing 1 first would
                // shift the item at 3 to 2.
                List<int> monitoredPathIndex = new List<int>(); 
                
                // array of selected index in gridview
                foreach (int index in customGridViewConfig.GetSelectedRows())
                {
                    // convert selected indexes of the gridview to indexes of the databound list
                    monitoredPathIndex.Add(customGridViewConfig.GetDataSourceRowIndex(index));
                }

                // need to sort the list 
                monitoredPathIndex.Sort();

                // delete from the last index to the first one 
                for (int i = monitoredPathIndex.Count() - 1; i >= 0; i--)
                {
                    // remove selected row
                    _NewAuditedPathList.RemoveAt(monitoredPathIndex[i]);
                }
            }

            // The modified flag is set by the RowCountChanged handler as rows go, not here.
            this.UpdateNbPathLabel();
        }

        private void metroButtonAddPathWindows_Click(object sender, EventArgs e)
        {
            AddPath(FlyoutAudit.WindowsMonitoredPath);
        }

        private void metroButtonAddPathCloud_Click(object sender, EventArgs e)
        {
            AddPath(FlyoutAudit.CloudMonitoredPath);
        }

        /// <summary>
        /// Add a monitor path(windows type or cloud type)
        /// </summary>
        /// <param name="pathType"></param>
        private void AddPath(FlyoutAudit pathType)
        {
            List<AuditedPath> auditPaths;

            // Each returned path is added unless its UniqueId is already in the list, with one
            // message per duplicate. A flyout returning three paths, two of them already listed,
            // adds one path and shows two messages.
            if (FileAuditMetroHelper.ShowFlyoutAddPath((ParentForm), this._FileAudit, this.fileAuditCallBack, pathType, out auditPaths) == DialogResult.OK)
            {
                foreach (AuditedPath auditPath in auditPaths)
                {
                    // Test if the path is not already monitored
                    if (this._NewAuditedPathList.Where(c => c.UniqueId == auditPath.UniqueId).Count() == 0)
                    {
                        // Add the AuditPath
                        this._NewAuditedPathList.Add(auditPath);
                    }
                    else
                        MetroMessageBox.Show("This path is already monitored.",
                            MetroMessageBoxButtons.OK,
                            MetroMessageBoxIcon.Error);

                }
            }
        }

        /// <summary>
        /// Show the image on empty cells in the last two columns
        /// </summary>
        private void customGridViewConfig_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // The two unbound columns hold fixed icons, image 0 for edit and image 1 for delete
            // from imageCollectionGridView; clicks on them are handled in RowCellClick.
            if (e.Column == this.gridColumnEdit2)
            {
                e.Value = imageCollectionGridView.Images[0];
            }
            if (e.Column == this.gridColumnRemove2)
            {
                e.Value = imageCollectionGridView.Images[1];
            }
        }

        /// <summary>
        /// Mark the configuration as modified when the number of rows changes
        /// </summary>
        public virtual void customGridViewConfig_RowCountChanged(object sender, EventArgs e)
        {
            // Sets the backing field directly. It is virtual, so derived sections can change what
            // a change in the row count does.
            this._IsModified = true;
            this.UpdateButtonSave();
        }

        /// <summary>
        /// Get the enum value to display it
        /// </summary>
        private void customGridViewConfig_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Null values keep their default text. Only values whose type is exactly NtfsAudit or
            // AuditedPathType get text from the static helpers; all others are left as they are.
            if (e.Value == null)
                return;

            if (e.Value.GetType() == typeof(NtfsAudit))
            {
                e.DisplayText = ConfiguredPath.NtfsAuditStatusToText((NtfsAudit)e.Value);
            }
            else if (e.Value.GetType() == typeof(AuditedPathType))
            {
                e.DisplayText = AuditedPath.PathTypeToText((AuditedPathType)e.Value);
            }
        }

        /// <summary>
        /// Set the Save button enabled
        /// </summary>
        public virtual void UpdateButtonSave()
        {
        }

        private void customGridViewConfig_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // Both actions work on the focused row, which EditPath and RemovePath read with
            // GetFocusedRow.
            if (e.Column == this.gridColumnEdit2)
            {
                EditPath();
            }
            if (e.Column == this.gridColumnRemove2)
            {
                RemovePath();
            }
        }

        private void customGridViewConfig_MouseMove(object sender, MouseEventArgs e)
        {
            // The hand cursor shows only over data cells of the edit and remove columns; a
            // RowHandle below zero is not a data row, so it gets the default cursor like
            // everything else.
            GridHitInfo hitInfo = (sender as CustomGridView).CalcHitInfo(new Point(e.X, e.Y));
            if (hitInfo.InRowCell)
            {
                if (hitInfo.Column == this.gridColumnRemove2 || hitInfo.Column == this.gridColumnEdit2)
                {
                    if (hitInfo.RowHandle >= 0)
                    {
                        this.customGridControlConfig.Cursor = System.Windows.Forms.Cursors.Hand;
                        return;
                    }
                }

            }
            this.customGridControlConfig.Cursor = System.Windows.Forms.Cursors.Default;
        }

        public void SaveViewLayout(CustomGridView customGridView, String controlName)
        {
            // Key layout is
            // HKEY_CURRENT_USER\Software\ObtaTia\<ApplicationName>\<GridViewLayoutsKey>\<controlName>.
            // Nothing is saved when this section's own Name is empty; controlName is not checked.
            if (this.Name != string.Empty)
                customGridView.SaveLayoutToRegistry(string.Format(@"HKEY_CURRENT_USER\Software\ObtaTia\{1}\{2}\{0}",
                                                    controlName,
                                                    DocumentLibrary.Global.ApplicationName,
                                                    DocumentLibrary.Global.GridViewLayoutsKey));
        }

        public void LoadViewLayout(CustomGridView customGridView, String controlName)
        {
            // Any exception from restoring is swallowed, leaving the designer layout in place.
            try
            {
                if (this.Name != string.Empty)
                    customGridView.RestoreLayoutFromRegistry(string.Format(@"HKEY_CURRENT_USER\Software\ObtaTia\{1}\{2}\{0}",
                                                         controlName,
                                                         DocumentLibrary.Global.ApplicationName,
                                                         DocumentLibrary.Global.GridViewLayoutsKey));
            }
            catch { }
        }

        private void customGridViewConfig_Layout(object sender, EventArgs e)
        {
            // Saves on every Layout event under this section's Name, the same key LoadProperties
            // restores from.
            SaveViewLayout(this.customGridViewConfig, this.Name);
        }

        #endregion Methods

        #region IStatusForm Members

        /// <summary>
        /// Required by IStatusForm; the status text is ignored.
        /// </summary>
        public void SetStatus(string status)
        {
        }
        #endregion IStatusForm Members
    }
}
