namespace ObtaTia.FileAuditLibrary.ConfigurationSections {
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Data;
    using ObtaTia.FileAuditAPI.MonitorRules;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using ObtaTia.DocumentLibrary;
    using ObtaTia.FileAuditLibrary.DocumentForms;
    using ObtaTia.FileAuditAPI.ADServices;
    using NativeLibrary;
    public partial class DashboardLastAccessesSection : ConfigurationViewSection {
        /// <summary>
        /// Only the combo that raised the event is checked. The others keep their current error
        /// state.
        /// </summary>
        private void FilterCheckedCombo_EditValueChanged(object sender, EventArgs args) {
            CheckedComboBoxEdit editor = sender as CheckedComboBoxEdit;
            bool hasError = false;

            if(editor == checkedComboObjectType) {
                // An object-type selection of All or of None is marked as an error.
                hasError = ObjectTypeConverter.StringToObjectTypes((string)checkedComboObjectType.EditValue) == FileSystemObjectTypeFilter.All || ObjectTypeConverter.StringToObjectTypes((string)checkedComboObjectType.EditValue) == FileSystemObjectTypeFilter.None;
            }

            if(editor == checkedComboAccessType) {
                hasError = AccessTypeConverter.StringToAccessTypes((string)checkedComboAccessType.EditValue) == AccessTypeFilter.None;
            }

            if(editor == checkedComboAccess) {
                hasError = AccessStatusConverter.StringToAccessStatus((string)checkedComboAccess.EditValue) == AccessStatus.None;
            }

            FileAuditMetroHelper.BorderColorError(editor, hasError);
            UpdateApplyButtonState();
        }

        private void AccountCombo_SelectedIndexChanged(object sender, EventArgs args) {
            ComboBoxEdit combo = sender as ComboBoxEdit;

            // Index 0 opens the AD picker. The account combo picks users and records them in
            // signaturesDictionary; the other combo picks groups into eventsDictionary and shows
            // pictureErrorFilterGroup.
            if(combo.SelectedIndex == 0) {
                SelectAccount(combo == comboBoxEditAccount ? FileAccessViewerForm.SelectAccountEnum.User : FileAccessViewerForm.SelectAccountEnum.Group, combo, combo == comboBoxEditAccount ? signaturesDictionary : eventsDictionary, combo == comboBoxEditAccount ? null : pictureErrorFilterGroup);
            } else {
                FileAuditMetroHelper.BorderColorError(combo, false, combo == comboBoxEditAccount ? null : pictureErrorFilterGroup);
            }

            UpdateApplyButtonState();
        }

        private void ValidateDateRange() {
            // Dates are validated only when both modes are index 1. From must be strictly earlier,
            // so equal dates are an error.
            if(BeginMode.SelectedIndex == 1 && EndMode.SelectedIndex == 1) {
                if(dateTimeConfigFrom.DateTime >= dateTimeConfigTo.DateTime) {
                    // These colours show only while the Use* flags below are true, so they can
                    // stay set after the error clears.
                    dateTimeConfigFrom.BorderColor = Color.FromArgb(219, 66, 36);
                    dateTimeConfigTo.BorderColor = Color.FromArgb(219, 66, 36);
                    dateTimeConfigFrom.ForeColor = Color.FromArgb(219, 66, 36);
                    dateTimeConfigTo.ForeColor = Color.FromArgb(219, 66, 36);
                    dateRangeError = true;
                } else {
                    dateRangeError = false;
                }
            } else {
                dateRangeError = false;
            }

            // UpdateApplyButtonState reads dateTimeConfigFrom.UseBorderColor as the date error, so
            // it must be set before that call.
            dateTimeConfigFrom.UseBorderColor = dateRangeError;
            dateTimeConfigTo.UseBorderColor = dateRangeError;
            dateTimeConfigFrom.UseForeColor = dateRangeError;
            dateTimeConfigTo.UseForeColor = dateRangeError;
            UpdateApplyButtonState();
        }

        private void UpdateApplyButtonState() {
            // The button is enabled only when no filter is in error. A Simple border on the group
            // combo counts as an error.
            metroButtonValidate.Enabled = AccessStatusConverter.StringToAccessStatus((string)checkedComboAccess.EditValue) == AccessStatus.None || AccessTypeConverter.StringToAccessTypes((string)checkedComboAccessType.EditValue) == AccessTypeFilter.None || ObjectTypeConverter.StringToObjectTypes((string)checkedComboObjectType.EditValue) == FileSystemObjectTypeFilter.All || ObjectTypeConverter.StringToObjectTypes((string)checkedComboObjectType.EditValue) == FileSystemObjectTypeFilter.None || dateTimeConfigFrom.UseBorderColor || comboBoxEditFilterGroup.Properties.BorderStyle == BorderStyles.Simple ? false : true;
        }

