/*
 * Runs a multi-page wizard that shows how far one audited path is prepared for auditing (server
 * object-access audit, NTFS audit on the path, inherited audit, server license, scan schedule),
 * lets the user choose an option on each page that still needs work, and then applies those
 * choices. The full constructor removes pages for items already in place, and the status
 * properties set the recap icons and text and decide whether the status page allows Next.
 * OnSelectedPageChanging reroutes navigation through the optional monitor-rule pages according to
 * the chosen editing mode. ProcessChanges applies everything either on entering the completion
 * page or on Finish, and collects one result line per action. Asynchronous NTFS operations report
 * back through Completed, which updates the pending result line on the UI thread.
 */
using ObtaTia.DocumentLibrary.Forms;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.MonitorRules;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraWizard;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using ObtaTia.DocumentLibrary;
using ObtaTia.FileAuditLibrary.Forms;

namespace ObtaTia.FileAuditLibrary.Wizard
{
	public partial class PathWizardForm : ApplicationFormBase, IAsyncOperation
	{
		/// <summary>
		/// Base constructor used by every other constructor: builds the controls, creates the
		/// result list and sets runtime fonts.
		/// </summary>
		public PathWizardForm()
		{
			InitializeComponent();

			actionsResult = new List<ImageListBoxItem>();

			// Fonts are only set at run time, so the designer never runs this code.
			if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
			{
				// The zh-CN culture uses the default font family; every other culture uses Segoe
				// UI Semibold.
				if (Thread.CurrentThread.CurrentUICulture.Name != "zh-CN")
				{
					labelControlItems.Font = new Font("Segoe UI Semibold", 12, FontStyle.Bold);
				}
				else
				{
					labelControlItems.Font = new Font(AppearanceObject.DefaultFont.FontFamily, 12, FontStyle.Bold);
				}
				labelControlCompletedAction.Font = new Font(AppearanceObject.DefaultFont.FontFamily, 12);
			}

			// By default the completion page ends the wizard; the full constructor may pick a
			// different page.
			firstPage = wizardPageCompleted10;
			// Next must start enabled, because each status setter only updates Next while it is
			// still enabled. Once one item turns it off, later setters cannot turn it back on.
			SetWizardItemsCanBeConfiguredState(true);
		}

		/// <summary>
		/// Forwards with the completion page enabled.
		/// </summary>
		public PathWizardForm(AuditedPath pathFilter, bool objectAuditEnabled, NtfsAuditStatus ntfsAuditConfigured, bool isNtfsAuditInherited, bool serverLicensed, bool serverScheduled)
			: this(pathFilter, objectAuditEnabled, ntfsAuditConfigured, isNtfsAuditInherited, serverLicensed, serverScheduled, true)
		{
		}

		/// <summary>
		/// Forwards with no file-audit object and no callback.
		/// </summary>
		public PathWizardForm(AuditedPath pathFilter, bool objectAuditEnabled, NtfsAuditStatus ntfsAuditConfigured, bool isNtfsAuditInherited, bool serverLicensed, bool serverScheduled, bool withPageCompleting)
			: this(pathFilter, objectAuditEnabled, ntfsAuditConfigured, isNtfsAuditInherited, serverLicensed, serverScheduled, withPageCompleting, null, null)
		{
		}

