/*
 * Runs the metro UI's navigation and dialogs through static methods. Documents are looked up by
 * control name in Global.MetroUIViewBase. A document is initialised when its control is a
 * FileAuditConfigurationControl, then its page, or the document itself when no page holds it, gets
 * its captions and is activated. Each flyout method builds a detail or editor control and shows it
 * modally with FlyoutDialog, using the border appearance from GetPropertiesFlyout. After the
 * dialog closes, it copies the control's result properties into out parameters. BorderColorError
 * switches an editor's error border and an optional error picture.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Customization;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraEditors.Controls;
using ObtaTia.DocumentLibrary;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.MonitorRules;
using ObtaTia.FileAuditLibrary.Controls;
using DevExpress.XtraEditors;
using ObtaTia.FileAuditLibrary.Controls.FlyoutControls;
using ObtaTia.FileAuditLibrary.DocumentConfigurations;


namespace ObtaTia.FileAuditLibrary
{
    public partial class FileAuditMetroHelper
    {
        /// <summary>
        /// ShowFlyoutServerDetail reports this value, read from the server control's ServerDetail
        /// property; None is the first member and so the type's default value.
        /// </summary>
        public enum ServerDetailEnum
        {
            None,
            RevokeServerLicenseDb,
            RevokeServerLicenseDbPath,
            DisableObjectAccessAudit,
            EnableObjectAccessAudit
        }


        /// <summary>
        /// Returns false when no document has that control name or its control has not been
        /// created; otherwise the Document overload decides the result.
        /// </summary>
        public static bool InitializeDocument(string documentControlName)
        {
            Document document = FindDocument(documentControlName);
            if (document == null || document.Control == null) return false;
            return InitializeDocument(document);
        }

        public static bool InitializeDocument(Document document)
        {
            // The cast gives null for a control of any other type; such a control still counts as
            // initialised and returns true without any call.
            FileAuditConfigurationControl configurationControl = document.Control as FileAuditConfigurationControl;
            if (document.Control == null) return false;
            if (configurationControl != null) configurationControl.InitializeControl();

            return true;
        }

        /// <summary>
        /// Scans the view's documents in order and returns the first whose ControlName equals the
        /// argument exactly (ordinal, case-sensitive); null means no match.
        /// </summary>
        public static Document FindDocument(string documentControlName)
        {
            foreach (Document document in Global.MetroUIViewBase.Documents)
                if (document.ControlName.Equals(documentControlName)) return document;
            return null;
        }

        /// <summary>
        /// These overloads all lead to the four-argument version. An omitted caption becomes "" and
        /// an omitted subtitle becomes null, both of which SetPageCaptions treats as "keep
        /// current"; initDocument defaults to true.
        /// </summary>
        public static void ActivatePage(string documentControlName) { ActivatePage(documentControlName, true); }
        public static void ActivatePage(string documentControlName, string pageCaption) { ActivatePage(documentControlName, pageCaption, true); }
        public static void ActivatePage(string documentControlName, string pageCaption, bool initDocument) { ActivatePage(documentControlName, pageCaption, null, initDocument); }
        public static void ActivatePage(string documentControlName, string pageCaption, string pageSubtitle) { ActivatePage(documentControlName, pageCaption, pageSubtitle, true); }
        public static void ActivatePage(string documentControlName, bool initDocument) { ActivatePage(documentControlName, "", null, initDocument); }

        /// <summary>
        /// Does nothing when the name matches no document; initialisation runs before the captions
        /// are set and the page is activated.
        /// </summary>
        public static void ActivatePage(string documentControlName, string pageCaption, string pageSubtitle, bool initDocument)
        {
            Document documentControl = FindDocument(documentControlName);
            if (documentControl != null)
            {
                // The result is ignored, so a document whose control is null still gets its
                // captions and is activated.
                if (initDocument) InitializeDocument(documentControl);
                SetPageCaptions(documentControl, pageCaption, pageSubtitle);
            }
        }

        /// <summary>
        /// Shows the page that holds the document, with the given caption and subtitle when they are
        /// set (an empty caption or a null subtitle keeps the page's own); a document in no page shows the caption as its own.
        /// </summary>
        private static void SetPageCaptions(Document document, string pageCaption, string pageSubtitle)
        {
            // Pages are matched to the document by reference; when several pages hold it, the
            // first in ContentContainers wins.
            Page page = Global.MetroUIViewBase.ContentContainers.OfType<Page>().FirstOrDefault(p => p.Document == document);
            if (page == null)
            {
                if (!string.IsNullOrEmpty(pageCaption)) document.Caption = pageCaption;
                // Without a page, the document itself is activated and the subtitle is not used.
                Global.MetroUIViewBase.Controller.Activate(document);
                return;
            }
            if (!string.IsNullOrEmpty(pageCaption)) page.Caption = pageCaption;
            // A null subtitle leaves the current one, but an empty string clears it, unlike the
            // caption, where empty also means keep.
            if (pageSubtitle != null) page.Subtitle = pageSubtitle;
            Global.MetroUIViewBase.Controller.Activate(page);
        }

        /// <summary>
        /// Activates the tile containers
        /// </summary>
        public static void ActivateHub()
        {
            //Find the containers that hold the tiles and activate them
            for (int i = 0; i < Global.MetroUIViewBase.ContentContainers.Count; i++)
                if (Global.MetroUIViewBase.ContentContainers[i] is TileContainer)
                    Global.MetroUIViewBase.Controller.Activate((IContentContainer)Global.MetroUIViewBase.ContentContainers[i]);
        }

        #region Methods FLYOUT

        /// <summary>
        /// Creates a new FlyoutProperties on each call, so each dialog gets its own instance; only
        /// the border colour is set, from the ColorHelper.Victoria HTML colour string.
        /// </summary>
        private static FlyoutProperties GetPropertiesFlyout()
        {
            FlyoutProperties props = new FlyoutProperties();
            props.Appearance.BorderColor = ColorTranslator.FromHtml(ColorHelper.Victoria);
            return props;
        }

        /// <summary>
        /// Detail views only: the DialogResult is dropped, so callers cannot tell how the dialog
        /// was closed.
        /// </summary>
        public static void ShowFlyoutEventDetail(Form owner, IFileAudit fileAudit, System.Data.DataRow row)
        {
            EventDetailControl eventDetailControl = new EventDetailControl(fileAudit, row);
            FlyoutDialog.Show(owner, eventDetailControl, GetPropertiesFlyout());
        }

        public static void ShowFlyoutAlertDetail(Form owner, IFileAudit fileAudit, System.Data.DataRow row)
        {
            AlertDetailControl alertdDetailControl = new AlertDetailControl(fileAudit, row);
            FlyoutDialog.Show(owner, alertdDetailControl, GetPropertiesFlyout());
        }

        /// <summary>
        /// The out values are read from the control after Show returns, so they are set whatever
        /// the DialogResult; a cancelled dialog still yields the control's current ServerDetail and
        /// UpdateServerView.
        /// </summary>
        public static DialogResult ShowFlyoutServerDetail(Form owner, IFileAudit fileAudit, string servername, bool isConfigured, out ServerDetailEnum serverDetail, out bool UpdateView)
        {
            ServerDetailControl serverDetailControl = new ServerDetailControl(fileAudit, servername, isConfigured);
            FlyoutAction flyoutAction = new FlyoutAction();
            DialogResult result = FlyoutDialog.Show(owner, serverDetailControl, GetPropertiesFlyout());

            serverDetail = serverDetailControl.ServerDetail;
            UpdateView = serverDetailControl.UpdateServerView;
            return result;
        }

        /// <summary>
        /// The shortest overload discards the path list; the middle one passes a null pathEdit to
        /// the full version.
        /// </summary>
        public static DialogResult ShowFlyoutAddPath(Form owner, IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack, FlyoutAudit flyoutAudit)
        {
            return ShowFlyoutAddPath(owner, fileAudit, fileAuditCallBack, flyoutAudit, out _);
        }

        public static DialogResult ShowFlyoutAddPath(Form owner, IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack, FlyoutAudit flyoutAudit, out System.Collections.Generic.List<AuditedPath> auditedPathList)
        {
            return ShowFlyoutAddPath(owner, fileAudit, fileAuditCallBack, flyoutAudit, out auditedPathList, null);
        }

        public static DialogResult ShowFlyoutAddPath(Form owner, IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack, FlyoutAudit flyoutAudit, out System.Collections.Generic.List<AuditedPath> auditedPathList, AuditedPath pathEdit)
        {
            AddPathControl addPathControl = new AddPathControl(fileAudit, fileAuditCallBack, flyoutAudit, pathEdit);
            // AuditedPathList is read only after the modal dialog has closed, so it holds what the
            // user entered.
            var a = FlyoutDialog.Show(owner, addPathControl, GetPropertiesFlyout());
            auditedPathList = addPathControl.AuditedPathList;
            return a;
        }

        /// <summary>
        /// A ref argument cannot be stored, so the control can replace the caller's config variable
        /// only while its constructor runs; later changes reach the caller only through the object
        /// itself.
        /// </summary>
        public static DialogResult ShowFlyoutLicenseKey(Form owner, IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack, ref FileAuditPropertiesConfig fileAuditPropertiesConfig)
        {
            LicenseKeyControl licenseKeyControl = new LicenseKeyControl(fileAudit, fileAuditCallBack, ref fileAuditPropertiesConfig);
            FlyoutAction flyoutAction = new FlyoutAction();
            return FlyoutDialog.Show(owner, licenseKeyControl, GetPropertiesFlyout());
        }

        public static DialogResult ShowFlyoutProviderDetail(Form owner, IFileAudit fileAudit, CloudProvider cloudProvider)
        {
            ProviderDetailControl providerDetailControl = new ProviderDetailControl(fileAudit, cloudProvider);
            FlyoutAction flyoutAction = new FlyoutAction();
            return FlyoutDialog.Show(owner, providerDetailControl, GetPropertiesFlyout());
        }

        /// <summary>
        /// Forwards with editProcess null and discards isDelete; monitorRule moves from an optional
        /// last parameter here to the fourth position in the full overload.
        /// </summary>
        public static DialogResult ShowFlyoutExecutionDetail(Form owner, IFileAudit fileAudit, out TriggeredProcess newOrEditProcess,
        System.Collections.Generic.List<TriggeredProcess> allProcessesList, TriggeredProcess templateProcess = null, MonitorRule monitorRule = null)
        {
            return ShowFlyoutExecutionDetail(owner, fileAudit, out newOrEditProcess, monitorRule, null, out _, allProcessesList, templateProcess);
        }

        public static DialogResult ShowFlyoutExecutionDetail(Form owner, IFileAudit fileAudit, out TriggeredProcess newOrEditProcess, MonitorRule monitorRule, TriggeredProcess editProcess, out bool isDelete,
            System.Collections.Generic.List<TriggeredProcess> allProcessesList, TriggeredProcess templateProcess = null)
        {
            ExecutableDetailControl executableDetailControl = new ExecutableDetailControl(fileAudit, editProcess, monitorRule, allProcessesList, templateProcess);
            // The control is made 36 pixels wider than the owner form and keeps its own height;
            // for example, a 1000-pixel form gives a 1036-pixel control.
            executableDetailControl.Size = new Size(owner.Width + 36, executableDetailControl.Size.Height);
            DialogResult result = FlyoutDialog.Show(owner, executableDetailControl, GetPropertiesFlyout());
            // Both results are read from the control after the dialog closes, whatever button
            // ended it.
            newOrEditProcess = executableDetailControl.NewOrEditProcess;
            isDelete = executableDetailControl.IsDelete;
            return result;
        }

        /// <summary>
        /// Same ref rule as for the license config: the caller's variable can only be replaced
        /// during the control's constructor.
        /// </summary>
        public static DialogResult ShowFlyoutFilters(Form owner, IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack, ref AccessFilters filters)
        {
            FiltersControl filtersControl = new FiltersControl(fileAudit, fileAuditCallBack, ref filters);
            FlyoutAction flyoutAction = new FlyoutAction();
            return FlyoutDialog.Show(owner, filtersControl, GetPropertiesFlyout());
        }

        /// <summary>
        /// Passes the existing scheduled scan with withGenerate fixed at true and returns only the
        /// selected report.
        /// </summary>
        public static DialogResult ShowFlyoutSnapshot(Form owner, IFileAudit fileAudit, ScheduledScan scheduledScan, out object scheduledReportSelected)
        {
            AddSnapshotControl addSnapshotControl = new AddSnapshotControl(fileAudit, scheduledScan, true);
            DialogResult result = FlyoutDialog.Show(owner, addSnapshotControl, GetPropertiesFlyout());
            scheduledReportSelected = addSnapshotControl.ScheduledReportSelected;
            return result;
        }

        /// <summary>
        /// Passes no scheduled scan and reads every scan option back from the control once the
        /// dialog has closed.
        /// </summary>
        public static DialogResult ShowFlyoutSnapshot(Form owner, IFileAudit fileAudit, out bool scanFolders, out bool scanFiles, out bool scanPermissions, out bool isScheduledScan, out object scheduledReportSelected)
        {
            AddSnapshotControl addSnapshotControl = new AddSnapshotControl(fileAudit, null, true);
            DialogResult result = FlyoutDialog.Show(owner, addSnapshotControl, GetPropertiesFlyout());
            scanFiles = addSnapshotControl.ScanFiles;
            scanFolders = addSnapshotControl.ScanFolders;
            scanPermissions = addSnapshotControl.ScanPermissions;
            isScheduledScan = addSnapshotControl.IsScheduledScan;
            scheduledReportSelected = addSnapshotControl.ScheduledReportSelected;
            return result;
        }

        /// <summary>
        /// Returns only the DialogResult; withGenerate is handed to the control unchanged.
        /// </summary>
        public static DialogResult ShowFlyoutSnapshot(Form owner, IFileAudit fileAudit, bool withGenerate)
        {
            AddSnapshotControl addSnapshotControl = new AddSnapshotControl(fileAudit, null, withGenerate);
            return FlyoutDialog.Show(owner, addSnapshotControl, GetPropertiesFlyout());
        }

        /// <summary>
        /// The filter overloads below share the ref rule: the filters variable can be replaced only
        /// in the control's constructor.
        /// </summary>
        public static DialogResult ShowFlyoutFiltersFileSystem(Form owner, IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack, ref PropertiesFilters filters)
        {
            FiltersFileSystemControl filtersControl = new FiltersFileSystemControl(fileAudit, fileAuditCallBack, ref filters);
            return FlyoutDialog.Show(owner, filtersControl, GetPropertiesFlyout());
        }

        public static DialogResult ShowFlyoutFiltersPermissions(Form owner, IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack, ref PermissionFilters filters)
        {
            FiltersPermissionsControl filtersControl = new FiltersPermissionsControl(fileAudit, fileAuditCallBack, ref filters);
            return FlyoutDialog.Show(owner, filtersControl, GetPropertiesFlyout());
        }

        public static DialogResult ShowFlyoutFiltersAlert(Form owner, IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack, ref AlertFilters filters)
        {
            FiltersAlertControl filtersControl = new FiltersAlertControl(fileAudit, fileAuditCallBack, ref filters);
            return FlyoutDialog.Show(owner, filtersControl, GetPropertiesFlyout());
        }
        #endregion

        /// <summary>
        /// An error sets a simple border in RGB(215, 87, 52) with UseBorderColor on. Clearing the
        /// error only restores the Default border style; the colour and UseBorderColor stay as they
        /// were.
        /// </summary>
        public static void BorderColorError(BaseEdit baseEdit, bool error, PictureEdit pictureError = null)
        {
            if (error)
            {
                baseEdit.Properties.BorderStyle = BorderStyles.Simple;
                baseEdit.Properties.Appearance.BorderColor = Color.FromArgb(215, 87, 52);
                baseEdit.Properties.Appearance.Options.UseBorderColor = true;
            }
            else
            {
                baseEdit.Properties.BorderStyle = BorderStyles.Default;
            }

            if (pictureError != null)
            {
                // The error picture is shown exactly while error is true.
                pictureError.Visible = error;
            }
        }
    }
}
