/*
 * Lets the user edit, test, save or delete one scheduled report inside a tabbed page. On Load,
 * InitializeControl finds the report object in a fixed order: from the viewer document named by
 * the static FromReportForm, then from the AutomaticReportsControl selection, and otherwise a new
 * event report. LoadScheduledReport then builds one configuration section per page definition and
 * loads the report into it. The TabState properties record whether each tab is unknown, unchanged
 * or modified, and each setter calls UpdateButton to work out the Save and Test enabled flags.
 * Saving pushes every section back into the shared report object and hands it to FileAudit.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using ObtaTia.Base;
using ObtaTia.Base.TaskScheduler;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.ConfigurationControls;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.DocumentLibrary.DocumentForms;
using ObtaTia.DocumentLibrary.Forms;
using ObtaTia.FileAccessLibrary;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.DocumentConfigurations;
using ObtaTia.FileAuditLibrary.ConfigurationSections.ScheduledReportSections;
using ObtaTia.FileAuditLibrary.DocumentForms;
using ObtaTia.FileAuditLibrary.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Pipes;
using System.Windows.Forms;

namespace ObtaTia.FileAuditLibrary.Controls
{
  public class AutomaticReportConfigurationControl : FileAuditConfigurationControl , ISupportDocumentActions
  {
    #region Local variables
    /// <summary>
    /// True when the report has not been stored yet. This covers a freshly created report and one
    /// handed over by a viewer form, and it decides whether Delete has anything to remove.
    /// </summary>
    private bool fNewItem;
    /// <summary>
    /// The report being edited, cast to ScheduledReportBase throughout. The schedule section can
    /// replace it through ApplyScheduleScan.
    /// </summary>
    private object fScheduledReportSelected;
    private DocumentConfigurations.ScheduledReportDocumentConfiguration fScheduledReportSections;
    /// <summary>
    /// Set from outside through ItemNameOk. While false, UpdateButton keeps Save disabled whatever
    /// the tab states are.
    /// </summary>
    private bool fItemNameOk = true;
    /// <summary>
    /// Main, Paths and Recipients states start at the enum default. SetNameConfiguration sets all
    /// five before the user can act.
    /// </summary>
    private FileAuditConfigurationControl.TabState fTabMainState;
    private FileAuditConfigurationControl.TabState fTabPathsState;
    private FileAuditConfigurationControl.TabState fTabRecipientsState;
    private FileAuditConfigurationControl.TabState fTabFileState = TabState.Current;
    private FileAuditConfigurationControl.TabState fTabScheduleState = TabState.Current;
    private bool fFromViewerForm;
    /// <summary>
    /// Static, so it is shared by every instance. It names the document that FindScheduledReport
    /// searches first for a report to edit.
    /// </summary>
    private static string sFromReportForm;
    private string fReportNameOriginal;
    /// <summary>
    /// Keyed by each page definition's InternalName. The indexer overwrites on a duplicate key, and
    /// saving walks the list in sorted key order, not tab order.
    /// </summary>
    public SortedList<string, ConfigurationSection> ConfigurationSections = new SortedList<string, ConfigurationSection>();
    #endregion Local variables




    #region · Public constructor ·
    public AutomaticReportConfigurationControl()
    {
      InitializeComponent();
      InitializeGlobals();
    }

    /// <summary>
    /// Hides all four designer buttons and the time tab. The enabled states that UpdateButton
    /// computes are still read later, for example btnSave.Enabled in SaveAndClose.
    /// </summary>
    public AutomaticReportConfigurationControl(IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack) 
      : base(fileAudit, fileAuditCallBack)
    {
      InitializeComponent();
      InitializeGlobals();

      btDelete.ButtonText = Resources.Delete;
      btDelete.ToolTipText = Resources.ToolTip_DeleteReport;
      btDelete.Visible = false;

      btnSave.ButtonText = Resources.Save;
      btnSave.ToolTipText = Resources.ToolTip_Save;
      btnSave.Visible = false;

      metroButtonTest.ButtonText = Resources.Test;
      metroButtonTest.ToolTipText = Resources.ToolTip_TestReport;
      metroButtonTest.Visible = false;

      btn_SaveFinal.ButtonText = Resources.Save;
      btn_SaveFinal.ToolTipText = Resources.ToolTip_Save;
      btn_SaveFinal.Visible = false;
      tabPageTime.PageVisible = false;
    }

		#endregion Public constructor
    #region · Global Methods ·
    /// <summary>
    /// InitializeGlobals
    /// </summary>
    private void InitializeGlobals()
    {
      // LicenseManager reports design time inside the forms designer, so the larger tab header
      // font is applied only at run time.
      if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
      {
        tabControlConfig.AppearancePage.Header.Font = new Font(AppearanceObject.DefaultFont.FontFamily, 12.0f);
      }
    }

    #endregion Global Methods

    #region · Public properties ·
    public object ScheduledReportSelected
    {
      get { return fScheduledReportSelected; }
      set { fScheduledReportSelected = value; }
    }
    public bool NewItem
    {
      get { return fNewItem; }
    }

    public bool ItemNameOk
    {
      get { return fItemNameOk; }
      set { fItemNameOk = value; }
    }

    /// <summary>
    /// Each TabState setter stores the value and then recomputes the buttons. Writing the backing
    /// field directly, as SetNameConfiguration does, skips that recalculation.
    /// </summary>
    public TabState TabMainState
    {
      get { return fTabMainState; }
      set
      {
        fTabMainState = value;
        UpdateButton();
      }
    }

    public TabState TabPathsState
    {
      get { return fTabPathsState; }
      set
      {
        fTabPathsState = value;
        UpdateButton();
      }
    }
    public TabState TabRecipientsState
    {
      get { return fTabRecipientsState; }
      set
      {
        fTabRecipientsState = value;
        UpdateButton();
      }
    }

    public TabState TabFileState
    {
      get { return fTabFileState; }
      set
      {
        fTabFileState = value;
        UpdateButton();
      }
    }
    public TabState TabScheduleState
    {
      get { return fTabScheduleState; }
      set
      {
        fTabScheduleState = value;
        UpdateButton();
      }
    }
    #endregion Public properties

    #region · Public methods ·

    /// <summary>
    /// UpdateButton
    /// </summary>
    public void UpdateButton()
    {
      // A new item can be saved once its report type's required tab is modified. For example, an
      // Events report needs Paths set to CurrentModified, while an Alerts report needs nothing
      // beyond a valid name. Test follows Save.
      if (NewItem)
      {
        btnSave.Enabled = (fItemNameOk && (GetReportType() == ReportType.Events && fTabPathsState == TabState.CurrentModified
          || ((GetReportType() == ReportType.Properties || GetReportType() == ReportType.Permissions)
          && fTabScheduleState == TabState.CurrentModified) || GetReportType() == ReportType.Alerts));

        metroButtonTest.Enabled = btnSave.Enabled;
      }
      else
      {
        // An existing item uses three levels: any required tab still Unknown blocks both buttons,
        // any modified tab enables both, and an unchanged report leaves only Test enabled.
        if (fItemNameOk)
        {
          // Paths counts as required only for Events, and Schedule only for Properties or
          // Permissions. Main and Recipients count for every type.
          if (fTabMainState == TabState.Unknown ||
              (GetReportType() == ReportType.Events && fTabPathsState == TabState.Unknown) ||
              fTabRecipientsState == TabState.Unknown ||
              ((GetReportType() == ReportType.Properties || GetReportType() == ReportType.Permissions) && fTabScheduleState == TabState.Unknown))
          {
            btnSave.Enabled = false;
            metroButtonTest.Enabled = btnSave.Enabled;
          }
          else if ((fTabMainState == TabState.CurrentModified || fTabPathsState == TabState.CurrentModified ||
               fTabRecipientsState == TabState.CurrentModified || fTabFileState == TabState.CurrentModified ||
               fTabScheduleState == TabState.CurrentModified))
          {
            btnSave.Enabled = true;
            metroButtonTest.Enabled = btnSave.Enabled;
          }
          else
          {
            btnSave.Enabled = false;
            metroButtonTest.Enabled = true;
          }
        }
        else
        {
          // Test keeps whatever state it had when the name became invalid.
          btnSave.Enabled = false;
        }
      }
    }
    #endregion Public methods

    /// <summary>
    /// Set by FindScheduledReport to true only when a viewer form handed over a non-null report.
    /// </summary>
    public bool _FromViewerForm
    {
      get
      {
        return this.fFromViewerForm;
      }

      set
      {
        this.fFromViewerForm = value;
      }
    }

    public static string FromReportForm
    {
      get
      {
        return sFromReportForm;
      }

      set
      {
        sFromReportForm = value;
      }
    }

    #region ·· Private methods ··
    /// <summary>
    /// FindScheduledReport
    /// </summary>
    private void FindScheduledReport()
    {
      Document activeDoc = null;
      // Looks for the source document only when a form name was set. With no name, activeDoc stays
      // null and the viewer branch is skipped.
      if (!string.IsNullOrWhiteSpace(sFromReportForm)) activeDoc = FileAuditMetroHelper.FindDocument(sFromReportForm);
      fFromViewerForm = false;
      // Each recognised control type hands over its pending report and then clears it on the
      // source control, so the same hand-off is not picked up twice.
      if (activeDoc != null && activeDoc.Control != null)
      {
        FileAccessViewerForm fileAccessViewerForm = activeDoc.Control as FileAccessViewerForm;
        PermissionAccessFormBase permissionAccessFormBase =
          activeDoc.Control as PermissionAccessFormBase;
        PermissionSnapshotConfigControl permissionSnapshotConfig =
          activeDoc.Control as PermissionSnapshotConfigControl;
        AlertAccessFormBase alertAccessFormBase =
          activeDoc.Control as AlertAccessFormBase;
        if (fileAccessViewerForm != null)
        {
          
          fScheduledReportSelected = fileAccessViewerForm.ScheduledReportSelected;
          fileAccessViewerForm.ScheduledReportSelected = null;
          fFromViewerForm = fScheduledReportSelected != null;

         
        }
        if (permissionAccessFormBase != null)
        {
          fScheduledReportSelected = permissionAccessFormBase.ScheduledReportSelected;
          permissionAccessFormBase.ScheduledReportSelected = null;
          fFromViewerForm = fScheduledReportSelected != null;
        }
        if (permissionSnapshotConfig != null)
        {
          fScheduledReportSelected = permissionSnapshotConfig.ScheduledReportSelected;
          permissionSnapshotConfig.ScheduledReportSelected = null;
          fFromViewerForm = fScheduledReportSelected != null;

          // The snapshot control also overwrites the shared form name with the report's own
          // internal type.
          sFromReportForm = ((ScheduledReportBase)ScheduledReportSelected).ReportInternalType;
        }
        if (alertAccessFormBase != null)
        {
          fScheduledReportSelected = alertAccessFormBase.ScheduledReportSelected;
          alertAccessFormBase.ScheduledReportSelected = null;
          fFromViewerForm = fScheduledReportSelected != null;
        }
      }
      // The list page's selection is used only when no viewer form supplied a report.
      activeDoc = FileAuditMetroHelper.FindDocument("AutomaticReportsControl");
      if (activeDoc.Control != null && !fFromViewerForm)
      {
        AutomaticReportsControl arc = activeDoc.Control as AutomaticReportsControl;
        fScheduledReportSelected = arc.ScheduledReportSelected;

      }

      // With nothing selected anywhere, a new event report is created and marked new. Delete is
      // disabled because nothing has been stored yet.
      if (fScheduledReportSelected == null)
      {
        ScheduledAccessEventReport ser = new ScheduledAccessEventReport();
        
        //DOM-IGNORE-BEGIN
        // A path of this host with no drive letter is no UNC path and names no server.
        string reportServer = PathEx.IsUnc(ser.FilePath) ? PathEx.GetServerFromUnc(ser.FilePath) : FileAudit.ServerName;
        if (reportServer != FileAudit.ServerName)
        {
          // string.Replace swaps every occurrence of the server text in the path, not only the
          // leading host part.
          ser.FilePath = ser.FilePath.Replace(reportServer, FileAudit.ServerName);
        }
        //DOM-IGNORE-END

        fScheduledReportSelected = ser;
        fNewItem = true;
        btDelete.Enabled = false;
      }
      else
      {
        // A report handed over by a viewer counts as new, so Delete stays off. One picked from the
        // list page is existing, so Delete is enabled.
        fNewItem = this._FromViewerForm;
        btDelete.Enabled = !_FromViewerForm;
      }
      btnSave.Enabled = false;
    }

    /// <summary>
    /// Finding must come first: LoadScheduledReport casts fScheduledReportSelected and would fail
    /// if it were still unset. Any failure is shown to the user instead of being thrown.
    /// </summary>
    public override void InitializeControl()
    {
      try
      {
        FindScheduledReport(); 
        LoadScheduledReport();
      }
      catch (Exception ex)
      {
        Global.DisplayException(ex);
      }
    }
    private void MetaDataShow_Load(object sender, EventArgs e)
    {
      // Without a FileAudit connection there is nothing to load, so the control stays empty.
      if (FileAudit == null)
      {
        return;
      }

      InitializeControl();
      
    }

    /// <summary>
    /// LoadScheduledReport
    /// </summary>
    private void LoadScheduledReport()
    {
      // The document configuration supplies the list of page definitions used below. Each
      // definition becomes a section tied to the same report object.
      fScheduledReportSections = new DocumentConfigurations.ScheduledReportDocumentConfiguration(FileAudit, _FileAuditCallBack, (ScheduledReportBase) fScheduledReportSelected,
        true);

      fReportNameOriginal = ((ScheduledReportBase) fScheduledReportSelected).Name;

      // create the sections
      foreach (ConfigurationPageDefinition cpd in fScheduledReportSections.ConfigurationPagesList)
      {
        // Sections are matched to fixed tab pages by the name of their page type. Any type not
        // listed leaves pageTab null.
        ConfigurationSections[cpd.InternalName] = DocumentForm.CreateConfigurationSection(cpd);
     
        XtraTabPage pageTab = null;
        switch (cpd.ConfigurationPageType.Name)
        {
          case "ScheduledReportMainSection":
            pageTab = tabPageMain;
            break;
          case "ScheduledReportMonitoredPathsSection":
            pageTab = tabPageMonitoredPaths;
            break;
          case "ScheduledReportEmailSection":
            pageTab = tabPageRecipients;
            break;
          case "ScheduledReportFileSection":
            pageTab = tabPageFile;
            break;
          case "ScheduledReportScheduleSection":
            pageTab = tabPageSchedule;
            break;
        }

        LoadPageControl(pageTab, ConfigurationSections[cpd.InternalName]);
      }

      // select the first section and make the current page tabpage
      SetNameConfiguration();

    }

    /// <summary>
    /// LoadPageControl
    /// </summary>
    /// <param name="tabPage"></param>
    /// <param name="formSection"></param>
    private void LoadPageControl(XtraTabPage tabPage, ConfigurationSection formSection)
    {
      // Clears the tab first so a reload does not stack a second section on top of the old one.
      tabPage.Controls.Clear();
      tabPage.Controls.Add(formSection);
      formSection.Dock = DockStyle.Fill;

      // File-system reports load their schedule through LoadScheduleScan. Every other section and
      // report pairing uses LoadProperties.
      if (tabPage == tabPageSchedule && (object)fScheduledReportSelected is ScheduledFileSystemReport) {
        ((ScheduledReportScheduleSection)formSection).LoadScheduleScan(fScheduledReportSelected);
      }
      else
      {
        formSection.LoadProperties(fScheduledReportSelected);
      }

      // Reset after loading, so filling the fields is not counted as a user change.
      formSection.IsModified = false;
    }

    /// <summary>
    /// GetReportType
    /// </summary>
    private ReportType GetReportType()
    {
      ReportList reportList = new ReportList();
      // An empty internal type is written back to the report as "FileAccessViewerForm" before
      // lookup. Calling this method therefore changes the report.
      if (string.IsNullOrWhiteSpace(((ScheduledReportBase)fScheduledReportSelected).ReportInternalType))
      {
        ((ScheduledReportBase)fScheduledReportSelected).ReportInternalType = "FileAccessViewerForm";
      }
      // A fresh ReportList is built on each call, and the entry whose ControlName matches the
      // report's internal type supplies the type.
      return reportList.Find(r => r.ControlName == ((ScheduledReportBase)fScheduledReportSelected).ReportInternalType).ReportType;
    }

    /// <summary>
    /// SetNameConfiguration
    /// </summary>
    private void SetNameConfiguration()
    {
      // Each state is CurrentModified for a viewer hand-off, Unknown for a blank new report, and
      // Current for an existing one. For example, a blank new Properties report gets Main Unknown,
      // Paths Current and Schedule Unknown.
      fTabMainState = NewItem ? (_FromViewerForm ? TabState.CurrentModified : TabState.Unknown) : TabState.Current;
      fTabPathsState = GetReportType() == ReportType.Events && NewItem
        ? (_FromViewerForm ? TabState.CurrentModified : TabState.Unknown)
        : TabState.Current;
      fTabRecipientsState = TabState.Current;
      fTabFileState = TabState.Current;
      fTabScheduleState = (GetReportType() == ReportType.Properties || GetReportType() == ReportType.Permissions) && NewItem
        ? (_FromViewerForm ? TabState.CurrentModified : TabState.Unknown)
        : TabState.Current;
      // The fields were set directly, so no UpdateButton ran. Save is forced off here, and Test
      // starts enabled only for existing items.
      tabControlConfig.SelectedTabPageIndex = 0;
      btnSave.Enabled = false;
      metroButtonTest.Enabled = !NewItem;
    }

    private void SaveAutomaticReportConfiguration(bool pTestReport)
    {
      // Every section writes its values into the same report object before anything is stored.
      foreach (KeyValuePair<string, ConfigurationSection> fs in ConfigurationSections)
      {
        // For file-system reports the schedule section uses ApplyScheduleScan, which takes the
        // report by ref.
        if ((object)fs.Value is ScheduledReportScheduleSection
            && (object)fScheduledReportSelected is ScheduledFileSystemReport) {
          ((ScheduledReportScheduleSection)fs.Value).ApplyScheduleScan(ref fScheduledReportSelected);
        }
        else {
          fs.Value.ApplyProperties(fScheduledReportSelected);
        }
      }
      // The report is stored before the email check below, so the warning does not undo the save.
      FileAudit.SetAnyScheduledReport((ScheduledReportBase)fScheduledReportSelected);
      OptionsConfig dct = null;
      // A failure reading the options is swallowed. dct then stays null and the email warning is
      // skipped.
      try
      {
        dct = FileAudit.Options;
      }
      catch (Exception)
      {
      }

      // The warning appears only when recipients exist but the SMTP server or sender address is
      // empty. Pressing OK opens the email settings.
      if (dct != null &&
          (string.IsNullOrEmpty(dct.SmtpServer) || string.IsNullOrEmpty(dct.From)) &&
          ((ScheduledReportBase)fScheduledReportSelected).Recipients.Count > 0)

      {
        DialogResult result = MetroMessageBox.Show(this, Resources.EmailSettingNotConfigure, MetroMessageBoxButtons.OK, MetroMessageBoxIcon.Warning);
        if (DialogResult.OK == result)
        {
          DisplaySettings("EmailSettings");
        }
        // After the warning the method returns without navigating, so the user stays on this page.
        return;
      }
      // A test run stays on this page. A normal save returns to the report list page.
      if (!pTestReport) FileAuditMetroHelper.ActivatePage("AutomaticReportsControl");
    }
    #region ·· Event handlers ··

    private void btnSave_Click(object sender, EventArgs e)
    {
      SaveAndClose();
    }

    /// <summary>
    /// SaveAndClose
    /// </summary>
    private void SaveAndClose()
    {
      // Sets the Schedule and Paths states through their setters first. Each setter reruns
      // UpdateButton, so btnSave.Enabled is current when it is checked below.
      string msgConfirm = "";
      if (GetReportType() == ReportType.Events)
      {
        // For Events reports, marking Schedule modified makes an existing report saveable unless a
        // required tab is still Unknown.
        TabScheduleState = TabState.CurrentModified;
        msgConfirm = Resources.SaveConfigurationReportEvents;
      }
      else
        if (GetReportType() == ReportType.Properties || GetReportType() == ReportType.Permissions)
      {
        // Properties and Permissions reports take their Schedule state from the schedule section.
        // This assumes a section with the key "Schedule" exists.
        TabPathsState = TabState.Current;
          TabScheduleState =((ScheduledReportScheduleSection) ConfigurationSections["Schedule"]).GetScheduleStateSave();
          msgConfirm = Resources.SaveConfigurationReportProperties;
      }
        else
        if (GetReportType() == ReportType.Alerts)
        {
          TabScheduleState = TabState.CurrentModified;
        msgConfirm = "alert message error";
        }

      // btnSave acts as the flag that allows saving. The parameterless path never tests the
      // report.
      if (btnSave.Enabled)
      {
        SaveAndClose(false);
      }
      else
      {
        // With nothing to save and every tab unchanged, the page simply returns to the list.
        // Otherwise the type's message explains what is missing.
        if (TabMainState == TabState.Current && TabPathsState == TabState.Current &&
            TabRecipientsState == TabState.Current && TabFileState == TabState.Current &&
            TabScheduleState == TabState.Current)
        {
          FileAuditMetroHelper.ActivatePage("AutomaticReportsControl");
        }
        else
        {
          MetroMessageBox.Show(msgConfirm, MetroMessageBoxButtons.OK, MetroMessageBoxIcon.Error);
        }
      }
    }

    /// <summary>
    /// The flag is passed on as the test flag, so false saves and then returns to the list page.
    /// </summary>
    private void SaveAndClose(bool doNotClose)
    {
      try
      {
        SaveAutomaticReportConfiguration(doNotClose);
      }
      catch (Exception ex)
      {
        Global.DisplayException(this, ex);
      }
    }

    private void metroTileButtonDelete_Click(object sender, EventArgs e)
    {
      RemoveScheduledReport();
    }

    /// <summary>
    /// RemoveScheduledReport
    /// </summary>
    private void RemoveScheduledReport()
    {
      DialogResult dr =
        MetroMessageBox.Show(
          this, Resources.RemoveScheduledReport + Environment.NewLine + ((ScheduledReportBase)fScheduledReportSelected).Name,
          MetroMessageBoxButtons.OKCancel, MetroMessageBoxIcon.Warning);
      if (DialogResult.OK == dr)
      {
        // A report that was never stored has nothing to remove. Confirming then only leaves the
        // page.
        if (!fNewItem) FileAudit.RemoveAnyScheduledReport((ScheduledReportBase)fScheduledReportSelected);
        FileAuditMetroHelper.ActivatePage("AutomaticReportsControl");
      }
    }
    #endregion Event handlers


    private void tabControlConfig_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
    {
      // Leaving the Recipients or Paths tab closes any popup container still open.
      if (e.PrevPage == tabPageRecipients || e.PrevPage == tabPageMonitoredPaths)
      {
        MetroHelper.ClosePopupControlContainer();
      }
      // Controls[0] is the section that LoadPageControl placed on the tab. It is told the current
      // report type each time the tab is shown.
      if (e.Page == tabPageSchedule)
      {
        ((e.Page.Controls[0]) as ScheduledReportScheduleSection).ChangeScheduledSystem(this.GetReportType());

      }
    }

    private void btnTest_Click(object sender, EventArgs e)
    {
      TestReport();
    }

    private void TestReport()
    {
      // Only Events and Alerts reports can be tested. Every other type gets an information message
      // and nothing is saved.
      if (GetReportType() != ReportType.Events && GetReportType() != ReportType.Alerts)
      {
        MetroMessageBox.Show(this, Resources.TestReportFileSystem, MetroMessageBoxButtons.OK, MetroMessageBoxIcon.Information);
        return;
      }
      try
      {
        // The test button's enabled state, kept by UpdateButton, doubles as the check that the
        // required fields are filled in.
        if (!metroButtonTest.Enabled)
        {
          MetroMessageBox.Show(this, String.Format("To make a test, please enter :{0}- the required filters(access status, access type and object type){0}- one or more monitored paths", Environment.NewLine), MetroMessageBoxButtons.OK, MetroMessageBoxIcon.Warning);
          return;
        }

        // The report is saved before its task starts. If the email warning appeared, that save
        // still returned normally, so the task is started anyway.
        SaveAutomaticReportConfiguration(true);
        btnSave.Enabled = false;
        MetroMessageBox.Show(this, Resources.ScheduledReportStartTask, MetroMessageBoxButtons.OK, MetroMessageBoxIcon.Information);
       
        FileAudit.StartTask(((ScheduledReportBase)fScheduledReportSelected).AutoScheduleName);
      }
      catch (Exception ex)
      {
        Global.DisplayException(this, ex);
      }
    }
    #endregion Private methods

    #region ISupportDocumentActions Members

    public void OnQueryDocumentActions(IDocumentActionsArgs args)
    {
      // Test and Save are always offered. Delete is available only while btDelete is enabled,
      // which follows the new or existing status.
      DelegateAction daTest = new DelegateAction(() => true, TestReport);
      daTest.Caption = Resources.Test;
      daTest.Type = ActionType.Context;
      daTest.Edge = ActionEdge.Right;
      daTest.Behavior = ActionBehavior.HideBarOnClick;
      daTest.Image = Resources.ActionButtonTest;
      daTest.Description = Resources.ToolTip_TestReport;

      DelegateAction daSave = new DelegateAction(() => true, SaveAndClose);
      daSave.Caption = Resources.Save;
      daSave.Type = ActionType.Context;
      daSave.Edge = ActionEdge.Right;
      daSave.Behavior = ActionBehavior.HideBarOnClick;
      daSave.Image = Resources.ActionButtonSave;
      daSave.Description = Resources.ToolTip_Save;

      DelegateAction daDelete = new DelegateAction(() => btDelete.Enabled, RemoveScheduledReport);
      daDelete.Caption = Resources.Delete;
      daDelete.Type = ActionType.Context;
      daDelete.Edge = ActionEdge.Right;
      daDelete.Behavior = ActionBehavior.HideBarOnClick;
      daDelete.Image = Resources.ActionButtonDelete;
      daDelete.Description = Resources.ToolTip_DeleteReport;

      args.View.ActiveContentContainer.ButtonInterval = 6;
      // Clearing first stops repeated queries from adding duplicate buttons. The indexes below
      // follow the add order: 0 Test, 1 Save, 2 Delete.
      args.View.ActiveContentContainer.Buttons.Clear();
      args.View.ActiveContentContainer.Buttons.AddAction(daTest);
      args.View.ActiveContentContainer.Buttons.AddAction(daSave);
      args.View.ActiveContentContainer.Buttons.AddAction(daDelete);
      args.View.ActiveContentContainer.Buttons[0].Properties.Appearance.ForeColor =
        ColorTranslator.FromHtml(ColorHelper.TextTertiary600);
      args.View.ActiveContentContainer.Buttons[0].Properties.Appearance.BackColor =
        ColorTranslator.FromHtml("#D0D3E5");
      args.View.ActiveContentContainer.Buttons[2].Properties.Appearance.ForeColor =
        ColorTranslator.FromHtml(ColorHelper.TextTertiary600);
      args.View.ActiveContentContainer.Buttons[2].Properties.Appearance.BackColor =
        ColorTranslator.FromHtml("#D0D3E5");
      args.View.ActiveContentContainer.Buttons[1].Properties.Appearance.ForeColor =
        ColorTranslator.FromHtml(ColorHelper.CandyGrapFizz600);
      args.View.ActiveContentContainer.Buttons[1].Properties.Appearance.BackColor =
        ColorTranslator.FromHtml(ColorHelper.CandyGrapFizz300);
    }
    #endregion

    #region Component Designer generated code

    private System.ComponentModel.IContainer components = null;
    private ObtaTia.DocumentLibrary.Controls.MetroButton btDelete;
    private ObtaTia.DocumentLibrary.Controls.MetroButton btnSave;
    private DevExpress.XtraTab.XtraTabControl tabControlConfig;
    private DevExpress.XtraTab.XtraTabPage tabPageMain;
    private DevExpress.XtraTab.XtraTabPage tabPageMonitoredPaths;
    private DevExpress.XtraTab.XtraTabPage tabPageRecipients;
    private DevExpress.XtraTab.XtraTabPage tabPageFile;
    private DevExpress.XtraTab.XtraTabPage tabPageTime;
    private DevExpress.XtraTab.XtraTabPage tabPageSchedule;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    private ObtaTia.DocumentLibrary.Controls.MetroButton metroButtonTest;
    private ObtaTia.DocumentLibrary.Controls.MetroButton btn_SaveFinal;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer setup. btn_SaveFinal triggers btnSave_Click, btDelete triggers the delete handler,
    /// the test button triggers btnTest_Click, and Load starts InitializeControl. btnSave has no
    /// click handler and serves only as an enabled flag.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutomaticReportConfigurationControl));
      this.btDelete = new ObtaTia.DocumentLibrary.Controls.MetroButton();
      this.btnSave = new ObtaTia.DocumentLibrary.Controls.MetroButton();
      this.tabControlConfig = new DevExpress.XtraTab.XtraTabControl();
      this.tabPageMain = new DevExpress.XtraTab.XtraTabPage();
      this.tabPageMonitoredPaths = new DevExpress.XtraTab.XtraTabPage();
      this.tabPageTime = new DevExpress.XtraTab.XtraTabPage();
      this.tabPageRecipients = new DevExpress.XtraTab.XtraTabPage();
      this.tabPageFile = new DevExpress.XtraTab.XtraTabPage();
      this.tabPageSchedule = new DevExpress.XtraTab.XtraTabPage();
      this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
      this.btn_SaveFinal = new ObtaTia.DocumentLibrary.Controls.MetroButton();
      this.metroButtonTest = new ObtaTia.DocumentLibrary.Controls.MetroButton();
      ((System.ComponentModel.ISupportInitialize)(this.imageCollection40)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tabControlConfig)).BeginInit();
      this.tabControlConfig.SuspendLayout();
      this.flowLayoutPanel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // imageCollection40
      // 
      this.imageCollection40.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection40.ImageStream")));
      this.imageCollection40.Images.SetKeyName(0, "Validate.png");
      this.imageCollection40.Images.SetKeyName(1, "Cancel.png");
      this.imageCollection40.Images.SetKeyName(2, "Remove.png");
      this.imageCollection40.Images.SetKeyName(3, "Check2.png");
      this.imageCollection40.Images.SetKeyName(4, "Add.png");
      this.imageCollection40.Images.SetKeyName(5, "Save_disabled.png");
      this.imageCollection40.Images.SetKeyName(6, "Save2.png");
      // 
      // btDelete
      // 
      resources.ApplyResources(this.btDelete, "metroButtonDelete");
      this.btDelete.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("metroButtonDelete.Appearance.Font")));
      this.btDelete.Appearance.Options.UseFont = true;
      this.btDelete.ButtonBackColor = System.Drawing.Color.FromArgb(235, 236, 239);
      this.btDelete.ButtonText = "Delete";
      this.btDelete.ColorDisabled = System.Drawing.Color.Empty;
      this.btDelete.ColorHover = System.Drawing.Color.FromArgb(123, 171, 19);
      this.btDelete.ColorNormal = System.Drawing.Color.FromArgb(48, 53, 56);
      this.btDelete.ColorPressed = System.Drawing.Color.Empty;
      this.btDelete.ImageDisabled = null;
      this.btDelete.ImageHover = global::ObtaTia.FileAuditLibrary.Properties.Resources.Buttons_DeleteHover;
      this.btDelete.ImageNormal = global::ObtaTia.FileAuditLibrary.Properties.Resources.Buttons_DeleteNormal;
      this.btDelete.ImagePressed = global::ObtaTia.FileAuditLibrary.Properties.Resources.Buttons_DeletePressed;
      this.btDelete.Name = "metroButtonDelete";
      this.btDelete.ShowText = true;
      this.btDelete.ShowToolTip = true;
      this.btDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.btDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btDelete.ToolTipText = null;
      this.btDelete.MetroButtonClick += new System.EventHandler(this.metroTileButtonDelete_Click);
      // 
      // btnSave
      // 
      resources.ApplyResources(this.btnSave, "metroButtonSave");
      this.btnSave.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("metroButtonSave.Appearance.Font")));
      this.btnSave.Appearance.Options.UseFont = true;
      this.btnSave.ButtonBackColor = System.Drawing.Color.FromArgb(235, 236, 239);
      this.btnSave.ButtonText = "Save";
      this.btnSave.ColorDisabled = System.Drawing.Color.Empty;
      this.btnSave.ColorHover = System.Drawing.Color.FromArgb(123, 171, 19);
      this.btnSave.ColorNormal = System.Drawing.Color.FromArgb(48, 53, 56);
      this.btnSave.ColorPressed = System.Drawing.Color.Empty;
      this.btnSave.ImageDisabled = null;
      this.btnSave.ImageHover = global::ObtaTia.FileAuditLibrary.Properties.Resources.Buttons_ValidateHover;
      this.btnSave.ImageNormal = global::ObtaTia.FileAuditLibrary.Properties.Resources.Buttons_ValidateNormal;
      this.btnSave.ImagePressed = global::ObtaTia.FileAuditLibrary.Properties.Resources.Buttons_ValidatePressed;
      this.btnSave.Name = "metroButtonSave";
      this.btnSave.ShowText = true;
      this.btnSave.ShowToolTip = true;
      this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btnSave.ToolTipText = null;
      // 
      // tabControlConfig
      // 
      resources.ApplyResources(this.tabControlConfig, "tabControlConfig");
      this.tabControlConfig.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("tabControlConfig.Appearance.BackColor")));
      this.tabControlConfig.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("tabControlConfig.Appearance.BorderColor")));
      this.tabControlConfig.Appearance.Options.UseBackColor = true;
      this.tabControlConfig.Appearance.Options.UseBorderColor = true;
      this.tabControlConfig.AppearancePage.PageClient.BackColor = ((System.Drawing.Color)(resources.GetObject("tabControlConfig.AppearancePage.PageClient.BackColor")));
      this.tabControlConfig.AppearancePage.PageClient.BorderColor = ((System.Drawing.Color)(resources.GetObject("tabControlConfig.AppearancePage.PageClient.BorderColor")));
      this.tabControlConfig.AppearancePage.PageClient.Options.UseBackColor = true;
      this.tabControlConfig.AppearancePage.PageClient.Options.UseBorderColor = true;
      this.tabControlConfig.Name = "tabControlConfig";
      this.tabControlConfig.SelectedTabPage = this.tabPageMain;
      this.tabControlConfig.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageMain,
            this.tabPageMonitoredPaths,
            this.tabPageTime,
            this.tabPageRecipients,
            this.tabPageFile,
            this.tabPageSchedule});
      this.tabControlConfig.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControlConfig_SelectedPageChanged);
      // 
      // tabPageMain
      // 
      this.tabPageMain.Appearance.PageClient.BackColor = ((System.Drawing.Color)(resources.GetObject("tabPageMain.Appearance.PageClient.BackColor")));
      this.tabPageMain.Appearance.PageClient.BorderColor = ((System.Drawing.Color)(resources.GetObject("tabPageMain.Appearance.PageClient.BorderColor")));
      this.tabPageMain.Appearance.PageClient.Options.UseBackColor = true;
      this.tabPageMain.Appearance.PageClient.Options.UseBorderColor = true;
      resources.ApplyResources(this.tabPageMain, "tabPageMain");
      this.tabPageMain.Name = "tabPageMain";
      // 
      // tabPageMonitoredPaths
      // 
      this.tabPageMonitoredPaths.Name = "tabPageMonitiredPaths";
      resources.ApplyResources(this.tabPageMonitoredPaths, "tabPageMonitiredPaths");
      // 
      // tabPageTime
      // 
      this.tabPageTime.Name = "tabPageTime";
      resources.ApplyResources(this.tabPageTime, "tabPageTime");
      // 
      // tabPageRecipients
      // 
      this.tabPageRecipients.Name = "tabPageRecipients";
      resources.ApplyResources(this.tabPageRecipients, "tabPageRecipients");
      // 
      // tabPageFile
      // 
      this.tabPageFile.Name = "tabPageFile";
      resources.ApplyResources(this.tabPageFile, "tabPageFile");
      // 
      // tabPageSchedule
      // 
      this.tabPageSchedule.Name = "tabPageSchedule";
      resources.ApplyResources(this.tabPageSchedule, "tabPageSchedule");
      // 
      // flowLayoutPanel1
      // 
      resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
      this.flowLayoutPanel1.Controls.Add(this.btDelete);
      this.flowLayoutPanel1.Controls.Add(this.btn_SaveFinal);
      this.flowLayoutPanel1.Controls.Add(this.metroButtonTest);
      this.flowLayoutPanel1.Controls.Add(this.btnSave);
      this.flowLayoutPanel1.Name = "flowLayoutPanel1";
      // 
      // btn_SaveFinal
      // 
      resources.ApplyResources(this.btn_SaveFinal, "metroButtonSaveFinal");
      this.btn_SaveFinal.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("metroButtonSaveFinal.Appearance.Font")));
      this.btn_SaveFinal.Appearance.Options.UseFont = true;
      this.btn_SaveFinal.ButtonBackColor = System.Drawing.Color.FromArgb(235, 236, 239);
      this.btn_SaveFinal.ButtonText = "Save";
      this.btn_SaveFinal.ColorDisabled = System.Drawing.Color.Empty;
      this.btn_SaveFinal.ColorHover = System.Drawing.Color.FromArgb(123, 171, 19);
      this.btn_SaveFinal.ColorNormal = System.Drawing.Color.FromArgb(48, 53, 56);
      this.btn_SaveFinal.ColorPressed = System.Drawing.Color.Empty;
      this.btn_SaveFinal.ImageDisabled = null;
      this.btn_SaveFinal.ImageHover = global::ObtaTia.FileAuditLibrary.Properties.Resources.Buttons_ValidateHover;
      this.btn_SaveFinal.ImageNormal = global::ObtaTia.FileAuditLibrary.Properties.Resources.Buttons_ValidateNormal;
      this.btn_SaveFinal.ImagePressed = global::ObtaTia.FileAuditLibrary.Properties.Resources.Buttons_ValidatePressed;
      this.btn_SaveFinal.Name = "metroButtonSaveFinal";
      this.btn_SaveFinal.ShowText = true;
      this.btn_SaveFinal.ShowToolTip = true;
      this.btn_SaveFinal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.btn_SaveFinal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btn_SaveFinal.ToolTipText = "Save changes";
      this.btn_SaveFinal.MetroButtonClick += new System.EventHandler(this.btnSave_Click);
      // 
      // metroButtonTest
      // 
      resources.ApplyResources(this.metroButtonTest, "metroButtonTest");
      this.metroButtonTest.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("metroButtonTest.Appearance.Font")));
      this.metroButtonTest.Appearance.Options.UseFont = true;
      this.metroButtonTest.ButtonBackColor = System.Drawing.Color.FromArgb(235, 236, 239);
      this.metroButtonTest.ButtonText = "Test";
      this.metroButtonTest.ColorDisabled = System.Drawing.Color.Empty;
      this.metroButtonTest.ColorHover = System.Drawing.Color.FromArgb(123, 171, 19);
      this.metroButtonTest.ColorNormal = System.Drawing.Color.FromArgb(48, 53, 56);
      this.metroButtonTest.ColorPressed = System.Drawing.Color.Empty;
      this.metroButtonTest.ImageDisabled = null;
      this.metroButtonTest.ImageHover = global::ObtaTia.FileAuditLibrary.Properties.Resources.Buttons_Test_Hover;
      this.metroButtonTest.ImageNormal = global::ObtaTia.FileAuditLibrary.Properties.Resources.Buttons_Test_Normal;
      this.metroButtonTest.ImagePressed = global::ObtaTia.FileAuditLibrary.Properties.Resources.Buttons_Test_Pressed;
      this.metroButtonTest.Name = "metroButtonTest";
      this.metroButtonTest.ShowText = true;
      this.metroButtonTest.ShowToolTip = true;
      this.metroButtonTest.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.metroButtonTest.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.metroButtonTest.ToolTipText = null;
      this.metroButtonTest.MetroButtonClick += new System.EventHandler(this.btnTest_Click);
      // 
      // AutomaticReportConfigurationControl
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
      this.Controls.Add(this.tabControlConfig);
      this.Controls.Add(this.flowLayoutPanel1);
      this.Name = "AutomaticReportConfigurationControl";
      resources.ApplyResources(this, "$this");
      this.Load += new System.EventHandler(this.MetaDataShow_Load);
      ((System.ComponentModel.ISupportInitialize)(this.imageCollection40)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tabControlConfig)).EndInit();
      this.tabControlConfig.ResumeLayout(false);
      this.flowLayoutPanel1.ResumeLayout(false);
      this.flowLayoutPanel1.PerformLayout();
      this.ResumeLayout(false);
    }

    #endregion
  }
}