		public PathWizardForm(AuditedPath pathFilter, bool objectAuditEnabled, NtfsAuditStatus ntfsAuditConfigured, bool isNtfsAuditInherited, bool serverLicensed, bool serverScheduled, bool withPageCompleting, IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack)
			: this()
		{
			// The inherited-audit row only applies to folders. For a file, row 2 is shown at
			// height 0, which collapses it.
			labelInherited.Visible = pathFilter.IsFolder;
			pictureInherited.Visible = pathFilter.IsFolder;
			tableLayoutPanel1.RowStyles[2].Height = pathFilter.IsFolder ? 20 : 0;
			tableLayoutPanel1.Size = new Size(tableLayoutPanel1.Width, 201);

			FileAudit = fileAudit;
			fileAuditCallback = fileAuditCallBack;

			// While this flag is false, WizardPageChanged ignores events, so selecting the status
			// page below does not trigger processing.
			provedureStatusInitialized = false;
			// The rights must be read before the status properties are set, because their setters
			// test them.
			myRights = FileAudit.GetMyRights();

			Text = string.Format("{1} {0}", pathFilter.EffectivePath, Properties.Resources.PathWizardFor);

			this.pathFilter = pathFilter;
			Path = this.pathFilter.EffectivePath;
			textEditServer.Text = this.pathFilter.ServerName;
			textEditLocalPath.Text = this.pathFilter.LocalPath;
			ObjectAuditEnabled = objectAuditEnabled;
			// Any status other than NotConfigured counts as configured, including Partial and
			// Inherited, so the NTFS audit page is removed.
			NtfsAuditConfigured = ntfsAuditConfigured != NtfsAuditStatus.NotConfigured;
			IsNtfsAuditInherited = isNtfsAuditInherited;
			// When the status itself is Inherited, the inherited flag is cleared so that the
			// enforce-inheritance page stays. For example, flag true with status Inherited gives
			// IsNtfsAuditInherited false.
			if (IsNtfsAuditInherited && ntfsAuditConfigured == NtfsAuditStatus.Inherited)
				IsNtfsAuditInherited = false;
			ServerLicensed = serverLicensed;
			ServerScheduled = serverScheduled;
			// Only Partial marks the audit as already configured. This is set after
			// NtfsAuditConfigured because its setter overwrites the NTFS recap row.
			NtfsAuditAlreadyConfigured = ntfsAuditConfigured == NtfsAuditStatus.Partial;

			// Without the completion page, firstPage becomes the last optional page kept in the
			// checks below, and that page then closes the wizard.
			if (withPageCompleting)
			{
				firstPage = wizardPageCompleted10;
			}
			else
			{
				wizardControl.Pages.Remove(wizardPageCompleted10);
			}
			// Each item already in place drops its page. Each kept page overwrites firstPage, so
			// the last one wins in the order object access, NTFS, already configured, inherit,
			// license, schedule. Example: object audit off and server unlicensed, all else in
			// place, gives the license page.
			if (ObjectAuditEnabled)
			{
				wizardControl.Pages.Remove(wizardPageObjectAccessAudit1);
			}
			else if (!withPageCompleting)
			{
				firstPage = wizardPageObjectAccessAudit1;
			}
			if (NtfsAuditConfigured)
			{
				wizardControl.Pages.Remove(wizardPageNtfsAudit2);
			}
			else if (!withPageCompleting)
			{
				firstPage = wizardPageNtfsAudit2;
			}
			if (!NtfsAuditAlreadyConfigured)
			{
				wizardControl.Pages.Remove(wizardPageNtfsAuditAlready3);
			}
			else if (!withPageCompleting)
			{
				firstPage = wizardPageNtfsAuditAlready3;
			}
			if (IsNtfsAuditInherited)
			{
				wizardControl.Pages.Remove(wizardPageEnforceNtfsAuditInherit4);
			}
			else if (!withPageCompleting)
			{
				firstPage = wizardPageEnforceNtfsAuditInherit4;
			}
			if (ServerLicensed)
			{
				wizardControl.Pages.Remove(wizardPageLicense5);
			}
			else if (!withPageCompleting)
			{
				firstPage = wizardPageLicense5;
			}
			if (ServerScheduled)
			{
				wizardControl.Pages.Remove(wizardPageSchedule6);
			}
			else if (!withPageCompleting)
			{
				firstPage = wizardPageSchedule6;
			}
			// If no optional page was kept, firstPage still holds the completion page set by the
			// base constructor, so that page is put back here.
			if (!withPageCompleting)
			{
				if (firstPage != null)
				{
					// The final page must not go back, and removing then re-adding it moves it to
					// the end of the page order.
					firstPage.AllowBack = false;
					var tempPage = firstPage;
					wizardControl.Pages.Remove(tempPage);
					wizardControl.Pages.Add(firstPage);
				}
				else
				{
					wizardPageStatus0.AllowBack = false;
				}
			}
			// The wizard always opens on the status recap page.
			wizardControl.SelectedPage = wizardPageStatus0;
			provedureStatusInitialized = true;
		}

		public IFileAudit FileAudit { get; set; }
		/// <summary>
		/// Tests the flag bits of the rights read in the constructor.
		/// </summary>
		private bool procedureStatusAllowed(FileAuditRights right) { return (myRights & right) != 0; }

		bool objectAuditEnabled;
		/// <summary>
		/// The icon is info when enabled, alert when the user holds AuditConfigurator, otherwise
		/// error. The same three-way choice picks the text. Next stays enabled only if the audit is
		/// enabled or the user may configure it.
		/// </summary>
		public bool ObjectAuditEnabled
		{
			get { return objectAuditEnabled; }
			set
			{
				objectAuditEnabled = value;
				bool procAllowed = procedureStatusAllowed(FileAuditRights.AuditConfigurator);

				pictureObjectAccess.Image = objectAuditEnabled ? Properties.Resources.wizard_info : procAllowed ? Properties.Resources.wizard_alert : Properties.Resources.wizard_error;
				labelObjectAccess.Text = objectAuditEnabled ? Properties.Resources.ObjectAccessConfiguredServer : procAllowed ? Properties.Resources.ObjectAccessNeedConfiguredServer : Properties.Resources.ObjectAccessNeedConfiguredServerNotRights;
				if (WizardItemsCanBeConfigured)
				{
					SetWizardItemsCanBeConfiguredState(objectAuditEnabled | procAllowed);
				}
			}
		}

		bool ntfsAuditConfigured;
		/// <summary>
		/// Same three-way icon and text choice as ObjectAuditEnabled, applied to the NTFS row.
		/// </summary>
		public bool NtfsAuditConfigured
		{
			get { return ntfsAuditConfigured; }
			set
			{
				ntfsAuditConfigured = value;
				bool procAllowed = procedureStatusAllowed(FileAuditRights.AuditConfigurator);

				pictureNtfs.Image = ntfsAuditConfigured ? Properties.Resources.wizard_info : procAllowed ? Properties.Resources.wizard_alert : Properties.Resources.wizard_error;
				labelNtfs.Text = ntfsAuditConfigured ? Properties.Resources.NtfsAuditConfiguredPath : procAllowed ? Properties.Resources.NtfsAuditNeedConfiguredPath : Properties.Resources.NtfsAuditNeedConfiguredPathNoRights;
				if (WizardItemsCanBeConfigured)
				{
					SetWizardItemsCanBeConfiguredState(ntfsAuditConfigured | procAllowed);
				}
			}
		}

