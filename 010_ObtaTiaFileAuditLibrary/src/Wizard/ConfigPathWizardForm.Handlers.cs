/*
 * Drives a tab-based wizard that configures auditing for one path, then applies every chosen
 * setting when the completed page is reached. Next clicks choose the following tab, sometimes
 * skipping tabs based on the selected monitor-rule mode and on how many rules already hold the
 * path. Entering a tab fills its controls. Each settings tab is a tile group where the first tile
 * checked means one answer. CommitChanges reads those tiles, runs the audit, license, schedule and
 * rule calls, and records one result row per action. NTFS configuration can finish asynchronously,
 * and Completed later rewrites its result row on the form's thread.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ObtaTia.DocumentLibrary;
using ObtaTia.FileAuditAPI.MonitorRules;
using DevExpress.XtraTab;
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using ObtaTia.DocumentLibrary.Forms;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditLibrary.Forms;
using System.Linq;
using DevExpress.XtraEditors.Controls;

namespace ObtaTia.FileAuditLibrary.Wizard
{
	/// <summary>
	/// Summary description for ConfigPathWizardForm.
	/// </summary>
	public partial class ConfigPathWizardForm : ApplicationFormBase, IAsyncOperation
	{
		#region Private Properties
		/// <summary>
		/// Result rows built by CommitChanges and shown on the completed page. Image index 1 marks
		/// success, 0 marks failure, and 2 goes with the configuring-NTFS text.
		/// </summary>
		private readonly List<ImageListBoxItem> _actionsResult = new List<ImageListBoxItem>();
		/// <summary>
		/// Maps a fixed key to the id of an async NTFS operation that this form registered as its
		/// own callback. UpdateNtfsConfigurationResult removes the key on completion, and
		/// FormClosing hands any remaining id over.
		/// </summary>
		private readonly Dictionary<string, Guid> _pendingOperations = new Dictionary<string, Guid>();
		/// <summary>
		/// Id of the most recent NTFS operation registered with fileAuditCallBack, overwritten by
		/// each of the three async branches of CommitChanges.
		/// </summary>
		private Guid _ntfsOperationId;
		/// <summary>
		/// The same row instance that sits in _actionsResult, so updating its Value and ImageIndex
		/// later changes the shown result in place.
		/// </summary>
		private ImageListBoxItem _ntfsResultItem;
		/// <summary>
		/// Name of the existing rule last loaded into the rule page; SetMonitorRule compares it
		/// with the edited name to detect a rename. It is never cleared when a new rule is loaded.
		/// </summary>
		private string _preRenameName;
		/// <summary>
		/// When false, tc_ConfigurePath_SelectedPageChanged returns at once, so no page is filled
		/// and no commit runs.
		/// </summary>
		private bool allowChangedPageHandling = true;
		/// <summary>
		/// The monitor rules that already hold the path.
		/// </summary>
		private MonitorRule[] SelectedRules { get { return FileAudit.MonitorRules.Where(rule => rule.ContainsPath(pathFilter)).ToArray(); } }
		#region Monitor Rule
		/// <summary>
		/// AddPathToNewRule gives null so SetMonitorRule creates a rule. Edit, Remove and Delete
		/// use the single rule holding the path, else the list box choice. Every other mode uses
		/// the only rule when exactly one exists, else the list box choice. Example: mode Edit with
		/// two rules holding the path returns whichever of them is selected on the rules page.
		/// </summary>
		private MonitorRule SelectedRule { get { return rule_Mode == MonitorRuleEditingMode.AddPathToNewRule ? null : rule_Mode == MonitorRuleEditingMode.EditExistingRule || rule_Mode == MonitorRuleEditingMode.RemoveFromExistingRule || rule_Mode == MonitorRuleEditingMode.DeleteExistingRule ? SelectedRules.Length == 1 ? SelectedRules[0] : (MonitorRule)listBoxControlMonitorRules.SelectedItem : FileAudit.MonitorRules.Count == 1 ? FileAudit.MonitorRules[0] : (MonitorRule)listBoxControlMonitorRules.SelectedItem; } }
		/// <summary>
		/// The radio group's EditValue holds the mode as an int, so the setter casts back to int
		/// before storing it.
		/// </summary>
		private MonitorRuleEditingMode rule_Mode { get { return (MonitorRuleEditingMode)radioGroupMonitorSetupSelection.EditValue; } set { radioGroupMonitorSetupSelection.EditValue = (int)value; } }
		#endregion
		#region Nftype
		/// <summary>
		/// Gets or sets the NTFS configuration operation.
		/// </summary>
		/// <value>
		/// The NTFS configuration operation.
		/// </value>
		public IAsyncOperation NtfsConfigurationOperation { get; set; }
		#endregion
		#endregion
		#region Public Properties

		/// <summary>
		/// Gives any changes made
		/// </summary>
		public List<ImageListBoxItem> ActionsResult
        {
            get
            {
                // Hands out the live field list, so rows CommitChanges adds after a read still
                // appear to the caller.
                return _actionsResult;
            }
        }
		#endregion Public Properties
		#region Private Methods
		/// <summary>
		/// Fills the rule page. A null rule gets a fresh unused name, and an existing rule has its
		/// name, filters and recipients loaded into the editors.
		/// </summary>
		void SelectMornitorPage(MonitorRule rule)
		{

			if (rule == null)
			{
				textEditMonitorRuleName.Text = Properties.Resources.NewMonitorRule;
				var RuleCounter = 1;

				// Appends a rising counter until the name is free. Example: if the base name and
				// the base name followed by 1 both exist, the loop stops at the base name followed
				// by 2.
				while (FileAudit.DoesMonitorRuleExists(textEditMonitorRuleName.Text))
				{
					textEditMonitorRuleName.Text = string.Format("{1} {0}", RuleCounter++, Properties.Resources.NewMonitorRule);
				}
			}
			else
			{
				// Kept so SetMonitorRule can tell that the user typed a new name for this rule.
				_preRenameName = rule.Name;
				textEditMonitorRuleName.Text = rule.Name;
				checkedComboAccessType.EditValue = AccessTypeConverter.AccessTypesToString(rule.AccessTypes);
				checkedComboAccessType.RefreshEditValue();
				checkedComboAccess.EditValue = AccessStatusConverter.AccessStatusToString(rule.AccessStatus);
				checkedComboAccess.RefreshEditValue();
				// Add the mail recipients
				listBoxControlConfigRecipients.Items.Clear();
				listBoxControlConfigRecipients.Items.AddRange(rule.Recipients.ToArray());
			}
		}
		/// <summary>
		/// Writes the editor values onto the given rule, or onto a new rule when it is null, adds
		/// the current path, and hands the rule to FileAudit.SetMonitorRule.
		/// </summary>
		private void SetMonitorRule(MonitorRule rule)
		{
			if (rule == null)
				rule = new MonitorRule();
			// Add the path
			rule.AddPath(pathFilter);
            // The user combo's text is taken as typed; only the exact text All is treated as no
            // user restriction.
            var userFilter = comboUser.Text;
			// Set the name
			rule.Name = textEditMonitorRuleName.Text;
			// Setup the filter
			rule.AccessTypes = AccessTypeConverter.StringToAccessTypes((string)checkedComboAccessType.EditValue);
			rule.AccessStatus = AccessStatusConverter.StringToAccessStatus((string)checkedComboAccess.EditValue);
            // An empty UserAccount stands for all users; any other text limits the rule to that
            // account.
            rule.UserAccount = userFilter == "All"? string.Empty : userFilter;
			// Add the recipients
			rule.Recipients.Clear();
			// The recipient list is rebuilt from the list box, so recipients removed in the editor
			// are gone from the rule.
			foreach (MailRecipient recipient in listBoxControlConfigRecipients.Items)
			{
				rule.Recipients.Add(recipient);
			}
			// Rename the rule
			if (!string.IsNullOrEmpty(_preRenameName) && _preRenameName != rule.Name)
			{
				// The rename runs before the save, so the store already knows the rule by its new
				// name when SetMonitorRule is called.
				FileAudit.RenameMonitorRule(_preRenameName, rule.Name);
			}
			// Save the rule
			FileAudit.SetMonitorRule(rule);
		}

		#region Wizard Page Changing
		/// <summary>
		/// Works out the next tab from the ordered pages list, then lets mode-specific branches
		/// override it. The catch-all at the end moves to the plain next tab when the selection has
		/// not already been set to next or to lastPage.
		/// </summary>
		private void wc_ConfigurePath_NextClick(object sender, EventArgs e)
		{
			XtraTabPage current = xtraTabControlMain.SelectedTabPage;
			int currentIndex = pages.IndexOf(current);
			// next is null only when the current page is the last entry in pages.
			XtraTabPage next = currentIndex == pages.Count - 1 ? null : pages[currentIndex + 1];
            Direction direction = Direction.Forward;
			// Switch the layout when reaching the last page
			SetDirectionOfNext(next == null);
			// If we're done, just close
			if (next == null)
			{
				// From the last entry in pages, the wizard goes to the completed tab, and
				// selecting it triggers CommitChanges through the page-changed handler.
				xtraTabControlMain.SelectedTabPage = tabPage10_Completed;
				return;
			}
			// Update the remaining server count
			if (next == tabPage5_License && FileAudit != null)
			{
				// Shows the unlimited text when MaxLicensedServers equals int.MaxValue, otherwise
				// the remaining count, wrapped in size and bold markup for the label.
				textEditRemainingLicenses.Text = string.Format("<size=+4><b>{0}</b></size>", FileAudit.MaxLicensedServers == int.MaxValue ? Properties.Resources.Unlimited : (object)FileAudit.RemainingLicenses);
				// Colour steps: more than one remaining license, exactly one (for example
				// RemainingLicenses 1 picks Yellow500), or none left.
				textEditRemainingLicenses.ForeColor = FileAudit.RemainingLicenses > 1
					? System.Drawing.ColorTranslator.FromHtml(ColorHelper.CandyGrapFizz600)
					: FileAudit.RemainingLicenses > 0
						? System.Drawing.ColorTranslator.FromHtml(ColorHelper.Yellow500)
						: System.Drawing.ColorTranslator.FromHtml(ColorHelper.WatermelonJuice600);
			}
			else if (direction == Direction.Forward && current == tabPage7_MonitorPath)
			{
				// DoNothing, or removing or deleting when only one rule holds the path, needs no
				// rule list and no rule editor, so the wizard goes straight to lastPage.
				if (rule_Mode == MonitorRuleEditingMode.DoNothing || ((rule_Mode == MonitorRuleEditingMode.RemoveFromExistingRule && SelectedRules.Length == 1)||(rule_Mode == MonitorRuleEditingMode.DeleteExistingRule && SelectedRules.Length == 1)))
				{
					xtraTabControlMain.SelectedTabPage = lastPage;
				}
				else if (rule_Mode == MonitorRuleEditingMode.AddPathToNewRule || rule_Mode == MonitorRuleEditingMode.EditExistingRule && SelectedRules.Length == 1)
				{
					// && binds tighter than ||, so this is AddPathToNewRule, or EditExistingRule
					// with exactly one matching rule. Both go directly to the rule editor.
					xtraTabControlMain.SelectedTabPage = tabPage9_CreateMonitorRule;
				}
			}
			else if (direction == Direction.Backward && current == tabPage9_CreateMonitorRule)
			{
				if (rule_Mode == MonitorRuleEditingMode.AddPathToNewRule || rule_Mode == MonitorRuleEditingMode.EditExistingRule && SelectedRules.Length == 1)
				{
					xtraTabControlMain.SelectedTabPage = tabPage7_MonitorPath;
				}
			}
			else if (direction == Direction.Forward && current == tabPage9_CreateMonitorRule)
			{
				// Returning here keeps the user on the rule page until the new rule's name no
				// longer clashes with an existing rule.
				if (rule_Mode == MonitorRuleEditingMode.AddPathToNewRule && FileAudit.DoesMonitorRuleExists(textEditMonitorRuleName.Text))
				{
					MetroMessageBox.Show(Properties.Resources.MonitorRuleNameAlreadyExists, MetroMessageBoxButtons.OK, MetroMessageBoxIcon.Error);
					return;
				}
			}
			else if (direction == Direction.Backward && current == lastPage)
			{
				if (!ShowMonitorConfiguration)
				{
					xtraTabControlMain.SelectedTabPage = tabPage6_Scheduled;
				}
				else if (rule_Mode == MonitorRuleEditingMode.DoNothing)
				{
					xtraTabControlMain.SelectedTabPage = tabPage7_MonitorPath;
				}
				else if (rule_Mode == MonitorRuleEditingMode.RemoveFromExistingRule || rule_Mode == MonitorRuleEditingMode.DeleteExistingRule)
				{
					xtraTabControlMain.SelectedTabPage = SelectedRules.Length == 1 ? tabPage7_MonitorPath : tabPage8_MonitorRule;
				}
			}
			else if (direction == Direction.Forward && next == tabPage7_MonitorPath && !ShowMonitorConfiguration)
			{
				xtraTabControlMain.SelectedTabPage = lastPage;
			}

			// The rule page title is chosen from the mode: create for a new rule, modify for every
			// other mode.
			if (direction == Direction.Forward && current == tabPage9_CreateMonitorRule)
			{
				if (rule_Mode == MonitorRuleEditingMode.AddPathToNewRule)
				{
					labelPage9Title.Text = Properties.Resources.CreateNewMonitorRule;
				}
				else
				{
					labelPage9Title.Text = Properties.Resources.ModifyMonitorRule;
				}
			}

			// Leaving the rule list in Delete or Remove mode needs no editor, because
			// CommitChanges acts on the selected rule directly.
			if (direction == Direction.Forward && current == tabPage8_MonitorRule)
			{
				if (rule_Mode == MonitorRuleEditingMode.DeleteExistingRule || rule_Mode == MonitorRuleEditingMode.RemoveFromExistingRule)
				{
					xtraTabControlMain.SelectedTabPage = lastPage;
				}
			}
			// The catch-all moves to the next page only when no branch above already changed the
			// page. It never moves onto or past lastPage, because those routes are set only
			// by the explicit branches.
			if (xtraTabControlMain.SelectedTabPage != next && xtraTabControlMain.SelectedTabPage != lastPage && next != lastPage)
			{
				// This is the catch-all
				xtraTabControlMain.SelectedTabPage = next;
			}
		}
		/// <summary>
		/// Swaps the bottom button layout between the normal and final states by showing one of
		/// columns 5 and 6 at width 100 and collapsing the other to 0.
		/// </summary>
		private void SetDirectionOfNext(bool isLastPage)
		{
			labelControlCompletedAction.Visible = labelControlCompletedAction.Visible = !isLastPage;
			labelPage10Title.Visible = isLastPage;
			tableLayoutPanelMainButtons.ColumnStyles[5].Width = (float)(isLastPage ? 0 : 100);
			tableLayoutPanelMainButtons.ColumnStyles[6].Width = (float)(isLastPage ? 100 : 0);
		}
		/// <summary>
		/// Runs when a tab becomes selected. It commits on the completed tab and fills the
		/// rule-related tabs from the current mode and rules.
		/// </summary>
		private void tc_ConfigurePath_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
		{
			Direction dir = Direction.Forward;
			// Without FileAudit none of the branches can query rules or commit, so nothing is
			// done.
			if (FileAudit == null || !allowChangedPageHandling)
				return;
			// Every selection of the completed tab calls CommitChanges, and each call appends its
			// rows to _actionsResult again.
			if (dir == Direction.Forward && e.Page == tabPage10_Completed)
			{
				SetDirectionOfNext(true);
				CommitChanges();
			}
			else if (dir == Direction.Forward && e.Page == lastPage)
			{
				if (lastPage == tabPage10_Completed)
				{
					CommitChanges();
					return;
				}
			}
			else if (dir == Direction.Forward && e.Page == tabPage9_CreateMonitorRule)
			{
				// SelectedRule is evaluated at this moment, so the list box choice made on the
				// rules tab decides which rule is loaded.
				SelectMornitorPage(SelectedRule);
			}
			else if (dir == Direction.Forward && e.Page == tabPage8_MonitorRule)
			{
				listBoxControlMonitorRules.Items.Clear();
				// Adding to an existing rule offers every rule. The other modes offer only the
				// rules that already hold the path.
				listBoxControlMonitorRules.Items.AddRange(rule_Mode == MonitorRuleEditingMode.AddPathToExistingRule ? FileAudit.MonitorRules.ToArray() : SelectedRules);
				// Next stays disabled until a rule is chosen, because SelectedRule reads the list
				// box selection whenever more than one rule could apply.
				UpdateExistingRuleControls(IsListBoxItemSelected);
			}
			else if (dir == Direction.Forward && e.Page == tabPage7_MonitorPath)
			{
				// Radio options 2 to 5 are enabled only when their target exists. Option 2 needs
				// any rule, and options 3 to 5 need a rule that holds this path.
				radioGroupMonitorSetupSelection.Properties.Items[2].Enabled = FileAudit.MonitorRules.Count != 0;
				radioGroupMonitorSetupSelection.Properties.Items[3].Enabled = SelectedRules.Length != 0;
				radioGroupMonitorSetupSelection.Properties.Items[4].Enabled = SelectedRules.Length != 0;
				radioGroupMonitorSetupSelection.Properties.Items[5].Enabled = SelectedRules.Length != 0;
				// Each entry to this tab resets the mode to EditExistingRule when the path is
				// already in a rule, replacing any earlier choice.
				if (SelectedRules.Length != 0)
					rule_Mode = MonitorRuleEditingMode.EditExistingRule;
			}

		}
		#endregion

		/// <summary>
		/// Rebuilds the control as a single group with one wide tile per string. It then clicks the
		/// first tile so one answer is always selected, which means tileItems must hold at least
		/// one entry.
		/// </summary>
		private void FillIndexedTileControl(TileControl tileControl, string[] tileItems)
		{
			//set tileControl options
			tileControl.Padding = new Padding(0);
			tileControl.BackColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.TextPrimaryOnBrand);
			tileControl.AllowDrag = false;
			tileControl.AllowDrop = false;
			tileControl.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
			tileControl.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
			tileControl.IndentBetweenItems = 16;
			tileControl.ItemPadding = new Padding(16);
			tileControl.ItemSize = 140;
			tileControl.Orientation = Orientation.Vertical;
			tileControl.AppearanceItem.Normal.BackColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.UtilityGrayBlue100);
			tileControl.AppearanceItem.Normal.BackColor2 = System.Drawing.ColorTranslator.FromHtml(ColorHelper.UtilityGrayBlue100);
			tileControl.AppearanceItem.Normal.BorderColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.UtilityGrayBlue100);
			tileControl.AppearanceItem.Normal.ForeColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.TextPrimary900);
			tileControl.Groups.Clear();
			tileControl.Groups.Add(new TileGroup());

			foreach (string item in tileItems)
			{
				TileItem tileItem = new TileItem();
				TileItemElement element = new TileItemElement();
				element.Text = item;
				element.TextAlignment = TileItemContentAlignment.MiddleLeft;
				tileItem.Elements.Add(element);
				tileItem.ItemSize = TileItemSize.Wide;
				// Both press and click are hooked to the same handler, so either way of activating
				// a tile selects it.
				tileItem.ItemPress += fcn_TileItemClick;
				tileItem.ItemClick += fcn_TileItemClick;
				tileControl.Groups[0].Items.Add(tileItem);
			}

			// CommitChanges reads Items[0].Checked as the answer, so the first tile is the default
			// choice on each page.
			tileControl.Groups[0].Items[0].PerformItemClick();
		}

		/// <summary>
		/// Makes a tile group behave as a single choice: every tile in the group is unchecked and
		/// reset to the normal colours, then only the activated tile is checked and highlighted.
		/// </summary>
		private void fcn_TileItemClick(object sender, TileItemEventArgs e)
		{

			foreach (TileItem item in e.Item.Group.Items)
			{
				item.Checked = false;
				item.AppearanceItem.Normal.BackColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.UtilityGrayBlue100);
				item.AppearanceItem.Normal.BackColor2 = System.Drawing.ColorTranslator.FromHtml(ColorHelper.UtilityGrayBlue100);
				item.AppearanceItem.Normal.BorderColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.UtilityGrayBlue100);
				item.AppearanceItem.Normal.ForeColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.TextPrimary900);
			}
			//set checked and appearance properties to high light that the item is selected
			e.Item.Checked = true;
			e.Item.AppearanceItem.Normal.BackColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.CandyGrapFizz600);
			e.Item.AppearanceItem.Normal.BackColor2 = System.Drawing.ColorTranslator.FromHtml(ColorHelper.CandyGrapFizz600);
			e.Item.AppearanceItem.Normal.BorderColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.CandyGrapFizz600);
			e.Item.AppearanceItem.Normal.ForeColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.TextPrimaryOnBrand);
		}

		#region Event handlers

		/// <summary>
		/// Replaces the display text with the None resource only when the stored string parses to
		/// AccessStatus.None; other values keep their default text.
		/// </summary>
		private void repositoryItemComboBox1_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
		{
			// Get the selected access type
			if (AccessStatusConverter.StringToAccessStatus((string)e.Value) == AccessStatus.None)
				e.DisplayText = ObtaTia.DocumentLibrary.Properties.Resources.None;
		}

		/// <summary>
		/// Shows the All or None resource when the parsed filter equals exactly All or None, and
		/// leaves partial selections with their default text.
		/// </summary>
		private void pg_accessevents_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
		{
			// Get the selected access type
			AccessTypeFilter accessTypes = AccessTypeConverter.StringToAccessTypes((string)e.Value);
			if (accessTypes == AccessTypeFilter.All)
				e.DisplayText = ObtaTia.DocumentLibrary.Properties.Resources.All;
			else if (accessTypes == AccessTypeFilter.None)
				e.DisplayText = ObtaTia.DocumentLibrary.Properties.Resources.None;
		}

		private void btn_addRecipient_Click(object sender, EventArgs e)
		{
			listBoxControlConfigRecipients.AddItem(new EmailForm());
		}

		private void btn_modifyRecipient_Click(object sender, EventArgs e)
		{
			listBoxControlConfigRecipients.EditItem(new EmailForm());
		}

		private void btn_removeRecipient_Click(object sender, EventArgs e)
		{
			listBoxControlConfigRecipients.RemoveSelectedItems();
		}
		private bool IsListBoxItemSelected
		{
			get { return this.listBoxControlMonitorRules.SelectedIndex != -1; }
		}

		/// <summary>
		/// Only the Next button depends on a rule being selected on the rules tab.
		/// </summary>
		private void UpdateExistingRuleControls(bool isRuleSelected)
		{
			metroNoBorderButtonNext.Enabled = isRuleSelected;
		}

		private void lb_ruleSelect_SelectedIndexChanged(object sender, EventArgs e)
		{
			UpdateExistingRuleControls(IsListBoxItemSelected);
		}
		#endregion

		#endregion
		#region Public Methods
		/// <summary>
		/// Applies every wizard choice in a fixed order: object access, NTFS audit, license,
		/// schedule, then the monitor rule. It adds one result row per action and fills the result
		/// list box at the end.
		/// </summary>
		private void CommitChanges()
		{
			// The HourGlass object is disposed when the block ends, including when a call inside
			// it throws.
			using (new HourGlass())
			{
				// Enable object access auditing
				if (!ObjectAuditEnabled)
				{
					// The flag passed is true when the first tile on page 1 is not checked. The
					// failure row quotes the server name and PathManager's last error id and text.
					if (FileAudit.EnableObjectAccessAudit(PathFilter.Server, !tileControlPage1.Groups[0].Items[0].Checked))
						_actionsResult.Add(new ImageListBoxItem(Properties.Resources.ObjectAccessEnabled, 1));
					else
						_actionsResult.Add(new ImageListBoxItem(string.Format(Properties.Resources.FailedEnableObjectAccess, PathFilter.ServerName, PathManager.LastErrorId, PathManager.LastError), 0));
				}
				// Configure the ntfs audit
				bool enforceNtfsInherit = !IsNtfsAuditInherited && tileControlPage4.Groups[0].Items[0].Checked;

				if (!NtfsAuditConfigured)
				{
					// The first tile on page 2 checked means configure later. Configuring now is a
					// synchronous call, while the other choice starts an async operation.
					bool configureNow = !tileControlPage2.Groups[0].Items[0].Checked;
					bool succeeded = true;
					if (configureNow)
					{
						succeeded = FileAudit.ConfigureNtfsAudit(PathFilter, configureNow);
					}
					else
					{
						// The form itself is the callback, so the result arrives in Completed. The
						// id is also recorded so FormClosing can redirect it.
						_ntfsOperationId = fileAuditCallBack.RegisterOperation(this);
						// Dictionary.Add throws if this key is already present, as it would be if
						// a second commit ran while the first NTFS operation was still pending.
						_pendingOperations.Add("NtfsAuditConfigured", _ntfsOperationId);
						FileAudit.ConfigureNtfsAuditExAsync(PathFilter, enforceNtfsInherit, _ntfsOperationId);
					}

					// succeeded stays true on the async path, so that row starts with the
					// configuring text and image 2 until UpdateNtfsConfigurationResult changes it.
					_ntfsResultItem = succeeded ?
						new ImageListBoxItem(Properties.Resources.ConfiguringNtfsAudit, 2) :
						new ImageListBoxItem(string.Format(Properties.Resources.FailedConfigureNtfs, PathFilter.EffectivePath, PathManager.LastErrorId, PathManager.LastError), 0);
					_actionsResult.Add(_ntfsResultItem);
				}
				else if (NtfsAuditAlreadyConfigured)
				{
					// Replace the existing audit when requested
					if (tileControlPage3.Groups[0].Items[0].Checked)
					{
						// When NtfsConfigurationOperation is set it receives the result instead of
						// this form. This id is not put in _pendingOperations, so FormClosing
						// leaves it alone.
						_ntfsOperationId = fileAuditCallBack.RegisterOperation(NtfsConfigurationOperation ?? this);
						FileAudit.ReConfigureNtfsAuditAsync(PathFilter, enforceNtfsInherit, _ntfsOperationId);
						_ntfsResultItem = new ImageListBoxItem(Properties.Resources.NtfsAuditAlreadyConfiguredReplaced, 1);
					}
					else
					{
						_ntfsResultItem = new ImageListBoxItem(Properties.Resources.NtfsAuditAlreadyConfiguredNotReplaced, 1);
					}
					_actionsResult.Add(_ntfsResultItem);
				}
				else if (enforceNtfsInherit)
				{
					_ntfsOperationId = fileAuditCallBack.RegisterOperation(NtfsConfigurationOperation ?? this);
					FileAudit.EnforceNtfsAuditInheritAsync(PathFilter, _ntfsOperationId);
					_ntfsResultItem = new ImageListBoxItem(Properties.Resources.ConfiguringNtfsAudit, 2);
					_actionsResult.Add(_ntfsResultItem);
				}

				// This row is added whenever inheritance enforcement was chosen, on top of
				// whichever NTFS branch ran above.
				if (enforceNtfsInherit)
				{
					_actionsResult.Add(new ImageListBoxItem(Properties.Resources.EnforceNtfsAuditInherit, 1));
				}
				// License the server if we're requested to
				if (tileControlPage5.Groups[0].Items[0].Checked && !ServerLicensed)
				{
					// AddLicense returning false is reported as no licenses remaining.
					if (FileAudit.AddLicense(PathFilter.ServerName))
						_actionsResult.Add(new ImageListBoxItem(Properties.Resources.ServerLicensed, 1));
					else
						_actionsResult.Add(new ImageListBoxItem(Properties.Resources.NoRemainingLicenses, 0));
				}
				// Add the server to be included in the scan schedule
				if (tileControlPage6.Groups[0].Items[0].Checked && !ServerScheduled)
				{
					// Scheduling has no failure check here, so the success row is always added
					// when this step runs.
					FileAudit.AddServerToSchedule(PathFilter.Server);
					_actionsResult.Add(new ImageListBoxItem(Properties.Resources.ScanSecurityLogSeverSuccessfully, 1));
				}
				if (ShowMonitorConfiguration)
				{
					#region Configure monitor rule
					// All three modes go through SetMonitorRule. For AddPathToNewRule,
					// SelectedRule is null, so a new rule is created.
					if (rule_Mode == MonitorRuleEditingMode.AddPathToExistingRule || rule_Mode == MonitorRuleEditingMode.AddPathToNewRule || rule_Mode == MonitorRuleEditingMode.EditExistingRule)
					{
						SetMonitorRule(SelectedRule);
						_actionsResult.Add(new ImageListBoxItem(Properties.Resources.MonitorRuleSaved, 1));
					}
					else if (rule_Mode == MonitorRuleEditingMode.DeleteExistingRule)
					{
						// Delete removes the rule object from the collection directly. Remove
						// instead takes only this path out of the rule.
						FileAudit.MonitorRules.Remove(SelectedRule);
						_actionsResult.Add(new ImageListBoxItem(Properties.Resources.MonitorRuleDeleted, 1));
					}
					else if (rule_Mode == MonitorRuleEditingMode.RemoveFromExistingRule)
					{
						SelectedRule.RemovePath(pathFilter);
						_actionsResult.Add(new ImageListBoxItem(Properties.Resources.PathRemovedFromMonitorRule, 1));
					}
					#endregion
				}
				// Fill the items
				if (_actionsResult.Count == 0)
					_actionsResult.Add(new ImageListBoxItem(Properties.Resources.NothingToDo, 1));
				// Runs after the empty check, so the list box always gets at least the
				// nothing-to-do row.
				imageListBoxControlActions.Items.AddRange(_actionsResult.ToArray());
			}
		}

		/// <summary>
		/// Rewrites the pending NTFS row with the final outcome: image 1 for true, 0 for false. It
		/// then drops the pending key so FormClosing no longer redirects the operation.
		/// </summary>
		private void UpdateNtfsConfigurationResult(object result)
		{
			_ntfsResultItem.Value = (bool)result ? Properties.Resources.NtfsAuditConfiured : "Failed to configure NTFS audit";
			_ntfsResultItem.ImageIndex = (bool)result ? 1 : 0;
			_pendingOperations.Remove("NtfsAuditConfigured");
		}

		/// <summary>
		/// Called when an asynchronous operation completes
		/// </summary>
		public void Completed(object result, Guid operationId)
		{
			// Only bool results are handled, and the operation id is not compared, so any bool
			// completion sent to this form updates the NTFS row.
			if (result is bool)
			{
				// Update the ui on the form's thread
				this.BeginInvoke((MethodInvoker)
				delegate
				{
					// BeginInvoke queues this on the form's thread. If CommitChanges is still
					// running there, it runs only after the method has assigned _ntfsResultItem.
					UpdateNtfsConfigurationResult(result);
				});
			}
		}

		private void ConfigPathWizardForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			Guid operationId;
			// An NTFS operation that is still pending gets its registered callback switched to
			// NtfsConfigurationOperation, so its completion no longer goes to this form.
			if (_pendingOperations.TryGetValue("NtfsAuditConfigured", out operationId))
			{
				fileAuditCallBack.UpdateRegisterOperation(operationId, NtfsConfigurationOperation);
			}
		}

		/// <summary>
		/// Setting DialogResult before Close lets the caller tell a cancel from a finish.
		/// </summary>
		private void xtraWizard1_CancelClick(object sender, EventArgs e)
		{
			DialogResult = System.Windows.Forms.DialogResult.Cancel;
			Close();
		}

		private void xtraWizard1_Finished(object sender, EventArgs e)
		{
			DialogResult = System.Windows.Forms.DialogResult.OK;
			Close();
		}

		#endregion Public Methods
		#region Overrides

		/// <summary>
		/// Cleanup
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components holds the designer-created components. The base call runs in every case.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
	}
}
