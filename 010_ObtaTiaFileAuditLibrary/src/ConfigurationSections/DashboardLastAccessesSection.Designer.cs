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
        private void FilterCheckedCombo_EditValueChanged(object sender, EventArgs args) {
            CheckedComboBoxEdit editor = sender as CheckedComboBoxEdit;
            bool hasError = false;

            if(editor == SVyfc97L2n) {
                hasError = ObjectTypeConverter.StringToObjectTypes((string)SVyfc97L2n.EditValue) == FileSystemObjectTypeFilter.All || ObjectTypeConverter.StringToObjectTypes((string)SVyfc97L2n.EditValue) == FileSystemObjectTypeFilter.Undefined;
            }

            if(editor == ptUfUGJVX5) {
                hasError = AccessTypeConverter.StringToAccessTypes((string)ptUfUGJVX5.EditValue) == AccessTypeFilter.Undefined;
            }

            if(editor == D6Wfe3S78K) {
                hasError = AccessStatusConverter.StringToAccessStatus((string)D6Wfe3S78K.EditValue) == AccessStatus.Undefined;
            }

            FileAuditMetroHelper.BorderColorError(editor, hasError);
            UpdateApplyButtonState();
        }

        private void AccountCombo_SelectedIndexChanged(object sender, EventArgs args) {
            ComboBoxEdit combo = sender as ComboBoxEdit;

            if(combo.SelectedIndex == 0) {
                SelectAccount(combo == etRfi2pEbl ? FileAccessViewerForm.SelectAccountEnum.User : FileAccessViewerForm.SelectAccountEnum.Group, combo, combo == etRfi2pEbl ? WYsB4GsA7a : Fb2Bsj4Wyr, combo == etRfi2pEbl ? null : qXJfHwmHJE);
            } else {
                FileAuditMetroHelper.BorderColorError(combo, false, combo == etRfi2pEbl ? null : qXJfHwmHJE);
            }

            UpdateApplyButtonState();
        }

        private void ValidateDateRange() {
            if(dGsf3dTPGf.SelectedIndex == 1 && kt8f1Y1NIq.SelectedIndex == 1) {
                if(iJ9fsbG8tm.DateTime >= ncmfIHNeD4.DateTime) {
                    iJ9fsbG8tm.BorderColor = Color.FromArgb(219, 66, 36);
                    ncmfIHNeD4.BorderColor = Color.FromArgb(219, 66, 36);
                    iJ9fsbG8tm.ForeColor = Color.FromArgb(219, 66, 36);
                    ncmfIHNeD4.ForeColor = Color.FromArgb(219, 66, 36);
                    euTB0cMAMQ = true;
                } else {
                    euTB0cMAMQ = false;
                }
            } else {
                euTB0cMAMQ = false;
            }

            iJ9fsbG8tm.UseBorderColor = euTB0cMAMQ;
            ncmfIHNeD4.UseBorderColor = euTB0cMAMQ;
            iJ9fsbG8tm.UseForeColor = euTB0cMAMQ;
            ncmfIHNeD4.UseForeColor = euTB0cMAMQ;
            UpdateApplyButtonState();
        }

        private void UpdateApplyButtonState() {
            ciF7RiQqmk.Enabled = AccessStatusConverter.StringToAccessStatus((string)D6Wfe3S78K.EditValue) == AccessStatus.Undefined || AccessTypeConverter.StringToAccessTypes((string)ptUfUGJVX5.EditValue) == AccessTypeFilter.Undefined || ObjectTypeConverter.StringToObjectTypes((string)SVyfc97L2n.EditValue) == FileSystemObjectTypeFilter.All || ObjectTypeConverter.StringToObjectTypes((string)SVyfc97L2n.EditValue) == FileSystemObjectTypeFilter.Undefined || iJ9fsbG8tm.UseBorderColor || s47fvSidQO.Properties.BorderStyle == BorderStyles.Simple ? false : true;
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

            if(string.IsNullOrEmpty(accountName)) {
                combo.EditValue = "";

                return;
            }

            ADServicesObjects adServices = FileAudit.GetADServices();
            var sid = NativeLibrary.SystemRoutines.GetAccountSid(accountName, adServices.DomainController);

            if(sid != null) {
                string shortName = accountName.Substring(accountName.IndexOf("\\") + 1);
                combo.EditValue = shortName;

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
            D6Wfe3S78K.EditValueChanged -= FilterCheckedCombo_EditValueChanged;
            ptUfUGJVX5.EditValueChanged -= FilterCheckedCombo_EditValueChanged;
            SVyfc97L2n.EditValueChanged -= FilterCheckedCombo_EditValueChanged;
            dGsf3dTPGf.SelectedIndex = YU4BJuhgAX;
            kt8f1Y1NIq.SelectedIndex = tqVBIO6tnM;
            iJ9fsbG8tm.DateTime = QePBTCaeH7;
            ncmfIHNeD4.DateTime = fSABckeecK;
            ncmfIHNeD4.Grayed = kt8f1Y1NIq.SelectedIndex == 0;
            D6Wfe3S78K.EditValue = B2pBbybTU2;
            D6Wfe3S78K.RefreshEditValue();
            ptUfUGJVX5.EditValue = JxBBRtOu0t;
            ptUfUGJVX5.RefreshEditValue();
            SVyfc97L2n.EditValue = LfGB2cQGdl;
            SVyfc97L2n.RefreshEditValue();
            I7kffM9HbS.EditValue = f15Be3Yker;
            s47fvSidQO.EditValue = mtRB35F4tw;
            etRfi2pEbl.EditValue = G7LBdLKfEH;
            fDjfBVrVum.EditValue = m7rBDE2ySe;
            CqJf7QJBhd.EditValue = CusBMGP9f1;
            xUHf83gqlc.EditValue = ucABNBP2Su;
            D6Wfe3S78K.EditValueChanged += FilterCheckedCombo_EditValueChanged;
            ptUfUGJVX5.EditValueChanged += FilterCheckedCombo_EditValueChanged;
            SVyfc97L2n.EditValueChanged += FilterCheckedCombo_EditValueChanged;
        }

        private void ResetFilterControls() {
            D6Wfe3S78K.EditValueChanged -= FilterCheckedCombo_EditValueChanged;
            ptUfUGJVX5.EditValueChanged -= FilterCheckedCombo_EditValueChanged;
            SVyfc97L2n.EditValueChanged -= FilterCheckedCombo_EditValueChanged;
            dGsf3dTPGf.SelectedIndex = ysmBnATFSL;
            kt8f1Y1NIq.SelectedIndex = hVpBF4x9FA;
            iJ9fsbG8tm.DateTime = zv0BGKEQWv;
            ncmfIHNeD4.DateTime = CWvBUXcKGI;
            D6Wfe3S78K.EditValue = uxeBodjy7k;
            D6Wfe3S78K.RefreshEditValue();
            ptUfUGJVX5.EditValue = bR4BxHsJtG;
            ptUfUGJVX5.RefreshEditValue();
            SVyfc97L2n.EditValue = stPB1nZyVa;
            SVyfc97L2n.RefreshEditValue();
            I7kffM9HbS.EditValue = r2PBBCiYSY;
            s47fvSidQO.EditValue = xCyBftaAtI;
            etRfi2pEbl.EditValue = pyTB7BHqSE;
            fDjfBVrVum.EditValue = V3kBvhncAx;
            CqJf7QJBhd.EditValue = vpMB8ZFBCl;
            xUHf83gqlc.EditValue = petBirAXtH;
            D6Wfe3S78K.EditValueChanged += FilterCheckedCombo_EditValueChanged;
            ptUfUGJVX5.EditValueChanged += FilterCheckedCombo_EditValueChanged;
            SVyfc97L2n.EditValueChanged += FilterCheckedCombo_EditValueChanged;
        }

        private void UpdateAccessEventFilter() {
            AccessEventFilter.BeginModeEx = (global::ObtaTia.DocumentConfigurations.DocumentConfigurations.BeginTimeMode)dGsf3dTPGf.SelectedIndex;
            AccessEventFilter.FromDateTime = iJ9fsbG8tm.DateTime;
            AccessEventFilter.EndModeEx = (global::ObtaTia.DocumentConfigurations.DocumentConfigurations.EndTimeMode)kt8f1Y1NIq.SelectedIndex;
            AccessEventFilter.ToDateTime = ncmfIHNeD4.DateTime;
            AccessEventFilter.TimeFrameMode = global::ObtaTia.DocumentConfigurations.DocumentConfigurations.TimeFrameSelectionMode.Last;
            AccessEventFilter.AccessTypes = AccessTypeConverter.StringToAccessTypes((string)ptUfUGJVX5.EditValue);
            AccessEventFilter.AccessStatus = AccessStatusConverter.StringToAccessStatus((string)D6Wfe3S78K.EditValue);
            AccessEventFilter.ObjectType = ObjectTypeConverter.StringToObjectTypes((string)SVyfc97L2n.EditValue);
            AccessEventFilter.ClientIp = fDjfBVrVum.Text.Trim();
            AccessEventFilter.ClientName = CqJf7QJBhd.Text.Trim();
            AccessEventFilter.ProcessName = xUHf83gqlc.Text.Trim();
            AccessEventFilter.DomainName = I7kffM9HbS.Text.Trim();
            AccessEventFilter.GroupName = s47fvSidQO.Text.Trim();
            AccessEventFilter.UserAccount = etRfi2pEbl.Text.Trim();
        }

        private void GridView_ShowEventDetail(object sender, EventArgs args) {
            GridView view = sender as GridView;
            GridHitInfo hitInfo = view.CalcHitInfo(view.GridControl.PointToClient(MousePosition));

            if(hitInfo.InRow || hitInfo.InRowCell) {
                DataRow row = view.GetDataRow(hitInfo.RowHandle);
                FileAuditMetroHelper.ShowFlyoutEventDetail(ParentForm, FileAudit, row);
            }
        }

        private void StartLoading() {
            if(M0LBztZd32)
                return;

            M0LBztZd32 = true;
            var worker = new BackgroundWorker();
            worker.DoWork += LoadWorker_DoWork;
            worker.RunWorkerCompleted += LoadWorker_RunWorkerCompleted;
            worker.RunWorkerAsync();
        }

        private void LoadWorker_DoWork(object sender, DoWorkEventArgs args) {
            Invoke(VLuBw3e3dZ);
            WithFilter = true;
            LoadDataSource();
            Invoke(hmFBHJTG95);
        }

        private void LoadWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs args) {
            M0LBztZd32 = false;

            if(args.Error != null) {
                Global.DisplayException(this, args.Error);
            }
        }

        public void Invoke(Action action) {
            Invoke((Delegate)action);
        }

        protected override void Dispose(bool disposing) {
            if(disposing && FXTf9IoH2J != null) {
                FXTf9IoH2J.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