		bool isNtfsAuditInherited;
		/// <summary>
		/// Icon and text for the inherited row. Next here depends on the NTFS-configured flag or
		/// the configurator right.
		/// </summary>
		public bool IsNtfsAuditInherited
		{
			get { return isNtfsAuditInherited; }
			set
			{
				isNtfsAuditInherited = value;
				bool procAllowed = procedureStatusAllowed(FileAuditRights.AuditConfigurator);

				pictureInherited.Image = isNtfsAuditInherited ? Properties.Resources.wizard_info : procAllowed ? Properties.Resources.wizard_alert : Properties.Resources.wizard_error;
				labelInherited.Text = isNtfsAuditInherited ? Properties.Resources.NtfsAuditInheritedConfigured : procAllowed ? Properties.Resources.NtfsAuditInheritedNeedConfigured : Properties.Resources.NtfsAuditInheritedNeedConfiguredNoRights;
				if (WizardItemsCanBeConfigured)
				{
					SetWizardItemsCanBeConfiguredState(ntfsAuditConfigured | procAllowed);
				}
			}
		}

		bool ntfsAuditAlreadyConfigured;
		/// <summary>
		/// Only acts when set to true. Inside that branch the negated tests are false, so the NTFS
		/// row becomes alert with the replace text (with rights) or error (without). Next then
		/// depends only on the right.
		/// </summary>
		public bool NtfsAuditAlreadyConfigured
		{
			get { return ntfsAuditAlreadyConfigured; }
			set
			{
				ntfsAuditAlreadyConfigured = value;
				if (ntfsAuditAlreadyConfigured)
				{
					bool procAllowed = procedureStatusAllowed(FileAuditRights.AuditConfigurator);

					pictureNtfs.Image = !ntfsAuditAlreadyConfigured ? Properties.Resources.wizard_info : procAllowed ? Properties.Resources.wizard_alert : Properties.Resources.wizard_error;
					labelNtfs.Text = !ntfsAuditAlreadyConfigured ? Properties.Resources.NtfsAuditConfiguredPath : procAllowed ? Properties.Resources.NtfsAuditAlreadyConfigured : Properties.Resources.NtfsAuditAlreadyConfiguredNoRights;
					if (WizardItemsCanBeConfigured)
						SetWizardItemsCanBeConfiguredState(!ntfsAuditAlreadyConfigured | procAllowed);
				}
			}
		}

		/// <summary>
		/// The status page's AllowNext doubles as the overall "items can be configured" state.
		/// </summary>
		private bool WizardItemsCanBeConfigured { get { return wizardPageStatus0.AllowNext; } }
		/// <summary>
		/// Keeps the recap header text in step with AllowNext.
		/// </summary>
		private void SetWizardItemsCanBeConfiguredState(bool bVal)
		{
			wizardPageStatus0.AllowNext = bVal;
			labelControlItems.Text = wizardPageStatus0.AllowNext ? Properties.Resources.WizardItemsNeedConfigured : Properties.Resources.WizardItemsCannotConfigured;
		}

		bool serverLicensed;
		/// <summary>
		/// Asks whether a license is free for this server. The icon is info when licensed, alert
		/// when a license is free and the user is ServerAdmin, otherwise error. Next requires
		/// licensed or a free license, whatever the rights.
		/// </summary>
		public bool ServerLicensed
		{
			get { return serverLicensed; }
			set
			{
				serverLicensed = value;
				bool licenseAvailable = FileAudit.LicenseAvailableForServer(pathFilter.ServerName);
				bool procAllowed = procedureStatusAllowed(FileAuditRights.ServerAdmin);

				pictureLicense.Image = serverLicensed ? Properties.Resources.wizard_info : licenseAvailable ? (procAllowed ? Properties.Resources.wizard_alert : Properties.Resources.wizard_error) : Properties.Resources.wizard_error;
				labelLicense.Text = serverLicensed ? Properties.Resources.LicenseAuditedServer : licenseAvailable ? (procAllowed ? Properties.Resources.LicenseNotAuditedServer : Properties.Resources.LicenseNotAuditedServerNoRights) : Properties.Resources.NoLicenseAvailable;
				if (WizardItemsCanBeConfigured)
				{
					SetWizardItemsCanBeConfiguredState(serverLicensed | licenseAvailable);
				}
			}
		}

		bool serverScheduled;
		/// <summary>
		/// This setter never changes Next. Without ServerAdmin the icon is info, with the no-rights
		/// text.
		/// </summary>
		public bool ServerScheduled
		{
			get { return serverScheduled; }
			set
			{
				serverScheduled = value;
				bool procAllowed = procedureStatusAllowed(FileAuditRights.ServerAdmin);

				pictureScheduled.Image = serverScheduled ? Properties.Resources.wizard_info : procAllowed ? Properties.Resources.wizard_alert : Properties.Resources.wizard_info;
				labelScheduled.Text = serverScheduled ? Properties.Resources.ServerConfiguredMonitored : procAllowed ? Properties.Resources.ServerNotConfiguredMonitored : Properties.Resources.ServerNotConfiguredMonitoredNoRights;
			}
		}

		/// <summary>
		/// Sets only the path text and turns on the monitor-rule pages; no path filter or
		/// file-audit object is set here.
		/// </summary>
		public PathWizardForm(string path)
			: this()
		{
			Path = path;
			ShowMonitorConfiguration = true;
		}

		/// <summary>
		/// The path is held only as the text of the status page label.
		/// </summary>
		public string Path
		{
			get { return textEditPath.Text; }
			set { textEditPath.Text = value; }
		}

		public AuditedPath PathFilter
		{
			get { return pathFilter; }
		}