        private void SelectAccount(FileAccessViewerForm.SelectAccountEnum accountType, ComboBoxEdit combo, SortedList<string, FileAuditLibrary.DocumentForms.StatValue> values, PictureEdit picture = null) {
            string accountName = string.Empty;

            switch(accountType) {
                case FileAccessViewerForm.SelectAccountEnum.User:
                    accountName = AdObjectPicker.SelectUser(Handle, FileAudit.ServerName, true);

                    break;
                case FileAccessViewerForm.SelectAccountEnum.Group:
                    accountName = AdObjectPicker.SelectGroup(Handle, FileAudit.ServerName, true);

                    break;
            }

            // Cancelling the picker clears the combo.
            if(string.IsNullOrEmpty(accountName)) {
                combo.EditValue = "";

                return;
            }

            ADServicesObjects adServices = FileAudit.GetADServices();
            var sid = NativeLibrary.SystemRoutines.GetAccountSid(accountName, adServices.DomainController);

            if(sid != null) {
                // This strips the domain prefix, e.g. "DOMAIN\name" becomes "name". With no
                // backslash, IndexOf gives -1 and the whole name is kept.
                string shortName = accountName.Substring(accountName.IndexOf("\\") + 1);
                combo.EditValue = shortName;

                // Keys are upper-case. A name already in the list is just selected. A new group
                // must pass IsValidGroup before it is kept; otherwise its border is marked as an
                // error.
                if(!values.ContainsKey(shortName.ToUpper())) {
                    if(accountType == FileAccessViewerForm.SelectAccountEnum.User || FileAudit.IsValidGroup(sid.ToString())) {
                        KeepValue(combo, values);
                        FileAuditMetroHelper.BorderColorError(combo, false, picture);
                    } else {
                        FileAuditMetroHelper.BorderColorError(combo, true, picture);
                    }
                } else {
                    combo.SelectedText = shortName;
                }
            }
        }

        /// <summary>
        /// Keys are the upper-cased text, so names differing only in case share one entry. The
        /// first use adds the item to the combo; later uses increment its count.
        /// </summary>
        public static void KeepValue(ComboBoxEdit comboBox, SortedList<string, FileAuditLibrary.DocumentForms.StatValue> sortedList) {
            if(string.IsNullOrEmpty(comboBox.Text))
                return;

            if(!sortedList.ContainsKey(comboBox.Text.ToUpper())) {
                sortedList[comboBox.Text.ToUpper()] = new FileAuditLibrary.DocumentForms.StatValue(comboBox.Text);
                comboBox.Properties.Items.Add(comboBox.Text);
            } else {
                sortedList[comboBox.Text.ToUpper()].Inc();
            }
        }

        private void RestoreFilterControls() {
            // The handlers are detached while values are restored, so programmatic edits do not
            // validate each combo mid-restore. They are reattached at the end.
            checkedComboAccess.EditValueChanged -= FilterCheckedCombo_EditValueChanged;
            checkedComboAccessType.EditValueChanged -= FilterCheckedCombo_EditValueChanged;
            checkedComboObjectType.EditValueChanged -= FilterCheckedCombo_EditValueChanged;
            BeginMode.SelectedIndex = lastFilterStartDateIndex;
            EndMode.SelectedIndex = lastFilterEndDateIndex;
            dateTimeConfigFrom.DateTime = lastFilterRevisionStartDate;
            dateTimeConfigTo.DateTime = lastFilterRevisionEndDate;
            // The end date is greyed when the end mode is index 0.
            dateTimeConfigTo.Grayed = EndMode.SelectedIndex == 0;
            checkedComboAccess.EditValue = lastFilterStatusSettings;
            checkedComboAccess.RefreshEditValue();
            checkedComboAccessType.EditValue = lastFilterAccessType;
            checkedComboAccessType.RefreshEditValue();
            checkedComboObjectType.EditValue = lastFilterObjectType;
            checkedComboObjectType.RefreshEditValue();
            comboBoxEditDomain.EditValue = lastFilterDomain;
            comboBoxEditFilterGroup.EditValue = lastFilterGroup;
            comboBoxEditAccount.EditValue = lastFilterUser;
            comboBoxEditClientIPAddress.EditValue = lastFilterUserDomain;
            comboBoxEditClientName.EditValue = lastFilterClientName;
            comboBoxEditLocalProcess.EditValue = lastFilterlocalProcess;
            checkedComboAccess.EditValueChanged += FilterCheckedCombo_EditValueChanged;
            checkedComboAccessType.EditValueChanged += FilterCheckedCombo_EditValueChanged;
            checkedComboObjectType.EditValueChanged += FilterCheckedCombo_EditValueChanged;
        }

