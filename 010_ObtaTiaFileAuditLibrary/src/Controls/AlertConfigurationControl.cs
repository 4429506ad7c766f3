/*
 * Edits one monitor rule (an alert) through tabbed configuration sections. On Load or
 * InitializeControl, FindMonitorRule chooses the rule: the one selected in the alert rules
 * document, a new empty rule, or a new rule prefilled with an audited path passed through static
 * state. LoadConfigurationSections then builds one section per page definition, puts it on the
 * matching tab and loads the rule into it. Setting any tab state property calls UpdateButton,
 * which decides whether saving is allowed. The document actions in the hosting view route to the
 * same save and delete paths.
 */
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraTab;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.ConfigurationControls;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.MonitorRules;
using ObtaTia.FileAuditLibrary.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace ObtaTia.FileAuditLibrary.Controls
{
	public class AlertConfigurationControl : FileAuditConfigurationControl, ISupportDocumentActions
	{
		#region Private Fields
		private bool _bIsNew = false;
		private bool _FrequencyMonitor = false;
		private MonitorRule _MonitorRuleSelected;
		private DocumentConfigurations.MonitorRuleDocumentConfiguration _monitorRuleDocument;
		private bool _itemNameOk;
		private TabState _tabMainState;
		private TabState _tabPathsState;
		private TabState _tabRecipientsState;
		private TabState _tabHoursState;
		private TabState _tabExecutionState;
		private bool _fromConfiguredAddPathControl;
		/// <summary>
		/// Static, so the value is shared by every instance; ResetTabStates clears it after one
		/// load so it applies to a single opening.
		/// </summary>
		private static bool _fromEventDetailControl;
		private string _originalName;
		#endregion

		public SortedList<string, ConfigurationSection> ConfigurationSections;

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraTab.XtraTabControl tabControlConfig;
		private DevExpress.XtraTab.XtraTabPage tabPageMain;
		private DevExpress.XtraTab.XtraTabPage tabPageMonitiredPaths;
		private DevExpress.XtraTab.XtraTabPage tabPageRecipients;
		private DevExpress.XtraTab.XtraTabPage tabPageMailMessage;
		private DocumentLibrary.Controls.MetroButton metroButtonSave;
		private DocumentLibrary.Controls.MetroButton metroButtonDelete;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private DevExpress.XtraTab.XtraTabPage tabPageHours;
		private DocumentLibrary.Controls.MetroButton metroButtonSaveFinal;
		private DevExpress.XtraTab.XtraTabPage tabPageExecution;

		public AlertConfigurationControl()
		{
			// Only the hours and execution tab states are preset here; the other three keep their
			// field defaults until ResetTabStates assigns all five.
			ItemNameOk = true;
			_tabHoursState = TabState.Current;
			_tabExecutionState = TabState.Current;

			ConfigurationSections = new SortedList<string, ConfigurationSection>();
			InitializeComponent();
			customInitializeComponent();
		}

		public AlertConfigurationControl(IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack) : base(fileAudit, fileAuditCallBack)
		{
			ItemNameOk = true;
			_tabHoursState = TabState.Current;
			_tabExecutionState = TabState.Current;

			ConfigurationSections = new SortedList<string, ConfigurationSection>();
			InitializeComponent();
			customInitializeComponent();

			metroButtonDelete.ButtonText = Resources.Delete;
			metroButtonDelete.ToolTipText = Resources.ToolTip_DeleteAlert;
			// The three buttons stay hidden, but their Enabled flags still carry state:
			// SaveButtonFinal reads metroButtonSave.Enabled and DeleteCanExecute reads
			// metroButtonDelete.Enabled.
			metroButtonDelete.Visible = false;

			metroButtonSaveFinal.ButtonText = Resources.Save;
			metroButtonSaveFinal.ToolTipText = Resources.ToolTip_Save;
			metroButtonSaveFinal.Visible = false;

			metroButtonSave.ButtonText = Resources.Save;
			metroButtonSave.ToolTipText = Resources.ToolTip_Save;
			metroButtonSave.Visible = false;

			tabPageExecution.Text = Resources.Execution;
			tabPageMailMessage.PageVisible = false;
		}

		/// <summary>
		/// The larger tab header font is applied only at run time, not in the designer.
		/// </summary>
		private void customInitializeComponent()
		{
			if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
			{
				tabControlConfig.AppearancePage.Header.Font = new System.Drawing.Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 12F);
			}
		}
	 
		public bool NewItem
		{
			get
			{
				return _bIsNew;
			}		
		}

		public bool ItemNameOk {
			get
			{
				return _itemNameOk;
			}
			set
			{
				_itemNameOk = value;
			}
		}

		public TabState TabMainState {
			get
			{
				return _tabMainState;
			}
			set
			{
				_tabMainState = value;
				UpdateButton();
			}
		}

		public TabState TabPathsState {
			get
			{
				return _tabPathsState;
			}
			set
			{
				_tabPathsState = value;
				UpdateButton();
			}
		}

		public TabState TabRecipientsState {
			get
			{
				return _tabRecipientsState;
			}
			set
			{
				_tabRecipientsState = value;
				UpdateButton();
			}
		}

		public TabState TabHoursState {
			get
			{
				return _tabHoursState;
			}
			set
			{
				_tabHoursState = value;
				UpdateButton();
			}
		}

		public TabState TabExecutionState {
			get
			{
				return _tabExecutionState;
			}
			set
			{
				_tabExecutionState = value;
				UpdateButton();
			}
		}

		/// <summary>
		/// For a new rule, saving needs a valid name and both the paths and recipients tabs in
		/// CurrentModified; the main, hours and execution tabs are ignored. For an existing rule,
		/// saving needs a valid name and none of main, paths or recipients NotLoaded, plus at least
		/// one of the five tabs CurrentModified. For example, an existing rule with only the hours
		/// tab edited enables save.
		/// </summary>
		public void UpdateButton()
		{
			if (NewItem)
			{
				metroButtonSave.Enabled = ItemNameOk && TabPathsState == TabState.CurrentModified && TabRecipientsState == TabState.CurrentModified;
			}
			else
			{
				if (ItemNameOk)
				{
					if (TabMainState == TabState.NotLoaded || TabPathsState == TabState.NotLoaded || TabRecipientsState == TabState.NotLoaded)
					{
						metroButtonSave.Enabled = false;
					}
					else
					{
						if (TabMainState == TabState.CurrentModified || TabPathsState == TabState.CurrentModified || TabRecipientsState == TabState.CurrentModified || TabHoursState == TabState.CurrentModified || TabExecutionState == TabState.CurrentModified)
						{
							metroButtonSave.Enabled = true;
						}
						else
						{
							metroButtonSave.Enabled = false;
						}
					}
				}
				else
				{
					metroButtonSave.Enabled = false;
				}
			}
		}

		public bool FromConfiguredAddPathControl
		{
			get
			{
				return _fromConfiguredAddPathControl;
			}
			set
			{
				_fromConfiguredAddPathControl = value;
			}
		}

		public static bool FromEventDetailControl
		{
			get
			{
				return _fromEventDetailControl;
			}
			set
			{
				_fromEventDetailControl = value;
			}
		}

		#region BaseConfigurationControl Members

		private void AlertConfigurationControl_Load(object sender, EventArgs e)
		{
			try
			{
				// With no FileAudit the control loads nothing and stays empty.
				if (base.FileAudit == null) return;

				FindMonitorRule();
				LoadConfigurationSections();
			}
			catch(Exception ex)
			{
				Global.DisplayException(ex);
			}
		}

		/// <summary>
		/// Sets _MonitorRuleSelected, _FrequencyMonitor and _bIsNew, and must run before
		/// LoadConfigurationSections, which reads all three.
		/// </summary>
		private void FindMonitorRule() 
		{
			AlertRulesControl control = FileAuditMetroHelper.FindDocument("AlertRulesControl").Control as AlertRulesControl;
			if (control != null)
			{
				_FrequencyMonitor = control.IsNewFrequencyMonitorRule;
				_MonitorRuleSelected = control.MonitorRuleSelected;
			}

			// Reset on each call so a flag from an earlier opening does not carry over.
			FromConfiguredAddPathControl = false;

			AuditedPath  auditedPath = null;
			if (FromEventDetailControl)
			{ 
				if (ConfiguredAddPathsControl.CurrentAuditedPath != null) {
					auditedPath = ConfiguredAddPathsControl.CurrentAuditedPath;
					// The shared audited path is consumed and cleared, so a later opening does not
					// pick it up again.
					ConfiguredAddPathsControl.CurrentAuditedPath = null;
					_FrequencyMonitor = ConfiguredAddPathsControl.IsFrequencyMonitorRule;
				}
		 
				if (!FromEventDetailControl)
				{
					FromConfiguredAddPathControl = true;
				}
			 
			}

			// An audited path from the add-path flow forces a new rule even when a rule was
			// selected in the list.
			if (auditedPath!=null) {
				_MonitorRuleSelected = null;
			}

			// With neither a rules document nor the event-detail flow, the rule, _bIsNew and the
			// button states are left as they were.
			if (control == null && !FromEventDetailControl) return;

			if (_MonitorRuleSelected == null)
			{
				// The rule type follows the frequency flag, taken from the rules document or from
				// the add-path control.
				if (_FrequencyMonitor)
				{
					_MonitorRuleSelected = new FrequencyMonitorRule();
				}
				else
				{
					_MonitorRuleSelected = new MonitorRule();
				}

				//call from add path control so set path and monitor rule path values to the audited path just found
				if (auditedPath!=null) {
					((RealTimeAccessEventFilter)_MonitorRuleSelected).Name = $"{Resources.AlertOn} {System.IO.Path.GetFileNameWithoutExtension(auditedPath.LocalPath)}";
					// The name was just built from the AlertOn text and the file name without its
					// extension; for example, a local path ending in report.xlsx gives the AlertOn
					// text followed by "report".
					_MonitorRuleSelected.AddPath(auditedPath);
				}

				// _bIsNew makes UpdateButton and ResetTabStates apply the new-rule rules, and
				// makes save and delete skip the server rename and delete calls.
				_bIsNew = true;

				metroButtonDelete.Enabled = false;
			}
			else
			{
				_bIsNew = false;
				metroButtonDelete.Enabled = true;
			}
			metroButtonSave.Enabled = false;
		}

		public override void InitializeControl()
		{
			FindMonitorRule();
			LoadConfigurationSections();
		}

		private void LoadConfigurationSections()
		{
			_monitorRuleDocument = new DocumentConfigurations.MonitorRuleDocumentConfiguration(base.FileAudit, _FileAuditCallBack, _MonitorRuleSelected, true);
			// The name is captured before any editing so SaveButton can tell whether the user
			// renamed the rule.
			_originalName = ((RealTimeAccessEventFilter)_MonitorRuleSelected).Name;

			foreach (ConfigurationPageDefinition page in _monitorRuleDocument.ConfigurationPagesList)
			{
				// The indexer replaces any section already stored under the same InternalName, so
				// a reload does not add duplicates.
				ConfigurationSections[page.InternalName] = DocumentLibrary.DocumentForms.DocumentForm.CreateConfigurationSection(page);

				XtraTabPage tabPage = null;
				// Tabs are chosen by the class name of the page type.
				switch (page.ConfigurationPageType.Name)
				{
					case "MonitorRuleMainSection":
						tabPage = tabPageMain;
						break;
					case "MonitoredPathsSection":
						tabPage = tabPageMonitiredPaths;
						break;
					case "HoursSection":
						tabPage = tabPageHours;
						break;
					case "MonitorEmailSection":
						tabPage = tabPageRecipients;
						break;
					case "MonitorExecutionSection":
						tabPage = tabPageExecution;
						break;
				}
				LoadSection(tabPage, ConfigurationSections[page.InternalName]);
			}

			ResetTabStates();
		}

		private void LoadSection(XtraTabPage tabPage, ConfigurationSection section)
		{
			tabPage.Controls.Clear();
			tabPage.Controls.Add(section);
			section.Dock = DockStyle.Fill;
			section.LoadProperties(_MonitorRuleSelected);
			// Cleared after loading so that filling the section from the rule does not count as a
			// user edit.
			section.IsModified = false;
		}

		/// <summary>
		/// Writes the fields directly rather than the properties, so UpdateButton is not called
		/// five times; save is disabled at the end instead. Paths state: a new rule from the
		/// add-path or event-detail flow is CurrentModified because a path is already set, any
		/// other new rule is NotLoaded, and an existing rule is Current.
		/// </summary>
		private void ResetTabStates()
		{
			_tabMainState = TabState.Current;
			_tabPathsState = (NewItem ? (FromConfiguredAddPathControl || FromEventDetailControl ? TabState.CurrentModified : TabState.NotLoaded) : TabState.Current);
			_tabRecipientsState = (NewItem ? TabState.NotLoaded : TabState.Current);
			_tabHoursState = TabState.Current;
			_tabExecutionState = TabState.Current;

			FromEventDetailControl = false;

			tabControlConfig.SelectedTabPageIndex = 0;

			metroButtonSave.Enabled = false;
		}

		#endregion
	 
		private void metroButtonSave_MetroButtonClick(object sender, EventArgs e)
		{
			SaveButton();
		}

		/// <summary>
		/// Every section writes its values into the rule before anything is sent. A rename is sent
		/// before SetMonitorRule so the stored rule is saved under its new name.
		/// </summary>
		private void SaveButton()
		{
			try
			{
				foreach (KeyValuePair<string, ConfigurationSection> item in ConfigurationSections)
				{
					item.Value.ApplyProperties(_MonitorRuleSelected);
				}

				if (!_bIsNew && _originalName != ((RealTimeAccessEventFilter)_MonitorRuleSelected).Name)
				{
					base.FileAudit.RenameMonitorRule(_originalName, ((RealTimeAccessEventFilter)_MonitorRuleSelected).Name);
				}

				//Save
				base.FileAudit.SetMonitorRule(_MonitorRuleSelected);

				if (base.TestRight(FileAuditRights.MonitorConfigurator))
				{
					// The rule is already stored at this point. A user with MonitorConfigurator
					// rights and no SMTP server or sender configured gets a warning, is sent to
					// the email settings, and does not return to the rules page.
					if ((string.IsNullOrEmpty(base.FileAudit.Options.SmtpServer)) || (string.IsNullOrEmpty(base.FileAudit.Options.From)))
					{
						System.Windows.Forms.DialogResult answer = DocumentLibrary.Forms.MetroMessageBox.Show(Resources.EmailSettingNotConfigure, DocumentLibrary.Forms.MetroMessageBoxButtons.OK, DocumentLibrary.Forms.MetroMessageBoxIcon.Warning);
						if (System.Windows.Forms.DialogResult.OK == answer)
						{
							FileAuditConfigurationControl.DisplaySettings("EmailSettings");
						}
						return;
					}
				}

				FileAuditMetroHelper.ActivatePage("AlertRulesControl");
			}
			catch (Exception ex)
			{
				Global.DisplayException(this, ex);
			}
		}

		private void metroButtonSaveFinal_MetroButtonClick(object sender, EventArgs e)
		{
			SaveButtonFinal();
		}

		/// <summary>
		/// When save is disabled and all five tabs are still Current, nothing was changed and the
		/// view just returns to the rules page. Any other state, such as a new rule whose
		/// recipients tab is NotLoaded, shows a message instead.
		/// </summary>
		private void SaveButtonFinal()
		{
			if (metroButtonSave.Enabled)
			{
				SaveButton();
			}
			else
			{
				if (TabMainState == TabState.Current && TabPathsState == TabState.Current && TabRecipientsState == TabState.Current && TabHoursState == TabState.Current && TabExecutionState == TabState.Current)
				{ 
					FileAuditMetroHelper.ActivatePage("AlertRulesControl");

				} else {
					DocumentLibrary.Forms.MetroMessageBox.Show(Resources.SaveConfigurationAlert, DocumentLibrary.Forms.MetroMessageBoxButtons.OK, DocumentLibrary.Forms.MetroMessageBoxIcon.Information);
				}

			}
		}

		private void metroButtonDelete_MetroButtonClick(object sender, EventArgs e)
		{
			DeleteButton();
		}

		private void DeleteButton()
		{
			try
			{
				System.Windows.Forms.DialogResult answer = DocumentLibrary.Forms.MetroMessageBox.Show(Resources.RemoveAlert + Environment.NewLine + ((RealTimeAccessEventFilter)_MonitorRuleSelected).Name, DocumentLibrary.Forms.MetroMessageBoxButtons.OKCancel, DocumentLibrary.Forms.MetroMessageBoxIcon.Warning);
				if (System.Windows.Forms.DialogResult.OK == answer)
				{
					// A new rule was never stored, so cancelling it only navigates back.
					if (!_bIsNew)
					{
						base.FileAudit.DeleteMonitorRule(((RealTimeAccessEventFilter)_MonitorRuleSelected).Name);
					}
					FileAuditMetroHelper.ActivatePage("AlertRulesControl");
				}
			}
			catch (Exception ex)
			{
				Global.DisplayException(this, ex);
			}
		}

		private void tabControlConfig_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
		{
			// Leaving the recipients or paths tab closes any popup container those sections may
			// have open.
			if (e.PrevPage == tabPageRecipients || e.PrevPage == tabPageMonitiredPaths)
			{
				MetroHelper.ClosePopupControlContainer();
			}
		}

		#region ISupportDocumentActions members
		/// <summary>
		/// Buttons are cleared first so repeated queries do not stack actions. The indexes follow
		/// the order of addition: 0 is save and 1 is delete.
		/// </summary>
		public void OnQueryDocumentActions(IDocumentActionsArgs args)
		{
			DelegateAction btnSave;
			DelegateAction btnDelete;
			btnSave = new DelegateAction(SaveCanExecute, SaveAction);
			btnSave.Caption = Resources.Save;
			btnSave.Type = ActionType.Context;
			btnSave.Edge = ActionEdge.Right;
			btnSave.Behavior = ActionBehavior.AlwaysVisible;
			btnSave.Image = Properties.Resources.ActionButtonSave;
			btnSave.Description = Resources.ToolTip_Save;
			btnDelete = new DelegateAction(DeleteCanExecute, DeleteAction);
			btnDelete.Caption = Resources.Delete;
			btnDelete.Type = ActionType.Context;
			btnDelete.Edge = ActionEdge.Right;
			btnDelete.Behavior = ActionBehavior.AlwaysVisible;
			btnDelete.Image = Properties.Resources.ActionButtonDelete;
			btnDelete.Description = Resources.ToolTip_DeleteAlert;

			args.View.ActiveContentContainer.ButtonInterval = 6;
			args.View.ActiveContentContainer.Buttons.Clear();
			args.View.ActiveContentContainer.Buttons.AddAction(btnSave);
			args.View.ActiveContentContainer.Buttons.AddAction(btnDelete);

			args.View.ActiveContentContainer.Buttons[1].Properties.Appearance.ForeColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.TextTertiary600);
			args.View.ActiveContentContainer.Buttons[1].Properties.Appearance.BackColor = System.Drawing.ColorTranslator.FromHtml("#D0D3E5");

			args.View.ActiveContentContainer.Buttons[0].Properties.Appearance.ForeColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.CandyGrapFizz600);
			args.View.ActiveContentContainer.Buttons[0].Properties.Appearance.BackColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.CandyGrapFizz300);
		}

		/// <summary>
		/// Always true; SaveButtonFinal decides whether to save, navigate back or show a message.
		/// </summary>
		private bool SaveCanExecute()
		{
			return true;
		}

		private void SaveAction()
		{
			SaveButtonFinal();
		}

		/// <summary>
		/// Follows the hidden delete button, which FindMonitorRule disables for new rules.
		/// </summary>
		private bool DeleteCanExecute()
		{
			return metroButtonDelete.Enabled;
		}

		private void DeleteAction()
		{
			DeleteButton();
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. Tab order is main, paths, hours, recipients, mail message, execution.
		/// It also wires Load, the tab change handler and the three button click handlers.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlertConfigurationControl));
			this.tabControlConfig = new DevExpress.XtraTab.XtraTabControl();
			this.tabPageMain = new DevExpress.XtraTab.XtraTabPage();
			this.tabPageMonitiredPaths = new DevExpress.XtraTab.XtraTabPage();
			this.tabPageHours = new DevExpress.XtraTab.XtraTabPage();
			this.tabPageRecipients = new DevExpress.XtraTab.XtraTabPage();
			this.tabPageMailMessage = new DevExpress.XtraTab.XtraTabPage();
			this.tabPageExecution = new DevExpress.XtraTab.XtraTabPage();
			this.metroButtonSave = new DocumentLibrary.Controls.MetroButton();
			this.metroButtonDelete = new DocumentLibrary.Controls.MetroButton();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.metroButtonSaveFinal = new DocumentLibrary.Controls.MetroButton();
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
			this.imageCollection40.Images.SetKeyName(5, "Save.png");
			this.imageCollection40.Images.SetKeyName(6, "Remove.png");
			this.imageCollection40.Images.SetKeyName(7, "Remove_disabled.jpg");
			// 
			// tabControlConfig
			// 
			resources.ApplyResources(this.tabControlConfig, "tabControlConfig");
			this.tabControlConfig.Name = "tabControlConfig";
			this.tabControlConfig.SelectedTabPage = this.tabPageMain;
			this.tabControlConfig.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
				this.tabPageMain,
				this.tabPageMonitiredPaths,
				this.tabPageHours,
				this.tabPageRecipients,
				this.tabPageMailMessage,
				this.tabPageExecution});
			this.tabControlConfig.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControlConfig_SelectedPageChanged);
			// 
			// tabPageMain
			// 
			this.tabPageMain.AllowDrop = true;
			this.tabPageMain.Name = "tabPageMain";
			resources.ApplyResources(this.tabPageMain, "tabPageMain");
			// 
			// tabPageMonitiredPaths
			// 
			this.tabPageMonitiredPaths.Name = "tabPageMonitiredPaths";
			resources.ApplyResources(this.tabPageMonitiredPaths, "tabPageMonitiredPaths");
			// 
			// tabPageHours
			// 
			this.tabPageHours.Name = "tabPageHours";
			resources.ApplyResources(this.tabPageHours, "tabPageHours");
			// 
			// tabPageRecipients
			// 
			this.tabPageRecipients.Name = "tabPageRecipients";
			resources.ApplyResources(this.tabPageRecipients, "tabPageRecipients");
			// 
			// tabPageMailMessage
			// 
			this.tabPageMailMessage.Name = "tabPageMailMessage";
			resources.ApplyResources(this.tabPageMailMessage, "tabPageMailMessage");
			// 
			// tabPageExecution
			// 
			this.tabPageExecution.Name = "tabPageExecution";
			resources.ApplyResources(this.tabPageExecution, "tabPageExecution");
			// 
			// metroButtonSave
			// 
			resources.ApplyResources(this.metroButtonSave, "metroButtonSave");
			this.metroButtonSave.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("metroButtonSave.Appearance.Font")));
			this.metroButtonSave.Appearance.Options.UseFont = true;
			this.metroButtonSave.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
			this.metroButtonSave.ButtonText = "Save";
			this.metroButtonSave.ColorDisabled = System.Drawing.Color.Empty;
			this.metroButtonSave.ColorHover = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(171)))), ((int)(((byte)(19)))));
			this.metroButtonSave.ColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
			this.metroButtonSave.ColorPressed = System.Drawing.Color.Empty;
			this.metroButtonSave.ImageDisabled = null;
			this.metroButtonSave.ImageHover = global::ObtaTia.FileAuditLibrary.Properties.Resources.Buttons_ValidateHover;
			this.metroButtonSave.ImageNormal = global::ObtaTia.FileAuditLibrary.Properties.Resources.Buttons_ValidateNormal;
			this.metroButtonSave.ImagePressed = global::ObtaTia.FileAuditLibrary.Properties.Resources.Buttons_ValidatePressed;
			this.metroButtonSave.Name = "metroButtonSave";
			this.metroButtonSave.ShowText = true;
			this.metroButtonSave.ShowToolTip = true;
			this.metroButtonSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metroButtonSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.metroButtonSave.ToolTipText = "Save changes";
			this.metroButtonSave.MetroButtonClick += new System.EventHandler(this.metroButtonSave_MetroButtonClick);
			// 
			// metroButtonDelete
			// 
			resources.ApplyResources(this.metroButtonDelete, "metroButtonDelete");
			this.metroButtonDelete.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("metroButtonDelete.Appearance.Font")));
			this.metroButtonDelete.Appearance.Options.UseFont = true;
			this.metroButtonDelete.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
			this.metroButtonDelete.ButtonText = "Delete";
			this.metroButtonDelete.ColorDisabled = System.Drawing.Color.Empty;
			this.metroButtonDelete.ColorHover = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(171)))), ((int)(((byte)(19)))));
			this.metroButtonDelete.ColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
			this.metroButtonDelete.ColorPressed = System.Drawing.Color.Empty;
			this.metroButtonDelete.ImageDisabled = null;
			this.metroButtonDelete.ImageHover = global::ObtaTia.FileAuditLibrary.Properties.Resources.Buttons_DeleteHover;
			this.metroButtonDelete.ImageNormal = global::ObtaTia.FileAuditLibrary.Properties.Resources.Buttons_DeleteNormal;
			this.metroButtonDelete.ImagePressed = global::ObtaTia.FileAuditLibrary.Properties.Resources.Buttons_DeletePressed;
			this.metroButtonDelete.Name = "metroButtonDelete";
			this.metroButtonDelete.ShowText = true;
			this.metroButtonDelete.ShowToolTip = true;
			this.metroButtonDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metroButtonDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.metroButtonDelete.ToolTipText = "Delete this alert";
			this.metroButtonDelete.MetroButtonClick += new System.EventHandler(this.metroButtonDelete_MetroButtonClick);
			// 
			// flowLayoutPanel1
			// 
			resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
			this.flowLayoutPanel1.Controls.Add(this.metroButtonDelete);
			this.flowLayoutPanel1.Controls.Add(this.metroButtonSaveFinal);
			this.flowLayoutPanel1.Controls.Add(this.metroButtonSave);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			// 
			// metroButtonSaveFinal
			// 
			resources.ApplyResources(this.metroButtonSaveFinal, "metroButtonSaveFinal");
			this.metroButtonSaveFinal.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("metroButtonSaveFinal.Appearance.Font")));
			this.metroButtonSaveFinal.Appearance.Options.UseFont = true;
			this.metroButtonSaveFinal.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
			this.metroButtonSaveFinal.ButtonText = "Save";
			this.metroButtonSaveFinal.ColorDisabled = System.Drawing.Color.Empty;
			this.metroButtonSaveFinal.ColorHover = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(171)))), ((int)(((byte)(19)))));
			this.metroButtonSaveFinal.ColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
			this.metroButtonSaveFinal.ColorPressed = System.Drawing.Color.Empty;
			this.metroButtonSaveFinal.ImageDisabled = null;
			this.metroButtonSaveFinal.ImageHover = global::ObtaTia.FileAuditLibrary.Properties.Resources.Buttons_ValidateHover;
			this.metroButtonSaveFinal.ImageNormal = global::ObtaTia.FileAuditLibrary.Properties.Resources.Buttons_ValidateNormal;
			this.metroButtonSaveFinal.ImagePressed = global::ObtaTia.FileAuditLibrary.Properties.Resources.Buttons_ValidatePressed;
			this.metroButtonSaveFinal.Name = "metroButtonSaveFinal";
			this.metroButtonSaveFinal.ShowText = true;
			this.metroButtonSaveFinal.ShowToolTip = true;
			this.metroButtonSaveFinal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metroButtonSaveFinal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.metroButtonSaveFinal.ToolTipText = "Save changes";
			this.metroButtonSaveFinal.MetroButtonClick += new System.EventHandler(this.metroButtonSaveFinal_MetroButtonClick);
			// 
			// AlertConfigurationControl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Controls.Add(this.tabControlConfig);
			this.Controls.Add(this.flowLayoutPanel1);
			this.Name = "AlertConfigurationControl";
			resources.ApplyResources(this, "$this");
			this.Load += new System.EventHandler(this.AlertConfigurationControl_Load);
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
	}
}