		/// <summary>
		/// A null rule means a new one: a unique name is made by suffixing a counter. Example: if
		/// the base name and "base 1" exist, the loop ends at "base 2".
		/// </summary>
		private void InitMonitorRuleConfiguration(MonitorRule monitorRule)
		{
			if (monitorRule == null)
			{
				textEditMonitorRuleName.Text = Properties.Resources.NewMonitorRule;
				int i = 1;
				while (FileAudit.DoesMonitorRuleExists(textEditMonitorRuleName.Text))
					textEditMonitorRuleName.Text = string.Format("{1} {0}", i++, Properties.Resources.NewMonitorRule);
				return;
			}

			// Keeps the loaded name so SaveValuesToMonitorRule can detect a rename.
			oldName = monitorRule.Name;

			textEditMonitorRuleName.Text = monitorRule.Name;

			// The checked combos hold a string value that the converters map to and from the rule
			// flags; RefreshEditValue updates the shown text.
			checkedComboAccessType.EditValue = AccessTypeConverter.AccessTypesToString(monitorRule.AccessTypes);
			checkedComboAccessType.RefreshEditValue();

			checkedComboAccess.EditValue = AccessStatusConverter.AccessStatusToString(monitorRule.AccessStatus);
			checkedComboAccess.RefreshEditValue();

			// Replaces the recipient list with the rule's recipients.
			listBoxControlConfigRecipients.Items.Clear();
			listBoxControlConfigRecipients.Items.AddRange(monitorRule.Recipients.ToArray());
		}

		/// <summary>
		/// Writes the page values into the rule, creating a new rule when none is given, and stores
		/// it through FileAudit.
		/// </summary>
		private void SaveValuesToMonitorRule(MonitorRule monitorRule)
		{
			if (monitorRule == null)
			{
				monitorRule = new MonitorRule();
			}

			// The audited path is added to the rule on every save, whether the rule is new or
			// existing.
			monitorRule.AddPath(pathFilter);

			monitorRule.Name = textEditMonitorRuleName.Text;
			monitorRule.AccessTypes = AccessTypeConverter.StringToAccessTypes((string)checkedComboAccessType.EditValue);
			monitorRule.AccessStatus = AccessStatusConverter.StringToAccessStatus((string)checkedComboAccess.EditValue);
			// The literal text "All" maps to an empty account; any other text is stored as typed.
			if (comboUser.Text == "All")
				monitorRule.UserAccount = string.Empty;
			else
				monitorRule.UserAccount = comboUser.Text;

			// Recipients are rebuilt from the list box rather than merged.
			monitorRule.Recipients.Clear();
			foreach (MailRecipient mailRecipient in listBoxControlConfigRecipients.Items)
			{
				monitorRule.Recipients.Add(mailRecipient);
			}

			// Renames only an existing rule whose name changed; new rules have no old name, so
			// they skip this.
			if (!string.IsNullOrEmpty(oldName) && oldName != monitorRule.Name)
				FileAudit.RenameMonitorRule(oldName, monitorRule.Name);

			// Stores the rule through the file-audit object.
			FileAudit.SetMonitorRule(monitorRule);
		}

		/// <summary>
		/// Filled by ProcessChanges, shown on the completion page and exposed to the caller.
		/// </summary>
		private List<ImageListBoxItem> actionsResult;
		public List<ImageListBoxItem> ActionsResult { get { return actionsResult; } }

		/// <summary>
		/// Reacts after a page is shown, and only once construction is done and a file-audit object
		/// exists.
		/// </summary>
		private void WizardPageChanged(object sender, WizardPageChangedEventArgs e)
		{
			if (FileAudit == null || !provedureStatusInitialized)
				return;
			if (e.Direction == Direction.Forward && e.Page == firstPage)
			{
				// Reaching the completion page applies changes here; otherwise OnFinishClick does
				// it.
				if (firstPage == wizardPageCompleted10)
					ProcessChanges();
			}
			else if (e.Direction == Direction.Forward && e.Page == wizardPageMonitorRule9)
			{
				InitMonitorRuleConfiguration(EditedRule);
			}
			else if (e.Direction == Direction.Forward && e.Page == wizardPageMonitorRules8)
			{
				// monitorRules
				listBoxControlMonitorRules.Items.Clear();
				// Adding to an existing rule lists every rule; other modes list only the rules
				// covering this path. Next waits for a selection.
				listBoxControlMonitorRules.Items.AddRange(MonitorRuleEditingMode == MonitorRuleEditingMode.AddPathToExistingRule ? FileAudit.MonitorRules.ToArray() : FileMonitorRules);
				wizardPageMonitorRules8.AllowNext = CanMonitorRuleBeEdited();
			}
			else if (e.Direction == Direction.Forward && e.Page == wizardPageMonitorSetup7)
			{
				// Item 2 needs at least one rule anywhere; items 3 to 5 need a rule covering this
				// path. When one exists, EditExistingRule is preselected.
				radioGroupMonitorSetupSelction.Properties.Items[2].Enabled = FileAudit.MonitorRules.Count > 0;
				radioGroupMonitorSetupSelction.Properties.Items[3].Enabled = FileMonitorRules.Length > 0;
				radioGroupMonitorSetupSelction.Properties.Items[4].Enabled = FileMonitorRules.Length > 0;
				radioGroupMonitorSetupSelction.Properties.Items[5].Enabled = FileMonitorRules.Length > 0;

				if (FileMonitorRules.Length > 0)
					MonitorRuleEditingMode = MonitorRuleEditingMode.EditExistingRule;
			}
		}