        private void ResetFilterControls() {
            // The handlers are detached during the reset for the same reason as in
            // RestoreFilterControls.
            checkedComboAccess.EditValueChanged -= FilterCheckedCombo_EditValueChanged;
            checkedComboAccessType.EditValueChanged -= FilterCheckedCombo_EditValueChanged;
            checkedComboObjectType.EditValueChanged -= FilterCheckedCombo_EditValueChanged;
            BeginMode.SelectedIndex = savedFilterStartDateIndex;
            EndMode.SelectedIndex = savedFilterEndDateIndex;
            dateTimeConfigFrom.DateTime = savedFilterRevisionStartDate;
            dateTimeConfigTo.DateTime = savedFilterRevisionEndDate;
            checkedComboAccess.EditValue = savedFilterStatusSettings;
            checkedComboAccess.RefreshEditValue();
            checkedComboAccessType.EditValue = savedFilterAccessType;
            checkedComboAccessType.RefreshEditValue();
            checkedComboObjectType.EditValue = savedFilterObjectType;
            checkedComboObjectType.RefreshEditValue();
            comboBoxEditDomain.EditValue = savedFilterDomain;
            comboBoxEditFilterGroup.EditValue = savedFilterGroup;
            comboBoxEditAccount.EditValue = lastUserAccount;
            comboBoxEditClientIPAddress.EditValue = savedFilterUserDomain;
            comboBoxEditClientName.EditValue = savedFilterClientName;
            comboBoxEditLocalProcess.EditValue = savedFilterLocalProcess;
            checkedComboAccess.EditValueChanged += FilterCheckedCombo_EditValueChanged;
            checkedComboAccessType.EditValueChanged += FilterCheckedCombo_EditValueChanged;
            checkedComboObjectType.EditValueChanged += FilterCheckedCombo_EditValueChanged;
        }

        private void UpdateAccessEventFilter() {
            AccessEventFilter.BeginModeEx = (global::ObtaTia.DocumentConfigurations.DocumentConfigurations.BeginTimeMode)BeginMode.SelectedIndex;
            AccessEventFilter.FromDateTime = dateTimeConfigFrom.DateTime;
            AccessEventFilter.EndModeEx = (global::ObtaTia.DocumentConfigurations.DocumentConfigurations.EndTimeMode)EndMode.SelectedIndex;
            AccessEventFilter.ToDateTime = dateTimeConfigTo.DateTime;
            // The time-frame mode is always LastSpecifiedDays, whatever the begin and end modes
            // are.
            AccessEventFilter.TimeFrameMode = global::ObtaTia.DocumentConfigurations.DocumentConfigurations.TimeFrameSelectionMode.LastSpecifiedDays;
            AccessEventFilter.AccessTypes = AccessTypeConverter.StringToAccessTypes((string)checkedComboAccessType.EditValue);
            AccessEventFilter.AccessStatus = AccessStatusConverter.StringToAccessStatus((string)checkedComboAccess.EditValue);
            AccessEventFilter.ObjectType = ObjectTypeConverter.StringToObjectTypes((string)checkedComboObjectType.EditValue);
            // Free-text filters are trimmed, so a value of only spaces becomes an empty filter.
            AccessEventFilter.ClientIp = comboBoxEditClientIPAddress.Text.Trim();
            AccessEventFilter.ClientName = comboBoxEditClientName.Text.Trim();
            AccessEventFilter.ProcessName = comboBoxEditLocalProcess.Text.Trim();
            AccessEventFilter.DomainName = comboBoxEditDomain.Text.Trim();
            AccessEventFilter.GroupName = comboBoxEditFilterGroup.Text.Trim();
            AccessEventFilter.UserAccount = comboBoxEditAccount.Text.Trim();
        }

        private void GridView_ShowEventDetail(object sender, EventArgs args) {
            GridView view = sender as GridView;
            // The hit-test uses the current mouse position. A double-click outside a row does
            // nothing.
            GridHitInfo hitInfo = view.CalcHitInfo(view.GridControl.PointToClient(MousePosition));

            if(hitInfo.InRow || hitInfo.InRowCell) {
                DataRow row = view.GetDataRow(hitInfo.RowHandle);
                FileAuditMetroHelper.ShowFlyoutEventDetail(ParentForm, FileAudit, row);
            }
        }

        private void StartLoading() {
            // isDataLoaded marks a load in progress. It is set here and cleared on completion, so
            // a second call during a load is ignored.
            if(isDataLoaded)
                return;

            isDataLoaded = true;
            var worker = new BackgroundWorker();
            worker.DoWork += LoadWorker_DoWork;
            worker.RunWorkerCompleted += LoadWorker_RunWorkerCompleted;
            worker.RunWorkerAsync();
        }

        private void LoadWorker_DoWork(object sender, DoWorkEventArgs args) {
            // DoWork runs off the UI thread, so the loading indicator is marshalled through
            // Invoke. If LoadDataSource throws, HideLoading is skipped and the error arrives in
            // RunWorkerCompleted.
            Invoke(ShowLoading);
            WithFilter = true;
            LoadDataSource();
            Invoke(HideLoading);
        }

        private void LoadWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs args) {
            isDataLoaded = false;

            if(args.Error != null) {
                Global.DisplayException(this, args.Error);
            }
        }

        public void Invoke(Action action) {
            // The cast selects Control.Invoke(Delegate). Without it this overload would call
            // itself.
            Invoke((Delegate)action);
        }

        protected override void Dispose(bool disposing) {
            if(disposing && components != null) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