		/// <summary>
		/// Returns whether the first tile of the page's tile picker is checked, or false if the
		/// page has none. Tiles are added to every page on Load, even removed ones, and the first
		/// tile starts checked.
		/// </summary>
		private bool PageShown(WizardPage page)
		{
			foreach (Control control in page.Controls)
				if (control is TileControl)
				{
					TileControl temp = control as TileControl;
					return temp.Groups[0].Items[0].Checked;
				}
			return false;
		}
		/// <summary>
		/// When set, this receives async completions instead of the form.
		/// </summary>
		public IAsyncOperation NtfsConfigurationOperation { get; set; }

		/// <summary>
		/// Applies each pending item in turn under a wait cursor. Result icons index the image
		/// collection: 0 error, 1 info, 2 alert.
		/// </summary>
		private void ProcessChanges()
		{
			using (new HourGlass())
			{
				if (!ObjectAuditEnabled)
				{
					// The flag passed is true when the second tile was chosen.
					if (FileAudit.EnableObjectAccessAudit(PathFilter.Server, !PageShown(wizardPageObjectAccessAudit1)))
						actionsResult.Add(new ImageListBoxItem(Properties.Resources.ObjectAccessEnabled, 1));
					else
						actionsResult.Add(new ImageListBoxItem(String.Format(Properties.Resources.FailedEnableObjectAccess, PathFilter.ServerName, PathManager.LastErrorId, PathManager.LastError), 0));
				}

				// Inheritance is enforced when the path does not inherit audit and the first tile
				// on the inherit page is chosen.
				bool reInherit = !IsNtfsAuditInherited && PageShown(wizardPageEnforceNtfsAuditInherit4);
				if (!NtfsAuditConfigured)
				{
					// The second tile runs the synchronous configuration. The first tile starts an
					// async one whose result stays true, so it shows as in progress until
					// COperationEnd updates the line.
					bool bApplyChildren = !PageShown(wizardPageNtfsAudit2);

					var result = true;

					if (bApplyChildren)
					{
						result = FileAudit.ConfigureNtfsAudit(PathFilter, bApplyChildren);
					}
					else
					{
						// The callback id is kept so the form can unregister it on closing.
						fileAuditCallbackId = fileAuditCallback.RegisterOperation(NtfsConfigurationOperation != null ? NtfsConfigurationOperation : this);
						FileAudit.ConfigureNtfsAuditExAsync(PathFilter, reInherit, fileAuditCallbackId);
					}

					if (result)
						ntfsConfigurationOperationResult = new ImageListBoxItem(Properties.Resources.ConfiguringNtfsAudit, 2);
					else
						ntfsConfigurationOperationResult = new ImageListBoxItem(string.Format(Properties.Resources.FailedConfigureNtfs, PathFilter.EffectivePath, PathManager.LastErrorId, PathManager.LastError), 0);
					// The line is also kept in a field so COperationEnd can rewrite it.
					actionsResult.Add(ntfsConfigurationOperationResult);
				}
				else if (NtfsAuditAlreadyConfigured)
				{
					// The first tile on the already-configured page replaces the existing audit
					// asynchronously; otherwise the existing audit is left as is.
					if (PageShown(wizardPageNtfsAuditAlready3))
					{
						fileAuditCallbackId = fileAuditCallback.RegisterOperation(NtfsConfigurationOperation != null ? NtfsConfigurationOperation : this);
						FileAudit.ReConfigureNtfsAuditAsync(PathFilter, reInherit, fileAuditCallbackId);
						ntfsConfigurationOperationResult = new ImageListBoxItem(Properties.Resources.NtfsAuditAlreadyConfiguredReplaced, 1);
					}
					else
						ntfsConfigurationOperationResult = new ImageListBoxItem(Properties.Resources.NtfsAuditAlreadyConfiguredNotReplaced, 1);
					actionsResult.Add(ntfsConfigurationOperationResult);
				}
				else if (reInherit)
				{
					// The placeholder line is stored for COperationEnd, but only the message added
					// below appears in the list.
					fileAuditCallbackId = fileAuditCallback.RegisterOperation(NtfsConfigurationOperation != null ? NtfsConfigurationOperation : this);
					FileAudit.EnforceNtfsAuditInheritAsync(PathFilter, fileAuditCallbackId);
					ntfsConfigurationOperationResult = new ImageListBoxItem(Properties.Resources.ConfiguringNtfsAudit, 2);
				}

				if (reInherit)
				{
					actionsResult.Add(new ImageListBoxItem(Properties.Resources.EnforceNtfsAuditInherit, 1));
				}

				// A failed license add is reported as no remaining licenses.
				if (PageShown(wizardPageLicense5) && !ServerLicensed)
					if (FileAudit.AddLicense(PathFilter.ServerName))
						actionsResult.Add(new ImageListBoxItem(Properties.Resources.ServerLicensed, 1));
					else
						actionsResult.Add(new ImageListBoxItem(Properties.Resources.NoRemainingLicenses, 0));

				if (PageShown(wizardPageSchedule6) && !ServerScheduled)
				{
					// The schedule call's outcome is not checked; success is always reported.
					FileAudit.AddServerToSchedule(PathFilter.Server);
					actionsResult.Add(new ImageListBoxItem(Properties.Resources.ScanSecurityLogSeverSuccessfully, 1));
				}

				if (ShowMonitorConfiguration)
				{
					if (MonitorRuleEditingMode == MonitorRuleEditingMode.AddPathToExistingRule ||
						MonitorRuleEditingMode == MonitorRuleEditingMode.AddPathToNewRule ||
						MonitorRuleEditingMode == MonitorRuleEditingMode.EditExistingRule
						)
					{
						// Adding or editing saves the edited rule; for a new rule EditedRule is
						// null, so a new rule is created.
						SaveValuesToMonitorRule(EditedRule);
						actionsResult.Add(new ImageListBoxItem(Properties.Resources.MonitorRuleSaved, 1));
					}
					else
						if (MonitorRuleEditingMode == MonitorRuleEditingMode.DeleteExistingRule)
					{
						// Deleting removes the rule from the file-audit rule collection directly.
						FileAudit.MonitorRules.Remove(EditedRule);
						actionsResult.Add(new ImageListBoxItem(Properties.Resources.MonitorRuleDeleted, 1));
					}
					else
							if (MonitorRuleEditingMode == MonitorRuleEditingMode.RemoveFromExistingRule)
					{
						EditedRule.RemovePath(pathFilter);
						actionsResult.Add(new ImageListBoxItem(Properties.Resources.PathRemovedFromMonitorRule, 1));
					}
				}
				// Ensures the completion list always shows at least one line.
				if (actionsResult.Count == 0)
					actionsResult.Add(new ImageListBoxItem(Properties.Resources.NothingToDo, 1));
				imageListBoxControlActions.Items.AddRange(actionsResult.ToArray());
			}
		}

		/// <summary>
		/// Runs before a page change and may redirect it through e.Page or cancel it.
		/// </summary>
		private void OnSelectedPageChanging(object sender, WizardPageChangingEventArgs e)
		{
			if (e.Page == wizardPageLicense5 && FileAudit != null)
			{
				// Shows the unlimited text when the maximum is int.MaxValue. The colour reflects
				// how many licenses remain: more than one, exactly one, or none.
				labelLicensesText.Text = FileAudit.MaxLicensedServers == int.MaxValue ? Properties.Resources.Unlimited : FileAudit.RemainingLicenses.ToString();
				labelLicensesText.ForeColor = FileAudit.RemainingLicenses > 1 ? Color.FromArgb(255, 123, 171, 19) : FileAudit.RemainingLicenses > 0 ? Color.FromArgb(255, 221, 177, 43) : Color.FromArgb(255, 214, 5, 5);
			}
			else if (e.Direction == Direction.Forward && e.PrevPage == wizardPageMonitorSetup7)
			{
				// Leaving the setup page: doing nothing, or removing or deleting when only one
				// rule covers the path, jumps to the final page. A new rule, or editing the only
				// rule, skips the list.
				if (MonitorRuleEditingMode == MonitorRuleEditingMode.DoNothing
					|| (MonitorRuleEditingMode == MonitorRuleEditingMode.RemoveFromExistingRule && FileMonitorRules.Length == 1)
					|| (MonitorRuleEditingMode == MonitorRuleEditingMode.DeleteExistingRule && FileMonitorRules.Length == 1))
					e.Page = firstPage;
				else if (MonitorRuleEditingMode == MonitorRuleEditingMode.AddPathToNewRule || (MonitorRuleEditingMode == MonitorRuleEditingMode.EditExistingRule && FileMonitorRules.Length == 1))
					e.Page = wizardPageMonitorRule9;
			}
			else if (e.Direction == Direction.Backward && e.PrevPage == wizardPageMonitorRule9)
			{
				// Going back from the rule page undoes the skip taken on the way forward.
				if (MonitorRuleEditingMode == MonitorRuleEditingMode.AddPathToNewRule || (MonitorRuleEditingMode == MonitorRuleEditingMode.EditExistingRule && FileMonitorRules.Length == 1))
					e.Page = wizardPageMonitorSetup7;
			}
			else if (e.Direction == Direction.Forward && e.PrevPage == wizardPageMonitorRule9)
			{
				// New rules must not reuse an existing name; the move is cancelled after a
				// warning.
				if (MonitorRuleEditingMode == MonitorRuleEditingMode.AddPathToNewRule && FileAudit.DoesMonitorRuleExists(textEditMonitorRuleName.Text))
				{
					ObtaTia.DocumentLibrary.Forms.MetroMessageBox.Show(Properties.Resources.MonitorRuleNameAlreadyExists, MetroMessageBoxButtons.OK, MetroMessageBoxIcon.Warning); e.Cancel = true;
				}
			}
			else if (e.Direction == Direction.Backward && e.PrevPage == firstPage)
			{
				// Going back from the final page retraces the route taken forward; other modes use
				// the default previous page.
				if (!ShowMonitorConfiguration)
					e.Page = wizardPageStatus0;
				else
					if (MonitorRuleEditingMode == MonitorRuleEditingMode.DoNothing)
					e.Page = wizardPageMonitorSetup7;
				else if (MonitorRuleEditingMode == MonitorRuleEditingMode.RemoveFromExistingRule || MonitorRuleEditingMode == MonitorRuleEditingMode.DeleteExistingRule)
					e.Page = FileMonitorRules.Length == 1 ? wizardPageMonitorSetup7 : wizardPageMonitorRules8;
			}
			else if (e.Direction == Direction.Forward && e.Page == wizardPageMonitorSetup7 && !ShowMonitorConfiguration)
			{
				// With monitor configuration off, the setup page is never entered going forward.
				e.Page = firstPage;
			}

			// Runs after the redirects above, so the title matches the real target page.
			if (e.Direction == Direction.Forward && e.Page == wizardPageMonitorRule9)
			{
				if (MonitorRuleEditingMode == MonitorRuleEditingMode.AddPathToNewRule)
					wizardPageMonitorRule9.Text = Properties.Resources.CreateNewMonitorRule;
				else
					wizardPageMonitorRule9.Text = Properties.Resources.ModifyMonitorRule;
			}

			// Removing or deleting needs no rule editing, so it goes from the list straight to the
			// final page.
			if (e.Direction == Direction.Forward && e.PrevPage == wizardPageMonitorRules8)
			{
				if (MonitorRuleEditingMode == MonitorRuleEditingMode.DeleteExistingRule ||
					MonitorRuleEditingMode == MonitorRuleEditingMode.RemoveFromExistingRule)
				{
					e.Page = firstPage;
				}
			}
		}

		public bool ShowMonitorConfiguration { get; set; }

		/// <summary>
		/// Filled on first use and never refreshed, so it reflects the rules as they were at that
		/// time.
		/// </summary>
		MonitorRule[] fileMonitorRules;
		private MonitorRule[] FileMonitorRules
		{
			get
			{
				if (fileMonitorRules == null)
				{
					fileMonitorRules = FileAudit.GetFilteredMonitorRules(PathFilter).ToArray();
				}

				return fileMonitorRules;
			}

		}

		/// <summary>
		/// New rule gives null. Edit, remove and delete use the only rule covering the path, or the
		/// list selection when there are several. Adding to an existing rule uses the only rule
		/// overall, or the selection.
		/// </summary>
		MonitorRule EditedRule
		{
			get
			{
				if (MonitorRuleEditingMode == MonitorRuleEditingMode.AddPathToNewRule)
					return null;
				if (MonitorRuleEditingMode == MonitorRuleEditingMode.EditExistingRule ||
						MonitorRuleEditingMode == MonitorRuleEditingMode.RemoveFromExistingRule ||
						MonitorRuleEditingMode == MonitorRuleEditingMode.DeleteExistingRule)
				{
					return FileMonitorRules.Length != 1 ? (MonitorRule)listBoxControlMonitorRules.SelectedItem : FileMonitorRules[0];
				}
				else
				{
					return FileAudit.MonitorRules.Count != 1 ? (MonitorRule)listBoxControlMonitorRules.SelectedItem : FileAudit.MonitorRules[0];
				}
			}
		}

		/// <summary>
		/// Shows a readable "none" when no status is checked.
		/// </summary>
		private void checkedComboAccess_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
		{
			if (AccessStatusConverter.StringToAccessStatus((string)e.Value) == AccessStatus.None)
				e.DisplayText = DocumentLibrary.Properties.Resources.None;
		}

		/// <summary>
		/// Replaces the raw value with "all" or "none" text at those two extremes.
		/// </summary>
		private void checkedComboAccessType_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
		{
			AccessTypeFilter t = AccessTypeConverter.StringToAccessTypes((string)e.Value);
			if (t == AccessTypeFilter.All)
				e.DisplayText = DocumentLibrary.Properties.Resources.All;
			else
				if (t == AccessTypeFilter.None)
				e.DisplayText = DocumentLibrary.Properties.Resources.None;
		}

		/// <summary>
		/// The list control drives the email form for adding, editing and removing recipients.
		/// </summary>
		private void simpleButtonAddRecipient_Click(object sender, EventArgs e)
		{
			listBoxControlConfigRecipients.AddItem(new EmailForm());
		}

		private void simpleButtonEditRecipient_Click(object sender, EventArgs e)
		{
			listBoxControlConfigRecipients.EditItem(new EmailForm());
		}

		private void simpleButtonDeleteRecipient_Click(object sender, EventArgs e)
		{
			listBoxControlConfigRecipients.RemoveSelectedItems();
		}

		/// <summary>
		/// An index of -1 means nothing is selected.
		/// </summary>
		private bool CanMonitorRuleBeEdited()
		{
			return listBoxControlMonitorRules.SelectedIndex != -1;
		}

		private void listBoxControlMonitorRules_SelectedIndexChanged(object sender, EventArgs e)
		{
			wizardPageMonitorRules8.AllowNext = CanMonitorRuleBeEdited();
		}

		/// <summary>
		/// The editing mode is stored only as the int value of the setup radio group.
		/// </summary>
		MonitorRuleEditingMode MonitorRuleEditingMode
		{
			get { return (MonitorRuleEditingMode)(int)radioGroupMonitorSetupSelction.EditValue; }
			set { radioGroupMonitorSetupSelction.EditValue = (int)value; }
		}

		private void wizardControl_NextClick(object sender, WizardCommandButtonClickEventArgs e)
		{
		}

		/// <summary>
		/// Applies changes here only when no completion page ends the wizard, so they run once
		/// either way.
		/// </summary>
		private void OnFinishClick(object sender, CancelEventArgs e)
		{
			if (firstPage != wizardPageCompleted10)
				ProcessChanges();
		}

		/// <summary>
		/// Puts a two-choice tile picker on each option page; the first choice starts selected.
		/// </summary>
		private void PathWizardForm_Load(object sender, EventArgs e)
		{
			AdjustRadioGroupContent(wizardPageObjectAccessAudit1, new string[] {
				Properties.Resources.WizardPageObjectAccessAuditAuto, Properties.Resources.WizardPageObjectAccessAuditConfig
			});
			AdjustRadioGroupContent(wizardPageNtfsAudit2, new string[] {
				Properties.Resources.WizardPageNtfsAuditAuto, Properties.Resources.WizardPageNtfsAuditConfig
			});
			AdjustRadioGroupContent(wizardPageEnforceNtfsAuditInherit4, new string[] {
				Properties.Resources.WizardPageEnforceNtfsAuditInheritAuto, Properties.Resources.WizardPageEnforceNtfsAuditInheritConfig
			});
			AdjustRadioGroupContent(wizardPageNtfsAuditAlready3, new string[] {
				Properties.Resources.WizardPageNtfsAuditAlreadyAuto, Properties.Resources.WizardPageNtfsAuditAlreadyConfig
			});
			AdjustRadioGroupContent(wizardPageLicense5, new string[] {
				Properties.Resources.WizardPageLicenseAuto, Properties.Resources.WizardPageLicenseConfig
			});
			AdjustRadioGroupContent(wizardPageSchedule6, new string[] {
				Properties.Resources.WizardPageScheduleConfig, Properties.Resources.WizardPageScheduleNoConfig
			});
		}

		/// <summary>
		/// Builds a tile control with one group and one wide tile per text. Press and click share
		/// one handler, and clicking the first tile sets the default. PageShown reads only this
		/// control.
		/// </summary>
		private void AdjustRadioGroupContent(WizardPage page, string[] texts)
		{
			TileControl tileControl = new TileControl
			{
				Width = 504,
				Height = 120,
				Padding = new Padding(0),
				BackColor = Color.FromArgb(255, 235, 236, 235),
				AllowDrag = false,
				AllowDrop = false
			};
			tileControl.AppearanceItem.Normal.BackColor = Color.FromArgb(255, 184, 191, 169);
			tileControl.AppearanceItem.Normal.BackColor2 = Color.FromArgb(255, 196, 202, 184);
			tileControl.AppearanceItem.Normal.BorderColor = Color.FromArgb(255, 184, 191, 169);
			tileControl.AppearanceItem.Normal.ForeColor = Color.FromArgb(255, 235, 236, 235);
			tileControl.Groups.Clear();
			tileControl.Groups.Add(new TileGroup());
			foreach (var text in texts)
			{
				TileItem tileItem = new TileItem();
				TileItemElement tileItemElement = new TileItemElement
				{
					Text = text,
					TextAlignment = TileItemContentAlignment.MiddleLeft
				};
				tileItem.Elements.Add(tileItemElement);
				tileItem.ItemSize = TileItemSize.Wide;
				tileItem.ItemPress += TileItem_ItemPress;
				tileItem.ItemClick += TileItem_ItemPress;
				tileControl.Groups[0].Items.Add(tileItem);
			}

			page.Controls.Add(tileControl);
			tileControl.Groups[0].Items[0].PerformItemClick();
		}

		/// <summary>
		/// Single-choice behaviour: every tile in the group is unchecked and recoloured, then the
		/// pressed tile is checked and highlighted.
		/// </summary>
		private void TileItem_ItemPress(object sender, TileItemEventArgs e)
		{
			foreach (TileItem tileItem in e.Item.Group.Items)
			{
				tileItem.Checked = false;
				tileItem.AppearanceItem.Normal.BackColor = Color.FromArgb(255, 184, 191, 169);
				tileItem.AppearanceItem.Normal.BackColor2 = Color.FromArgb(255, 196, 202, 184);
				tileItem.AppearanceItem.Normal.BorderColor = Color.FromArgb(255, 184, 191, 169);
				tileItem.AppearanceItem.Normal.ForeColor = Color.FromArgb(255, 255, 255, 255);
			}
			e.Item.Checked = true;
			e.Item.AppearanceItem.Normal.BackColor = Color.FromArgb(255, 123, 171, 19);
			e.Item.AppearanceItem.Normal.BackColor2 = Color.FromArgb(255, 145, 185, 59);
			e.Item.AppearanceItem.Normal.BorderColor = Color.FromArgb(255, 123, 171, 19);
			e.Item.AppearanceItem.Normal.ForeColor = Color.FromArgb(255, 235, 236, 235);
		}

		/// <summary>
		/// Runs on the UI thread. True rewrites the pending line as success with the info icon;
		/// anything else shows failure with the error icon.
		/// </summary>
		private void COperationEnd(object result)
		{
			((ListBoxItem)ntfsConfigurationOperationResult).Value = (bool)result == true ? Properties.Resources.NtfsAuditConfiured : "Failed to configure NTFS audit";
			ntfsConfigurationOperationResult.ImageIndex = (bool)result == true ? 1 : 0;
		}

		/// <summary>
		/// May be called from another thread, so the update is marshalled with BeginInvoke; results
		/// that are not bool are ignored.
		/// </summary>
		public void Completed(object result, Guid operationId)
		{
			if (result is bool)
				BeginInvoke(new MethodInvoker(() => COperationEnd(result)));
		}

		/// <summary>
		/// Unregisters only the operation this form registered itself.
		/// </summary>
		private void PathWizardForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (NtfsConfigurationOperation == null)
				fileAuditCallback.UnregisterOperation(fileAuditCallbackId);
		}

		/// <summary>
		/// Page that ends the wizard: either the completion page or the last kept option page.
		/// </summary>
		WizardPage firstPage;

		/// <summary>
		/// Pending NTFS result line, rewritten when the async operation ends.
		/// </summary>
		ImageListBoxItem ntfsConfigurationOperationResult;

		/// <summary>
		/// Name of the loaded rule, used to detect a rename.
		/// </summary>
		string oldName;
		private AuditedPath pathFilter;
		private bool provedureStatusInitialized;
		private FileAuditRights myRights;
		private Guid fileAuditCallbackId;
		private FileAuditCallBack fileAuditCallback;
	}
}
