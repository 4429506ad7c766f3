/*
 * Edits a set of access-log filters inside a flyout dialog, covering the database, server, path,
 * access status, access type, object type, domain, group, user, client and process. The
 * constructor fills the combo boxes from the filters object and the audit service, then calls
 * ConfigureFiltersControl to copy the filter values into the editors. ResolveFilters copies the
 * edits back when Apply is pressed. A background worker then checks that the chosen database
 * archive exists. Only when that check passes is FiltersUpdated set and the dialog closed with OK.
 * Cancel closes with Cancel, Reset reloads defaults, and Restore reloads the stored values.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Customization;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.Forms;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.ADServices;
using ObtaTia.FileAuditAPI.MonitorRules;
using ObtaTia.FileAuditLibrary.DocumentForms;
using ObtaTia.FileAuditLibrary.Properties;
using NativeLibrary;

namespace ObtaTia.FileAuditLibrary.Controls.FlyoutControls
{
	
	/// <summary>
	/// Flyout page that edits one AccessFilters object held in currentFilters; the hosting
	/// FlyoutDialog reads FiltersUpdated after an OK result.
	/// </summary>
	public class FiltersControl : FileAuditConfigurationControl
	{
		
		/// <summary>
		/// Parameterless constructor; it only builds the controls and leaves currentFilters null,
		/// so none of the filter logic can run on an instance made this way.
		/// </summary>
		public FiltersControl()
		{
			InitializeComponent();
		}

		
		/// <summary>
		/// The filters argument becomes currentFilters, which later reset, restore and apply calls
		/// all read and write; the steps below must run in this order because RestoreFilters needs
		/// the combo items, server list and database list already filled.
		/// </summary>
		public FiltersControl(IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack, ref AccessFilters filters)
			: base(fileAudit, fileAuditCallBack)
		{
			InitializeComponent();

			currentFilters = filters;

			//Design
			labelFilters.Text = "<size=+8>" + Resources.Filters + "</size>";
			buttonApply.Text = Resources.Apply;
			buttonCancel.Text = Resources.Cancel;
			buttonReset.Text = Resources.Reset;
			buttonRestore.Text = Resources.Restore;
			labelServer.Text = Resources.Server;
			labelPath.Text = Resources.Path;
			labelWhat.Text = "<size=+4>" + Resources.What + "</size>";
			labelAccessStatus.Text = Resources.AccessStatus;
			labelAccessType.Text = Resources.AccessType1;
			labelObjectType.Text = Resources.ObjectType;
			labelWho.Text = "<size=+4>" + Resources.Who + "</size>";
			labelDomain.Text = Resources.Domain1;
			labelGroup.Text = Resources.Group;
			labelUser.Text = Resources.User1;
			labelSource.Text = "<size=+4>" + Resources.Source1 + "</size>";
			labelClientIPAddress.Text = Resources.ClientIPAddress1;
			labelClientName.Text = Resources.ClientName1;
			labelLocalProcess.Text = Resources.Process;
			labelProcessOnly.Text = Resources.ProcessOnly;
			labelServerSelected.Text = "<size=-1><color=" + ColorHelper.Yellow500 + "><i>" + Resources.FilterServerSelected + "</i></color></size>";
			comboBoxEditPaths.ToolTip = Resources.ToolTip_EditPaths;
			labelDatabase.Text = Resources.SettingsDatabase;

			pictureErrorFilterGroup.Visible = false;
			pictureErrorFilterGroup.ToolTip = Resources.ErrorFilterGroup;

			//Load Access Type commands
			FileAccessViewerForm.LoadAccessType(checkedComboAccessType);

			//Load Access Status
			LoadAccessStatus();
			LoadObjectTypes();

			// AD-backed lists are only filled when a user configuration node exists; item 0 of the
			// group and user boxes is then the AD browser entry, which
			// comboBoxEdit_SelectedIndexChanged treats as "open the picker".
			if (Global.UserConfigNode != null)
			{
				comboBoxEditFilterGroup.Properties.Items.Add(Resources.BrowserAD);

				// In a workgroup the group box gets only the browser entry and is disabled, so no
				// group can be chosen there.
				if (!FileAudit.GetADServices().IsWorkGroup)
				{
					comboBoxEditFilterGroup.Properties.Items.AddRange(currentFilters.Groups);
				}
				comboBoxEditFilterGroup.Enabled = !FileAudit.GetADServices().IsWorkGroup;
				comboBoxEditFilterAccount.Properties.Items.Add(Resources.BrowserAD);
				comboBoxEditFilterAccount.Properties.Items.AddRange(currentFilters.Users);
			}

			comboBoxEditPaths.Properties.Items.AddRange(currentFilters.AuditedPaths);
			comboBoxEditFilterDomain.Properties.Items.AddRange(currentFilters.Domains);
			comboBoxEditClientIPAddress.Properties.Items.AddRange(currentFilters.ClientIPs);
			comboBoxEditClientName.Properties.Items.AddRange(currentFilters.ClientNames);
			comboBoxEditLocalProcess.Properties.Items.AddRange(currentFilters.LocalProcesses);

			// ServersList is rebuilt from scratch on each construction, cloud providers first and
			// then on-premise servers, keyed by display name.
			currentFilters.ServersList.Clear();

			foreach (var val in fileAudit.CloudProviders)
			{
				currentFilters.ServersList.Add(val.DisplayName, val);
			}

			foreach (var val in fileAudit.OnPremiseServers)
			{
				currentFilters.ServersList.Add(val.DisplayName, val);
			}

			// Index 0 is the "Auto" entry with an empty value and image 2; each server item
			// carries its UniqueId as value and image 1 for cloud or 0 for on-premise, matching
			// the key names in imageCollectionServer.
			imageComboBoxEditServer.Properties.Items.Add(new ImageComboBoxItem("Auto", "", 2));

			foreach (var val in currentFilters.ServersList)
			{
				imageComboBoxEditServer.Properties.Items.Add(new ImageComboBoxItem(val.Key, val.Value.UniqueId, FileSystem.IsCloudProvider(val.Value.UniqueId) ? 1 : 0));
			}

			// Starts on Auto; RestoreFilters just below then assigns the stored server value,
			// which can move the selection.
			imageComboBoxEditServer.SelectedIndex = 0;

			// The database list has to be loaded before RestoreFilters assigns SelectedDatabase
			// from the filters.
			databaseListControl.InitAllDatabaseInfo(fileAudit);

			//Initial filters values
			RestoreFilters();

			// Built after RestoreFilters, so popupMenuBrowse is null while the filter values are
			// first applied.
			InitBrowseMenu();

			//Set the initial state of all filter controls
			checkedComboAccessType.Enabled = currentFilters.AccessTypesEnable;
			checkedComboAccessStatus.Enabled = currentFilters.AccessStatusEnable;
			imageComboBoxEditServer.Enabled = currentFilters.ServersListEnable;
			comboBoxEditPaths.Enabled = currentFilters.AuditedPathsListEnable;
			dropDownButtonBrowse.Enabled = currentFilters.AuditedPathsListEnable;
		}

		/// <summary>
		/// Filters property if updated
		/// </summary>
		public AccessFilters FiltersUpdated
		{
			get
			{
				return filtersUpdated;
			}
			set
			{
				filtersUpdated = value;
			}
		}

		#region Datas

		/// <summary>
		/// The filters being edited; every button handler and the database check read or write this
		/// same object.
		/// </summary>
		AccessFilters currentFilters;

		/// <summary>
		/// Stays null until the database check succeeds, then refers to currentFilters.
		/// </summary>
		AccessFilters filtersUpdated;

		/// <summary>
		/// Browse menu created in InitBrowseMenu and torn down in PopupMenuHide.
		/// </summary>
		DevExpress.XtraBars.PopupMenu popupMenuBrowse;

		#endregion

		#region Events

		/// <summary>
		/// Cancel apply
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void buttonCancel_Click(object sender, EventArgs e)
		{
			// Disposes the browse menu before the parent dialog closes with Cancel.
			PopupMenuHide();
			((FlyoutDialog)Parent).DialogResult = DialogResult.Cancel;
			((FlyoutDialog)Parent).Close();
		}

		/// <summary>
		/// Valid new filters
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void buttonApply_Click(object sender, EventArgs e)
		{
			popupMenuBrowse.HidePopup();
			// Values are written into currentFilters before the database check starts, so they
			// stay there even if the check fails and the dialog remains open.
			ResolveFilters();
			// Closing the dialog happens later, on the UI thread, inside worker_DoWork and only
			// after the archive is found.
			CheckDatabase();
		}

		/// <summary>
		/// Set defaut values in current filters and reload all controls.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void buttonReset_Click(object sender, EventArgs e)
		{
			popupMenuBrowse.HidePopup();
			// Unlike Restore, this first overwrites currentFilters with defaults through
			// InitValueOnly.
			ResetFilters();
		}

		/// <summary>
		/// Restore current filter to valid state.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void buttonRestore_Click(object sender, EventArgs e)
		{
			popupMenuBrowse.HidePopup();
			// Reloads the editors from currentFilters without changing it, discarding unapplied
			// edits.
			ConfigureFiltersControl(currentFilters);
		}

		/// <summary>
		/// Alert the user about filter group (WHAT or WHO)
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void comboBox_EditValueChanged(object sender, EventArgs e)
		{
			// Shared by the three checked combos; the sender decides which converter is used, and
			// a selection that converts to None marks that combo with an error border.
			CheckedComboBoxEdit checkedComboBoxSender = sender as CheckedComboBoxEdit;

			bool hasMasterError = false;

			if (checkedComboBoxSender == checkedComboObjectType)
			{
				hasMasterError = (ObjectTypeConverter.StringToObjectTypes((string)checkedComboObjectType.EditValue) == FileSystemObjectTypeFilter.None ||
				                  ObjectTypeConverter.StringToObjectTypes((string)checkedComboObjectType.EditValue) == FileSystemObjectTypeFilter.None);
			}

			if (checkedComboBoxSender == checkedComboAccessType)
			{
				hasMasterError = (AccessTypeConverter.StringToAccessTypes((string)checkedComboAccessType.EditValue) == AccessTypeFilter.None);
			}

			if (checkedComboBoxSender == checkedComboAccessStatus)
			{
				hasMasterError = (AccessStatusConverter.StringToAccessStatus((string)checkedComboAccessStatus.EditValue) == AccessStatus.None);
			}

			// Clears the error border as well as setting it, because hasMasterError is false for
			// any selection other than None.
			FileAuditMetroHelper.BorderColorError(checkedComboBoxSender, hasMasterError);
			ManageButtonApply();
		}

		/// <summary>
		/// Shows the All or None resource text when the checked values convert to those cases; any
		/// other selection keeps the default list of names.
		/// </summary>
		void checkedComboAccessType_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
		{
			AccessTypeFilter accessType = AccessTypeConverter.StringToAccessTypes((string)e.Value);
			if (accessType == AccessTypeFilter.All)
			{
				e.DisplayText = ObtaTia.DocumentLibrary.Properties.Resources.All;
			}
			else if (accessType == AccessTypeFilter.None)
			{
				e.DisplayText = ObtaTia.DocumentLibrary.Properties.Resources.None;
			}
		}

		/// <summary>
		/// Only the None case is replaced here; a full selection keeps the joined item names.
		/// </summary>
		void checkedComboAccessStatus_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
		{
			AccessStatus accessStatus = AccessStatusConverter.StringToAccessStatus((string)e.Value);
			if (accessStatus == AccessStatus.None)
			{
				e.DisplayText = ObtaTia.DocumentLibrary.Properties.Resources.None;
			}
		}

		void checkedComboObjectType_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
		{
			FileSystemObjectTypeFilter objectType = ObjectTypeConverter.StringToObjectTypes((string)e.Value);
			if (objectType == FileSystemObjectTypeFilter.All)
			{
				e.DisplayText = ObtaTia.DocumentLibrary.Properties.Resources.All;
			}
			else if (objectType == FileSystemObjectTypeFilter.None)
			{
				e.DisplayText = ObtaTia.DocumentLibrary.Properties.Resources.None;
			}
		}


		/// <summary>
		/// Select a user or group on AD
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void comboBoxEdit_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Bound to the group and user boxes; entry 0 is the AD browser item added in the
			// constructor.
			ComboBoxEdit comboBoxSender = sender as ComboBoxEdit;

			if (comboBoxSender.SelectedIndex == 0)
			{
				// The sender decides the picker kind, the stat list to extend, and whether the
				// group error picture is used; the user box has no error picture.
				SelectAccountAD(comboBoxSender == comboBoxEditFilterAccount ? FileAccessViewerForm.SelectAccountEnum.User : FileAccessViewerForm.SelectAccountEnum.Group, comboBoxSender, comboBoxSender == comboBoxEditFilterAccount ? currentFilters.UsersStatList : currentFilters.GroupsStatList, comboBoxSender == comboBoxEditFilterAccount ? null : pictureErrorFilterGroup);
			}
			else
			{
				// Any real item clears the error mark left by an earlier invalid group pick.
				FileAuditMetroHelper.BorderColorError(comboBoxSender, false, comboBoxSender == comboBoxEditFilterAccount ? null : pictureErrorFilterGroup);
			}

			ManageButtonApply();
		}

		/// <summary>
		/// Opens the AD object picker against the audit server and puts the chosen account name
		/// into the combo; new users are always added to the stat list, new groups only when
		/// FileAudit.IsValidGroup accepts their SID.
		/// </summary>
		private void SelectAccountAD(FileAccessViewerForm.SelectAccountEnum typeAccount, ComboBoxEdit comboBox, SortedList<string, StatValue> accountList, PictureEdit pictureError = null)
		{
			string str = string.Empty;

			switch (typeAccount)
			{
				case FileAccessViewerForm.SelectAccountEnum.User:
					str = AdObjectPicker.SelectUser(this.Handle, FileAudit.ServerName, true);
					break;
				case FileAccessViewerForm.SelectAccountEnum.Group:
					str = AdObjectPicker.SelectGroup(this.Handle, FileAudit.ServerName, true);
					break;
			}

			// A cancelled or empty pick clears the box rather than leaving the browser entry
			// selected.
			if (string.IsNullOrEmpty(str))
			{
				comboBox.EditValue = "";
			}
			else
			{
				ADServicesObjects adServicesObject = FileAudit.GetADServices();
				// The name must resolve to a SID on the domain controller; if it does not, the box
				// is left as it is.
				System.Security.Principal.SecurityIdentifier sid = SystemRoutines.GetAccountSid(str, adServicesObject.DomainController);
				if (sid != null)
				{
					// Keeps the part after the first backslash, for example "SALES\Auditors" gives
					// "Auditors"; with no backslash IndexOf returns -1 and the whole string is
					// kept.
					string name = str.Substring(str.IndexOf("\\") + 1);
					comboBox.EditValue = name;
					// The lookup is by upper-case name, so a name already in the list under
					// different case is not inserted again.
					if (!accountList.ContainsKey(name.ToUpper()))
					{
						if (typeAccount == FileAccessViewerForm.SelectAccountEnum.User || (typeAccount == FileAccessViewerForm.SelectAccountEnum.Group && FileAudit.IsValidGroup(sid.ToString())))
						{
							// Inserts comboBox.Text, which at this point is the name just assigned
							// to EditValue.
							currentFilters.InsertValueInStatList(comboBox.Text, accountList);
							FileAuditMetroHelper.BorderColorError(comboBox, false, pictureError);
						}
						else
						{
							FileAuditMetroHelper.BorderColorError(comboBox, true, pictureError);
						}
					}
					else
					{
						((TextEdit)comboBox).SelectedText = name;
					}
				}
			}
		}

		/// <summary>
		/// Manage the new server item
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void imageComboBoxEdit_SelectedIndexChanged(object sender, EventArgs e)
		{
			// A server value containing "@" is treated as cloud; Auto (index 0) and any value
			// without "@" count as local, which shows the browse button.
			bool isLocalServer = imageComboBoxEditServer.SelectedIndex == 0 || !imageComboBoxEditServer.EditValue.ToString().Contains("@") ? true : false;
			dropDownButtonBrowse.Visible = isLocalServer;
			// For a local server the browse button sits at column 3 and the path box starts at
			// column 5 spanning 5 columns; for cloud the button moves to row 6 and the path box
			// widens to start at column 3 with a span of 7.
			tableLayoutPanelFilters.SetCellPosition(dropDownButtonBrowse, new System.Windows.Forms.TableLayoutPanelCellPosition(3, (isLocalServer ? 5 : 6)));
			tableLayoutPanelFilters.SetCellPosition(comboBoxEditPaths, new TableLayoutPanelCellPosition((isLocalServer ? 5 : 3), 5));
			tableLayoutPanelFilters.SetColumnSpan(comboBoxEditPaths, (isLocalServer ? 5 : 7));
			comboBoxEditPaths.Properties.Items.Clear();
			// Auto lists every audited path; a specific server lists only configured paths whose
			// ServerName equals the selected value, taken from the cloud or on-premise set
			// according to the "@" test.
			if (imageComboBoxEditServer.SelectedIndex == 0)
			{
				comboBoxEditPaths.Properties.Items.AddRange(currentFilters.AuditedPaths);
			}
			else
			{
				// Filter Paths by server selected
				IList<ConfiguredPath> configuredPathFiltered = (imageComboBoxEditServer.EditValue.ToString().Contains("@") ? FileAudit.CloudPaths : FileAudit.OnPremisePaths);
				foreach (ConfiguredPath path in configuredPathFiltered)
				{
					if (path.ServerName == imageComboBoxEditServer.EditValue.ToString())
					{
						comboBoxEditPaths.Properties.Items.Add(path.LocalPath);
					}
				}
			}
			// The "only local paths" notice appears just for a specific on-premise server.
			labelServerSelected.Visible = imageComboBoxEditServer.SelectedIndex != 0 && !imageComboBoxEditServer.EditValue.ToString().Contains("@");
		}

		private void dropDownButtonBrowse_MouseLeave(object sender, EventArgs e)
		{
		}

		#endregion

		#region Methods

		protected override void Dispose(bool disposing)
		{
			// The components container also owns popupMenuBrowse and imageCollectionServer, so
			// they are disposed here unless PopupMenuHide already did so.
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Run an action on the thread of the control
		/// </summary>
		public void Invoke(Action action)
		{
			// The cast to Delegate makes this call resolve to Control.Invoke(Delegate), not to
			// this overload; it runs the action on the control's UI thread.
			this.Invoke((Delegate)action);
		}

		private void LoadAccessStatus()
		{
			// Rebuilds the status list with every real status checked, skipping the All and None
			// aggregates.
			checkedComboAccessStatus.Properties.Items.Clear();
			// Each status once: the enum also names them under other names.
			foreach (var accessStatusEnum in Enum.GetValues(typeof(AccessStatus)).Cast<AccessStatus>().Distinct())
			{
				if (accessStatusEnum != AccessStatus.All
					&& accessStatusEnum != AccessStatus.None)
				{
					// The item value is the boolean form of the status, matching the true and
					// false values that the designer items use.
					checkedComboAccessStatus.Properties.Items.Add(AccessStatusConverter.AccessStatusToBool(accessStatusEnum),
						EnumTranslater.Translate(accessStatusEnum),
						CheckState.Checked, true);
				}

			}
		}

		private void LoadObjectTypes()
		{
			// Rebuilds the object-type list from the enum, skipping All and None, with each item
			// valued by its integer and checked.
			checkedComboObjectType.Properties.Items.Clear();
			foreach (var itemValue in Enum.GetValues(typeof(FileSystemObjectTypeFilter)))
			{
				if ((FileSystemObjectTypeFilter)itemValue != FileSystemObjectTypeFilter.All &&
					(FileSystemObjectTypeFilter)itemValue != FileSystemObjectTypeFilter.None)
				{
					if ((FileSystemObjectTypeFilter)itemValue == FileSystemObjectTypeFilter.None)
					{
						checkedComboObjectType.Properties.Items.Add(0, EnumTranslater.Translate((FileSystemObjectTypeFilter)itemValue), CheckState.Checked, true);
					}
					else
					{
						checkedComboObjectType.Properties.Items.Add((int)itemValue, EnumTranslater.Translate((FileSystemObjectTypeFilter)itemValue), CheckState.Checked, true);
					}
				}
			}
		}

		/// <summary>
		/// Enable the apply button only when the filters are valid, and the restore button when filters are active.
		/// </summary>
		private void ManageButtonApply()
		{
			// Apply stays disabled while any of the three checked combos converts to None, or
			// while the group box has a Simple border style, which this code reads as its error
			// flag.
			buttonApply.Enabled = !(AccessStatusConverter.StringToAccessStatus((string)checkedComboAccessStatus.EditValue) == AccessStatus.None ||
			                        AccessTypeConverter.StringToAccessTypes((string)checkedComboAccessType.EditValue) == AccessTypeFilter.None ||
			                        ObjectTypeConverter.StringToObjectTypes((string)checkedComboObjectType.EditValue) == FileSystemObjectTypeFilter.None ||
			                        ObjectTypeConverter.StringToObjectTypes((string)checkedComboObjectType.EditValue) == FileSystemObjectTypeFilter.None ||
			                        comboBoxEditFilterGroup.Properties.BorderStyle == BorderStyles.Simple);
			// Restore is enabled only when the stored filters report at least one active filter.
			buttonRestore.Enabled = currentFilters.GetActiveFilters != 0;
		}

		/// <summary>
		/// Set the default values in current filters and reload all controls.
		/// </summary>
		private void ResetFilters()
		{
			// Defaults are written into currentFilters before the editors reload from it.
			currentFilters.InitValueOnly();
			ConfigureFiltersControl(currentFilters);
		}

		/// <summary>
		/// Reload all controls from current filters.
		/// </summary>
		private void RestoreFilters()
		{
			ConfigureFiltersControl(currentFilters);
		}

		/// <summary>
		/// Copy the values of the controls into current filters
		/// </summary>
		private void ResolveFilters()
		{
			// Text is read from the free-text combos, so typed values that are not list items are
			// kept too.
			currentFilters.AuditedPath = comboBoxEditPaths.Text;
			// ToString on EditValue expects a value; the Auto entry supplies an empty string.
			currentFilters.Server = imageComboBoxEditServer.EditValue.ToString();
			currentFilters.AccessStatusEdit = checkedComboAccessStatus.EditValue;
			currentFilters.AccessTypesEdit = checkedComboAccessType.EditValue;
			currentFilters.ObjectTypesEdit = checkedComboObjectType.EditValue;
			currentFilters.Domain = comboBoxEditFilterDomain.Text;
			currentFilters.Group = comboBoxEditFilterGroup.Text;
			currentFilters.User = comboBoxEditFilterAccount.Text;
			currentFilters.ClientIp = comboBoxEditClientIPAddress.Text;
			currentFilters.ClientName = comboBoxEditClientName.Text;
			currentFilters.LocalProcess = comboBoxEditLocalProcess.Text;
			
			currentFilters.DatabaseInfo = databaseListControl.SelectedDatabase;
		}

		private void ConfigureFiltersControl(AccessFilters accessFilters)
		{
			// Handlers are detached so that each assignment below does not run validation against
			// a half-loaded state.
			checkedComboAccessStatus.EditValueChanged -= comboBox_EditValueChanged;
			checkedComboAccessType.EditValueChanged -= comboBox_EditValueChanged;
			checkedComboObjectType.EditValueChanged -= comboBox_EditValueChanged;


			comboBoxEditPaths.EditValue = accessFilters.AuditedPath;
			imageComboBoxEditServer.EditValue = accessFilters.Server;
			checkedComboAccessStatus.EditValue = accessFilters.AccessStatusEdit;
			// Each checked combo is refreshed right after its value is set so that its display
			// follows the new value.
			checkedComboAccessStatus.RefreshEditValue();
			checkedComboAccessType.EditValue = accessFilters.AccessTypesEdit;
			checkedComboAccessType.RefreshEditValue();
			checkedComboObjectType.EditValue = accessFilters.ObjectTypesEdit;
			checkedComboObjectType.RefreshEditValue();
			comboBoxEditFilterDomain.EditValue = accessFilters.Domain;
			comboBoxEditFilterGroup.EditValue = accessFilters.Group;
			comboBoxEditFilterAccount.EditValue = accessFilters.User;
			comboBoxEditClientIPAddress.EditValue = accessFilters.ClientIp;
			comboBoxEditClientName.EditValue = accessFilters.ClientName;
			comboBoxEditLocalProcess.EditValue = accessFilters.LocalProcess;
			databaseListControl.SelectedDatabase = accessFilters.DatabaseInfo;

			// Handlers are reattached, then run once by hand for each combo so the error borders
			// and the Apply and Restore buttons match the loaded values.
			checkedComboAccessStatus.EditValueChanged += comboBox_EditValueChanged;
			checkedComboAccessType.EditValueChanged += comboBox_EditValueChanged;
			checkedComboObjectType.EditValueChanged += comboBox_EditValueChanged;
			comboBox_EditValueChanged(checkedComboAccessStatus, EventArgs.Empty);
			comboBox_EditValueChanged(checkedComboAccessType, EventArgs.Empty);
			comboBox_EditValueChanged(checkedComboObjectType, EventArgs.Empty);
		}

		private void InitBrowseMenu()
		{
			// A standalone BarManager holds the two menu items; both items share OpenFileFolder,
			// which tells them apart by the item Name.
			var barManager = new DevExpress.XtraBars.BarManager();
			popupMenuBrowse = new DevExpress.XtraBars.PopupMenu(components);
			popupMenuBrowse.Manager = barManager;
			popupMenuBrowse.Popup += new System.EventHandler(popupMenu_Popup);
			barManager.Items.Add(GetMenuButton("BrowseFile", Resources.File2, new DevExpress.XtraBars.ItemClickEventHandler(OpenFileFolder), Resources.icon_file_16x16));
			barManager.Items.Add(GetMenuButton("BrowseFolder", Resources.Folder2, new DevExpress.XtraBars.ItemClickEventHandler(OpenFileFolder), Resources.icon_folder_16x16));
			barManager.AllowGlyphSkinning = true;
			popupMenuBrowse.AddItems(barManager.Items.ToArray());
			// The menu is at least as wide as the browse button.
			popupMenuBrowse.MinWidth = dropDownButtonBrowse.Width;
			dropDownButtonBrowse.DropDownControl = popupMenuBrowse;
			dropDownButtonBrowse.DropDownArrowStyle = DropDownArrowStyle.Show;
			dropDownButtonBrowse.Text = Resources.Browse + "...";
			dropDownButtonBrowse.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
		}

		private void PopupMenuHide()
		{
			// Returns early after a first call, since the drop-down control is cleared at the end.
			if (dropDownButtonBrowse.DropDownControl == null)
			{
				return;
			}
			DevExpress.XtraBars.PopupMenu pop = dropDownButtonBrowse.DropDownControl as DevExpress.XtraBars.PopupMenu;
			pop.HidePopup();
			// The menu's manager is disposed along with the menu itself.
			pop.Manager.Dispose();
			pop.Dispose();
			dropDownButtonBrowse.DropDownControl = null;
		}

		private DevExpress.XtraBars.BarButtonItem GetMenuButton(string name, string captionItem, DevExpress.XtraBars.ItemClickEventHandler clickItem, Image smallImage = null)
		{
			DevExpress.XtraBars.BarButtonItem menuButton = new DevExpress.XtraBars.BarButtonItem();
			menuButton.Name = name;
			// Captions get two leading spaces; an item without an image is drawn as caption only.
			menuButton.Caption = "  " + captionItem;
			if (smallImage != null)
				menuButton.ImageOptions.Image = smallImage;
			else
				menuButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
			menuButton.ItemClick += clickItem;
			return menuButton;
		}

		private void popupMenu_Popup(object sender, System.EventArgs e)
		{
			// Hooked on every popup, because the handler below unhooks itself after the first
			// mouse leave.
			popupMenuBrowse.IPopup.CustomControl.MouseLeave += new System.EventHandler(CustomControl_MouseLeave);
		}

		private void CustomControl_MouseLeave(object sender, System.EventArgs e)
		{
			// Removing with a new delegate works because delegates with the same target and method
			// are equal; leaving the menu hides it.
			popupMenuBrowse.IPopup.CustomControl.MouseLeave -= new System.EventHandler(CustomControl_MouseLeave);
			popupMenuBrowse.HidePopup();
		}

		/// <summary>
		/// Browse path on local computer (or where FileAudit.exe is running)
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OpenFileFolder(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Shows a wait cursor while the path dialog is open.
			using (new HourGlass())
			{
				// The clicked item name picks a file browser for "BrowseFile" and a folder browser
				// otherwise.
				AddPathControl addPath = new AddPathControl(FileAudit, _FileAuditCallBack, FlyoutAudit.FilterPath, null, e.Item.Name == "BrowseFile" ? AddPathControl.Browser.File : AddPathControl.Browser.Folder);
				// When the dialog yields no path, nothing changes.
				if (addPath.AuditedPathFilter != null)
				{
					// Add path to list - start
					// Select new path on list
					int indexPath = currentFilters.AuditedPaths.FindIndex(i => i.Equals(addPath.AuditedPathFilter.LocalPath));
					// Switching back to Auto fires imageComboBoxEdit_SelectedIndexChanged, which
					// reloads all audited paths into the path box.
					if (imageComboBoxEditServer.SelectedIndex != 0)
					{
						imageComboBoxEditServer.SelectedIndex = 0;
					}

					// A path not yet known is added to the audited-path stat list, the path items
					// are reloaded, and its index is looked up again before it is selected.
					if (indexPath == -1)
					{
						// Insert new path into current filters
						currentFilters.InsertValueInStatList(addPath.AuditedPathFilter.LocalPath, currentFilters.AuditedPathsStatList);
						comboBoxEditPaths.Properties.Items.Clear();
						comboBoxEditPaths.Properties.Items.AddRange(currentFilters.AuditedPaths);
						indexPath = currentFilters.AuditedPaths.FindIndex(i => i.Equals(addPath.AuditedPathFilter.LocalPath));
					}

					comboBoxEditPaths.SelectedIndex = indexPath;
					// Add path to list - end
				}
			}
		}
		#endregion

		#region Thread check on server

		/// <summary>
		/// True while a database check is running, so repeated Apply clicks start no second worker;
		/// it is cleared in worker_RunWorkerCompleted.
		/// </summary>
		private bool _LaunchingThread;

		private void CheckDatabase()
		{
			if (_LaunchingThread) return;
			_LaunchingThread = true;
			System.ComponentModel.BackgroundWorker worker = new System.ComponentModel.BackgroundWorker();
			worker.DoWork += new System.ComponentModel.DoWorkEventHandler(worker_DoWork);
			worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
			worker.RunWorkerAsync();
		}

		/// <summary>
		/// Runs on a worker thread, so the progress panel, message box and dialog closing are all
		/// marshalled through Invoke.
		/// </summary>
		private void worker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			Invoke(new Action(delegate() { MetroHelper.ActivateProgressPanel(this, true, "Database checking ...", true); }));
			string errorMessage;
			// CheckArchiveExist tests the selected database and reports a message through
			// errorMessage when the archive is not found.
			bool archiveFounded = CheckArchiveExist(currentFilters.DatabaseInfo, out errorMessage);
			Invoke(new Action(delegate()
			{
				MetroHelper.ActivateProgressPanel(this, false, "");
				// On failure the error is shown and the dialog stays open, so the user can pick
				// another database and apply again.
				if (!archiveFounded)
				{
					MetroMessageBox.Show(string.Format("<b>{0}</b>\r\n{1}\r\n\r\n{2}", Resources.ErrorArchive, errorMessage, Resources.ErrorArchiveSelectAnother), Global.ApplicationName, MetroMessageBoxButtons.OK, MetroMessageBoxIcon.Error);
					return;
				}
				this.FiltersUpdated = currentFilters;
				PopupMenuHide();
				((DevExpress.XtraBars.Docking2010.Customization.FlyoutDialog)this.Parent).DialogResult = DialogResult.OK;
				((DevExpress.XtraBars.Docking2010.Customization.FlyoutDialog)this.Parent).Close();
			})
			);
		}

		/// <summary>
		/// Runs after DoWork; an exception thrown there is shown here and the progress panel is
		/// hidden, since DoWork never got to hide it.
		/// </summary>
		private void worker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			_LaunchingThread = false;
			if (e.Error != null)
			{
				MetroHelper.ActivateProgressPanel(this, false, "");
				Global.DisplayException(this, e.Error);
			}
		}

		#endregion

		#region Component Designer generated code

		/// <summary>
		/// Designer layout: a table of 10 columns and 19 rows holding the editors and a bottom
		/// button row; the checked combos get design-time items and values that LoadAccessStatus
		/// and LoadObjectTypes later replace.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FiltersControl));
			this.buttonCancel = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
			this.labelFilters = new DevExpress.XtraEditors.LabelControl();
			this.labelWhat = new DevExpress.XtraEditors.LabelControl();
			this.checkedComboObjectType = new DevExpress.XtraEditors.CheckedComboBoxEdit();
			this.checkedComboAccessStatus = new DevExpress.XtraEditors.CheckedComboBoxEdit();
			this.labelAccessStatus = new DevExpress.XtraEditors.LabelControl();
			this.labelObjectType = new DevExpress.XtraEditors.LabelControl();
			this.labelAccessType = new DevExpress.XtraEditors.LabelControl();
			this.checkedComboAccessType = new DevExpress.XtraEditors.CheckedComboBoxEdit();
			this.tableLayoutPanelFilters = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanelButtons = new System.Windows.Forms.TableLayoutPanel();
			this.buttonApply = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
			this.buttonReset = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
			this.buttonRestore = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
			this.databaseListControl = new DatabaseListControl();
			this.pictureErrorFilterGroup = new DevExpress.XtraEditors.PictureEdit();
			this.labelWho = new DevExpress.XtraEditors.LabelControl();
			this.labelDomain = new DevExpress.XtraEditors.LabelControl();
			this.comboBoxEditFilterDomain = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelGroup = new DevExpress.XtraEditors.LabelControl();
			this.comboBoxEditFilterGroup = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelUser = new DevExpress.XtraEditors.LabelControl();
			this.comboBoxEditFilterAccount = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelSource = new DevExpress.XtraEditors.LabelControl();
			this.labelClientIPAddress = new DevExpress.XtraEditors.LabelControl();
			this.labelClientName = new DevExpress.XtraEditors.LabelControl();
			this.comboBoxEditClientIPAddress = new DevExpress.XtraEditors.ComboBoxEdit();
			this.comboBoxEditClientName = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelLocalProcess = new DevExpress.XtraEditors.LabelControl();
			this.comboBoxEditLocalProcess = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelProcessOnly = new DevExpress.XtraEditors.LabelControl();
			this.labelServer = new DevExpress.XtraEditors.LabelControl();
			this.labelDatabase = new DevExpress.XtraEditors.LabelControl();
			this.imageComboBoxEditServer = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.imageCollectionServer = new DevExpress.Utils.ImageCollection(this.components);
			this.labelPath = new DevExpress.XtraEditors.LabelControl();
			this.dropDownButtonBrowse = new DevExpress.XtraEditors.DropDownButton();
			this.comboBoxEditPaths = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelServerSelected = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection40)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkedComboObjectType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkedComboAccessStatus.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkedComboAccessType.Properties)).BeginInit();
			this.tableLayoutPanelFilters.SuspendLayout();
			this.tableLayoutPanelButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureErrorFilterGroup.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditFilterDomain.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditFilterGroup.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditFilterAccount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditClientIPAddress.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditClientName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLocalProcess.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditServer.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollectionServer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPaths.Properties)).BeginInit();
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
			// buttonCancel
			// 
			this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCancel.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
			this.buttonCancel.Appearance.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
			this.buttonCancel.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
			this.buttonCancel.Appearance.Options.UseBackColor = true;
			this.buttonCancel.Appearance.Options.UseBorderColor = true;
			this.buttonCancel.Appearance.Options.UseForeColor = true;
			this.buttonCancel.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
			this.buttonCancel.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(213, 217, 235);
			this.buttonCancel.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(155, 161, 191);
			this.buttonCancel.AppearanceDisabled.Options.UseBackColor = true;
			this.buttonCancel.AppearanceDisabled.Options.UseBorderColor = true;
			this.buttonCancel.AppearanceDisabled.Options.UseForeColor = true;
			this.buttonCancel.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(230, 233, 243);
			this.buttonCancel.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
			this.buttonCancel.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
			this.buttonCancel.AppearanceHovered.Options.UseBackColor = true;
			this.buttonCancel.AppearanceHovered.Options.UseBorderColor = true;
			this.buttonCancel.AppearanceHovered.Options.UseForeColor = true;
			this.buttonCancel.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(230, 233, 243);
			this.buttonCancel.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(239, 241, 245);
			this.buttonCancel.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
			this.buttonCancel.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
			this.buttonCancel.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.buttonCancel.AppearancePressed.Options.UseBackColor = true;
			this.buttonCancel.AppearancePressed.Options.UseBorderColor = true;
			this.buttonCancel.AppearancePressed.Options.UseForeColor = true;
			this.buttonCancel.IsActive = false;
			this.buttonCancel.IsBackgroundDark = false;
			this.buttonCancel.Location = new System.Drawing.Point(511, 0);
			this.buttonCancel.Margin = new System.Windows.Forms.Padding(0);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(120, 30);
			this.buttonCancel.TabIndex = 12;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.WithBorder = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// labelFilters
			// 
			this.labelFilters.AllowHtmlString = true;
			this.labelFilters.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.labelFilters.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
			this.labelFilters.Appearance.Options.UseForeColor = true;
			this.labelFilters.Appearance.Options.UseTextOptions = true;
			this.labelFilters.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.labelFilters.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.labelFilters.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.tableLayoutPanelFilters.SetColumnSpan(this.labelFilters, 3);
			this.labelFilters.Location = new System.Drawing.Point(0, 0);
			this.labelFilters.Margin = new System.Windows.Forms.Padding(0);
			this.labelFilters.Name = "labelFilters";
			this.labelFilters.Size = new System.Drawing.Size(267, 92);
			this.labelFilters.TabIndex = 83;
			this.labelFilters.Text = "Filters";
			// 
			// labelWhat
			// 
			this.labelWhat.AllowHtmlString = true;
			this.labelWhat.Appearance.ForeColor = System.Drawing.Color.FromArgb(155, 161, 191);
			this.labelWhat.Appearance.Options.UseForeColor = true;
			this.tableLayoutPanelFilters.SetColumnSpan(this.labelWhat, 2);
			this.labelWhat.Location = new System.Drawing.Point(0, 270);
			this.labelWhat.Margin = new System.Windows.Forms.Padding(0);
			this.labelWhat.Name = "labelWhat";
			this.labelWhat.Size = new System.Drawing.Size(26, 13);
			this.labelWhat.TabIndex = 90;
			this.labelWhat.Text = "What";
			// 
			// checkedComboObjectType
			// 
			this.checkedComboObjectType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanelFilters.SetColumnSpan(this.checkedComboObjectType, 2);
			this.checkedComboObjectType.EditValue = "1, 2, 0";
			this.checkedComboObjectType.Location = new System.Drawing.Point(0, 487);
			this.checkedComboObjectType.Margin = new System.Windows.Forms.Padding(0);
			this.checkedComboObjectType.Name = "checkedComboObjectType";
			this.checkedComboObjectType.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(48, 53, 56);
			this.checkedComboObjectType.Properties.Appearance.Options.UseForeColor = true;
			this.checkedComboObjectType.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(133, 139, 112);
			this.checkedComboObjectType.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.checkedComboObjectType.Properties.AutoHeight = false;
			this.checkedComboObjectType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.checkedComboObjectType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(1, "Folder", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(2, "File", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(0, "Unknown", System.Windows.Forms.CheckState.Checked)});
			this.checkedComboObjectType.Properties.PopupSizeable = false;
			this.checkedComboObjectType.Size = new System.Drawing.Size(217, 30);
			this.checkedComboObjectType.TabIndex = 3;
			this.checkedComboObjectType.EditValueChanged += new System.EventHandler(this.comboBox_EditValueChanged);
			this.checkedComboObjectType.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.checkedComboObjectType_CustomDisplayText);
			// 
			// checkedComboAccessStatus
			// 
			this.checkedComboAccessStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanelFilters.SetColumnSpan(this.checkedComboAccessStatus, 2);
			this.checkedComboAccessStatus.EditValue = "True, False";
			this.checkedComboAccessStatus.Location = new System.Drawing.Point(0, 333);
			this.checkedComboAccessStatus.Margin = new System.Windows.Forms.Padding(0);
			this.checkedComboAccessStatus.Name = "checkedComboAccessStatus";
			this.checkedComboAccessStatus.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(48, 53, 56);
			this.checkedComboAccessStatus.Properties.Appearance.Options.UseForeColor = true;
			this.checkedComboAccessStatus.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(133, 139, 112);
			this.checkedComboAccessStatus.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.checkedComboAccessStatus.Properties.AutoHeight = false;
			this.checkedComboAccessStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.checkedComboAccessStatus.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(true, "Granted", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(false, "Denied", System.Windows.Forms.CheckState.Checked)});
			this.checkedComboAccessStatus.Properties.PopupSizeable = false;
			this.checkedComboAccessStatus.Size = new System.Drawing.Size(217, 30);
			this.checkedComboAccessStatus.TabIndex = 1;
			this.checkedComboAccessStatus.EditValueChanged += new System.EventHandler(this.comboBox_EditValueChanged);
			this.checkedComboAccessStatus.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.checkedComboAccessStatus_CustomDisplayText);
			// 
			// labelAccessStatus
			// 
			this.labelAccessStatus.Appearance.ForeColor = System.Drawing.Color.FromArgb(53, 57, 87);
			this.labelAccessStatus.Appearance.Options.UseForeColor = true;
			this.tableLayoutPanelFilters.SetColumnSpan(this.labelAccessStatus, 2);
			this.labelAccessStatus.Location = new System.Drawing.Point(0, 310);
			this.labelAccessStatus.Margin = new System.Windows.Forms.Padding(0);
			this.labelAccessStatus.Name = "labelAccessStatus";
			this.labelAccessStatus.Size = new System.Drawing.Size(66, 13);
			this.labelAccessStatus.TabIndex = 86;
			this.labelAccessStatus.Text = "Access status";
			// 
			// labelObjectType
			// 
			this.labelObjectType.Appearance.ForeColor = System.Drawing.Color.FromArgb(53, 57, 87);
			this.labelObjectType.Appearance.Options.UseForeColor = true;
			this.tableLayoutPanelFilters.SetColumnSpan(this.labelObjectType, 2);
			this.labelObjectType.Location = new System.Drawing.Point(0, 464);
			this.labelObjectType.Margin = new System.Windows.Forms.Padding(0);
			this.labelObjectType.Name = "labelObjectType";
			this.labelObjectType.Size = new System.Drawing.Size(57, 13);
			this.labelObjectType.TabIndex = 84;
			this.labelObjectType.Text = "Object type";
			// 
			// labelAccessType
			// 
			this.labelAccessType.Appearance.ForeColor = System.Drawing.Color.FromArgb(53, 57, 87);
			this.labelAccessType.Appearance.Options.UseForeColor = true;
			this.tableLayoutPanelFilters.SetColumnSpan(this.labelAccessType, 2);
			this.labelAccessType.Location = new System.Drawing.Point(0, 387);
			this.labelAccessType.Margin = new System.Windows.Forms.Padding(0);
			this.labelAccessType.Name = "labelAccessType";
			this.labelAccessType.Size = new System.Drawing.Size(58, 13);
			this.labelAccessType.TabIndex = 85;
			this.labelAccessType.Text = "Access type";
			// 
			// checkedComboAccessType
			// 
			this.checkedComboAccessType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanelFilters.SetColumnSpan(this.checkedComboAccessType, 2);
			this.checkedComboAccessType.EditValue = "0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11";
			this.checkedComboAccessType.Location = new System.Drawing.Point(0, 410);
			this.checkedComboAccessType.Margin = new System.Windows.Forms.Padding(0);
			this.checkedComboAccessType.Name = "checkedComboAccessType";
			this.checkedComboAccessType.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(48, 53, 56);
			this.checkedComboAccessType.Properties.Appearance.Options.UseForeColor = true;
			this.checkedComboAccessType.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(133, 139, 112);
			this.checkedComboAccessType.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.checkedComboAccessType.Properties.AutoHeight = false;
			this.checkedComboAccessType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.checkedComboAccessType.Properties.DropDownRows = 10;
			this.checkedComboAccessType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(0, "Delete", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(1, "Ownership", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(2, "Permissions", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("3", "Write", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("4", "Execute", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("5", "Read", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("6", "System", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("7", "Write attributes", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("8", "Other", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("9", "Creation", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("10", "Move", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("11", "Rename", System.Windows.Forms.CheckState.Checked)});
			this.checkedComboAccessType.Size = new System.Drawing.Size(217, 30);
			this.checkedComboAccessType.TabIndex = 2;
			this.checkedComboAccessType.EditValueChanged += new System.EventHandler(this.comboBox_EditValueChanged);
			this.checkedComboAccessType.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.checkedComboAccessType_CustomDisplayText);
			// 
			// tableLayoutPanelFilters
			// 
			this.tableLayoutPanelFilters.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanelFilters.ColumnCount = 10;
			this.tableLayoutPanelFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 95F));
			this.tableLayoutPanelFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
			this.tableLayoutPanelFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanelFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tableLayoutPanelFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1F));
			this.tableLayoutPanelFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
			this.tableLayoutPanelFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.33F));
			this.tableLayoutPanelFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanelFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 95F));
			this.tableLayoutPanelFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
			this.tableLayoutPanelFilters.Controls.Add(this.tableLayoutPanelButtons, 0, 18);
			this.tableLayoutPanelFilters.Controls.Add(this.databaseListControl, 0, 2);
			this.tableLayoutPanelFilters.Controls.Add(this.pictureErrorFilterGroup, 7, 12);
			this.tableLayoutPanelFilters.Controls.Add(this.labelFilters, 0, 0);
			this.tableLayoutPanelFilters.Controls.Add(this.checkedComboObjectType, 0, 15);
			this.tableLayoutPanelFilters.Controls.Add(this.checkedComboAccessStatus, 0, 9);
			this.tableLayoutPanelFilters.Controls.Add(this.checkedComboAccessType, 0, 12);
			this.tableLayoutPanelFilters.Controls.Add(this.labelWhat, 0, 7);
			this.tableLayoutPanelFilters.Controls.Add(this.labelAccessStatus, 0, 8);
			this.tableLayoutPanelFilters.Controls.Add(this.labelAccessType, 0, 11);
			this.tableLayoutPanelFilters.Controls.Add(this.labelObjectType, 0, 14);
			this.tableLayoutPanelFilters.Controls.Add(this.labelWho, 3, 7);
			this.tableLayoutPanelFilters.Controls.Add(this.labelDomain, 3, 8);
			this.tableLayoutPanelFilters.Controls.Add(this.comboBoxEditFilterDomain, 3, 9);
			this.tableLayoutPanelFilters.Controls.Add(this.labelGroup, 3, 11);
			this.tableLayoutPanelFilters.Controls.Add(this.comboBoxEditFilterGroup, 3, 12);
			this.tableLayoutPanelFilters.Controls.Add(this.labelUser, 3, 14);
			this.tableLayoutPanelFilters.Controls.Add(this.comboBoxEditFilterAccount, 3, 15);
			this.tableLayoutPanelFilters.Controls.Add(this.labelSource, 8, 7);
			this.tableLayoutPanelFilters.Controls.Add(this.labelClientIPAddress, 8, 8);
			this.tableLayoutPanelFilters.Controls.Add(this.labelClientName, 8, 11);
			this.tableLayoutPanelFilters.Controls.Add(this.comboBoxEditClientIPAddress, 8, 9);
			this.tableLayoutPanelFilters.Controls.Add(this.comboBoxEditClientName, 8, 12);
			this.tableLayoutPanelFilters.Controls.Add(this.labelLocalProcess, 8, 14);
			this.tableLayoutPanelFilters.Controls.Add(this.comboBoxEditLocalProcess, 8, 15);
			this.tableLayoutPanelFilters.Controls.Add(this.labelProcessOnly, 8, 16);
			this.tableLayoutPanelFilters.Controls.Add(this.labelServer, 0, 4);
			this.tableLayoutPanelFilters.Controls.Add(this.labelDatabase, 0, 1);
			this.tableLayoutPanelFilters.Controls.Add(this.imageComboBoxEditServer, 0, 5);
			this.tableLayoutPanelFilters.Controls.Add(this.labelPath, 3, 4);
			this.tableLayoutPanelFilters.Controls.Add(this.dropDownButtonBrowse, 3, 5);
			this.tableLayoutPanelFilters.Controls.Add(this.comboBoxEditPaths, 5, 5);
			this.tableLayoutPanelFilters.Controls.Add(this.labelServerSelected, 5, 4);
			this.tableLayoutPanelFilters.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanelFilters.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanelFilters.Name = "tableLayoutPanelFilters";
			this.tableLayoutPanelFilters.RowCount = 19;
			this.tableLayoutPanelFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 92F));
			this.tableLayoutPanelFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
			this.tableLayoutPanelFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
			this.tableLayoutPanelFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
			this.tableLayoutPanelFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
			this.tableLayoutPanelFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableLayoutPanelFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
			this.tableLayoutPanelFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
			this.tableLayoutPanelFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
			this.tableLayoutPanelFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
			this.tableLayoutPanelFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
			this.tableLayoutPanelFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
			this.tableLayoutPanelFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
			this.tableLayoutPanelFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelFilters.Size = new System.Drawing.Size(759, 650);
			this.tableLayoutPanelFilters.TabIndex = 91;
			// 
			// tableLayoutPanelButtons
			// 
			this.tableLayoutPanelButtons.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanelButtons.ColumnCount = 7;
			this.tableLayoutPanelFilters.SetColumnSpan(this.tableLayoutPanelButtons, 10);
			this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
			this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
			this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
			this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
			this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
			this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
			this.tableLayoutPanelButtons.Controls.Add(this.buttonApply, 6, 0);
			this.tableLayoutPanelButtons.Controls.Add(this.buttonCancel, 4, 0);
			this.tableLayoutPanelButtons.Controls.Add(this.buttonReset, 2, 0);
			this.tableLayoutPanelButtons.Controls.Add(this.buttonRestore, 0, 0);
			this.tableLayoutPanelButtons.Location = new System.Drawing.Point(0, 588);
			this.tableLayoutPanelButtons.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanelButtons.Name = "tableLayoutPanelButtons";
			this.tableLayoutPanelButtons.RowCount = 2;
			this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelButtons.Size = new System.Drawing.Size(759, 62);
			this.tableLayoutPanelButtons.TabIndex = 93;
			// 
			// buttonApply
			// 
			this.buttonApply.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonApply.Appearance.BackColor = System.Drawing.Color.FromArgb(117, 91, 224);
			this.buttonApply.Appearance.BorderColor = System.Drawing.Color.FromArgb(88, 56, 201);
			this.buttonApply.Appearance.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.buttonApply.Appearance.Options.UseBackColor = true;
			this.buttonApply.Appearance.Options.UseBorderColor = true;
			this.buttonApply.Appearance.Options.UseForeColor = true;
			this.buttonApply.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(190, 188, 246);
			this.buttonApply.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(156, 149, 240);
			this.buttonApply.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.buttonApply.AppearanceDisabled.Options.UseBackColor = true;
			this.buttonApply.AppearanceDisabled.Options.UseBorderColor = true;
			this.buttonApply.AppearanceDisabled.Options.UseForeColor = true;
			this.buttonApply.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(88, 56, 201);
			this.buttonApply.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(73, 46, 169);
			this.buttonApply.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.buttonApply.AppearanceHovered.Options.UseBackColor = true;
			this.buttonApply.AppearanceHovered.Options.UseBorderColor = true;
			this.buttonApply.AppearanceHovered.Options.UseForeColor = true;
			this.buttonApply.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(88, 56, 201);
			this.buttonApply.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(117, 91, 224);
			this.buttonApply.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(73, 46, 169);
			this.buttonApply.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.buttonApply.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.buttonApply.AppearancePressed.Options.UseBackColor = true;
			this.buttonApply.AppearancePressed.Options.UseBorderColor = true;
			this.buttonApply.AppearancePressed.Options.UseForeColor = true;
			this.buttonApply.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.buttonApply.IsActive = true;
			this.buttonApply.IsBackgroundDark = false;
			this.buttonApply.Location = new System.Drawing.Point(639, 0);
			this.buttonApply.Margin = new System.Windows.Forms.Padding(0);
			this.buttonApply.Name = "buttonApply";
			this.buttonApply.Size = new System.Drawing.Size(120, 30);
			this.buttonApply.TabIndex = 92;
			this.buttonApply.Text = "Apply filter";
			this.buttonApply.WithBorder = true;
			this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
			// 
			// buttonReset
			// 
			this.buttonReset.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonReset.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
			this.buttonReset.Appearance.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
			this.buttonReset.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
			this.buttonReset.Appearance.Options.UseBackColor = true;
			this.buttonReset.Appearance.Options.UseBorderColor = true;
			this.buttonReset.Appearance.Options.UseForeColor = true;
			this.buttonReset.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
			this.buttonReset.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(213, 217, 235);
			this.buttonReset.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(155, 161, 191);
			this.buttonReset.AppearanceDisabled.Options.UseBackColor = true;
			this.buttonReset.AppearanceDisabled.Options.UseBorderColor = true;
			this.buttonReset.AppearanceDisabled.Options.UseForeColor = true;
			this.buttonReset.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(230, 233, 243);
			this.buttonReset.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
			this.buttonReset.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
			this.buttonReset.AppearanceHovered.Options.UseBackColor = true;
			this.buttonReset.AppearanceHovered.Options.UseBorderColor = true;
			this.buttonReset.AppearanceHovered.Options.UseForeColor = true;
			this.buttonReset.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(230, 233, 243);
			this.buttonReset.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(239, 241, 245);
			this.buttonReset.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
			this.buttonReset.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
			this.buttonReset.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.buttonReset.AppearancePressed.Options.UseBackColor = true;
			this.buttonReset.AppearancePressed.Options.UseBorderColor = true;
			this.buttonReset.AppearancePressed.Options.UseForeColor = true;
			this.buttonReset.IsActive = false;
			this.buttonReset.IsBackgroundDark = false;
			this.buttonReset.Location = new System.Drawing.Point(128, 0);
			this.buttonReset.Margin = new System.Windows.Forms.Padding(0);
			this.buttonReset.Name = "buttonReset";
			this.buttonReset.Size = new System.Drawing.Size(120, 30);
			this.buttonReset.TabIndex = 11;
			this.buttonReset.Text = "Reset";
			this.buttonReset.WithBorder = true;
			this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
			// 
			// buttonRestore
			// 
			this.buttonRestore.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonRestore.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
			this.buttonRestore.Appearance.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
			this.buttonRestore.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
			this.buttonRestore.Appearance.Options.UseBackColor = true;
			this.buttonRestore.Appearance.Options.UseBorderColor = true;
			this.buttonRestore.Appearance.Options.UseForeColor = true;
			this.buttonRestore.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
			this.buttonRestore.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(213, 217, 235);
			this.buttonRestore.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(155, 161, 191);
			this.buttonRestore.AppearanceDisabled.Options.UseBackColor = true;
			this.buttonRestore.AppearanceDisabled.Options.UseBorderColor = true;
			this.buttonRestore.AppearanceDisabled.Options.UseForeColor = true;
			this.buttonRestore.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(230, 233, 243);
			this.buttonRestore.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
			this.buttonRestore.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
			this.buttonRestore.AppearanceHovered.Options.UseBackColor = true;
			this.buttonRestore.AppearanceHovered.Options.UseBorderColor = true;
			this.buttonRestore.AppearanceHovered.Options.UseForeColor = true;
			this.buttonRestore.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(230, 233, 243);
			this.buttonRestore.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(239, 241, 245);
			this.buttonRestore.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
			this.buttonRestore.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
			this.buttonRestore.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.buttonRestore.AppearancePressed.Options.UseBackColor = true;
			this.buttonRestore.AppearancePressed.Options.UseBorderColor = true;
			this.buttonRestore.AppearancePressed.Options.UseForeColor = true;
			this.buttonRestore.IsActive = false;
			this.buttonRestore.IsBackgroundDark = false;
			this.buttonRestore.Location = new System.Drawing.Point(0, 0);
			this.buttonRestore.Margin = new System.Windows.Forms.Padding(0);
			this.buttonRestore.Name = "buttonRestore";
			this.buttonRestore.Size = new System.Drawing.Size(120, 30);
			this.buttonRestore.TabIndex = 10;
			this.buttonRestore.Text = "Restore";
			this.buttonRestore.WithBorder = true;
			this.buttonRestore.Click += new System.EventHandler(this.buttonRestore_Click);
			// 
			// databaseListControl
			// 
			this.databaseListControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanelFilters.SetColumnSpan(this.databaseListControl, 10);
			this.databaseListControl.Location = new System.Drawing.Point(0, 115);
			this.databaseListControl.Margin = new System.Windows.Forms.Padding(0);
			this.databaseListControl.MinimumSize = new System.Drawing.Size(0, 22);
			this.databaseListControl.Name = "databaseListControl";
			this.databaseListControl.SelectedDatabase = null;
			this.databaseListControl.Size = new System.Drawing.Size(759, 30);
			this.databaseListControl.TabIndex = 93;
			// 
			// pictureErrorFilterGroup
			// 
			this.pictureErrorFilterGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.pictureErrorFilterGroup.EditValue = Resources.IconErrorFill;
			this.pictureErrorFilterGroup.Location = new System.Drawing.Point(493, 413);
			this.pictureErrorFilterGroup.Name = "pictureErrorFilterGroup";
			this.pictureErrorFilterGroup.Properties.AllowFocused = false;
			this.pictureErrorFilterGroup.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.pictureErrorFilterGroup.Properties.Appearance.Options.UseBackColor = true;
			this.pictureErrorFilterGroup.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureErrorFilterGroup.Size = new System.Drawing.Size(24, 24);
			this.pictureErrorFilterGroup.TabIndex = 91;
			this.pictureErrorFilterGroup.ToolTip = "This group cannot be selected.";
			// 
			// labelWho
			// 
			this.labelWho.AllowHtmlString = true;
			this.labelWho.Appearance.ForeColor = System.Drawing.Color.FromArgb(155, 161, 191);
			this.labelWho.Appearance.Options.UseForeColor = true;
			this.tableLayoutPanelFilters.SetColumnSpan(this.labelWho, 3);
			this.labelWho.Location = new System.Drawing.Point(267, 270);
			this.labelWho.Margin = new System.Windows.Forms.Padding(0);
			this.labelWho.Name = "labelWho";
			this.labelWho.Size = new System.Drawing.Size(22, 13);
			this.labelWho.TabIndex = 56;
			this.labelWho.Text = "Who";
			// 
			// labelDomain
			// 
			this.labelDomain.Appearance.ForeColor = System.Drawing.Color.FromArgb(53, 57, 87);
			this.labelDomain.Appearance.Options.UseForeColor = true;
			this.tableLayoutPanelFilters.SetColumnSpan(this.labelDomain, 3);
			this.labelDomain.Location = new System.Drawing.Point(267, 310);
			this.labelDomain.Margin = new System.Windows.Forms.Padding(0);
			this.labelDomain.Name = "labelDomain";
			this.labelDomain.Size = new System.Drawing.Size(35, 13);
			this.labelDomain.TabIndex = 10;
			this.labelDomain.Text = "Domain";
			// 
			// comboBoxEditFilterDomain
			// 
			this.comboBoxEditFilterDomain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanelFilters.SetColumnSpan(this.comboBoxEditFilterDomain, 4);
			this.comboBoxEditFilterDomain.Location = new System.Drawing.Point(267, 333);
			this.comboBoxEditFilterDomain.Margin = new System.Windows.Forms.Padding(0);
			this.comboBoxEditFilterDomain.Name = "comboBoxEditFilterDomain";
			this.comboBoxEditFilterDomain.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(48, 53, 56);
			this.comboBoxEditFilterDomain.Properties.Appearance.Options.UseForeColor = true;
			this.comboBoxEditFilterDomain.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(133, 139, 112);
			this.comboBoxEditFilterDomain.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.comboBoxEditFilterDomain.Properties.AutoHeight = false;
			this.comboBoxEditFilterDomain.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxEditFilterDomain.Size = new System.Drawing.Size(223, 30);
			this.comboBoxEditFilterDomain.TabIndex = 4;
			// 
			// labelGroup
			// 
			this.labelGroup.Appearance.ForeColor = System.Drawing.Color.FromArgb(53, 57, 87);
			this.labelGroup.Appearance.Options.UseForeColor = true;
			this.tableLayoutPanelFilters.SetColumnSpan(this.labelGroup, 3);
			this.labelGroup.Location = new System.Drawing.Point(267, 387);
			this.labelGroup.Margin = new System.Windows.Forms.Padding(0);
			this.labelGroup.Name = "labelGroup";
			this.labelGroup.Size = new System.Drawing.Size(29, 13);
			this.labelGroup.TabIndex = 10;
			this.labelGroup.Text = "Group";
			// 
			// comboBoxEditFilterGroup
			// 
			this.comboBoxEditFilterGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanelFilters.SetColumnSpan(this.comboBoxEditFilterGroup, 4);
			this.comboBoxEditFilterGroup.Location = new System.Drawing.Point(267, 410);
			this.comboBoxEditFilterGroup.Margin = new System.Windows.Forms.Padding(0);
			this.comboBoxEditFilterGroup.Name = "comboBoxEditFilterGroup";
			this.comboBoxEditFilterGroup.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(48, 53, 56);
			this.comboBoxEditFilterGroup.Properties.Appearance.Options.UseForeColor = true;
			this.comboBoxEditFilterGroup.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(133, 139, 112);
			this.comboBoxEditFilterGroup.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.comboBoxEditFilterGroup.Properties.AutoHeight = false;
			this.comboBoxEditFilterGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxEditFilterGroup.Properties.ImmediatePopup = true;
			this.comboBoxEditFilterGroup.Size = new System.Drawing.Size(223, 30);
			this.comboBoxEditFilterGroup.TabIndex = 5;
			this.comboBoxEditFilterGroup.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_SelectedIndexChanged);
			// 
			// labelUser
			// 
			this.labelUser.Appearance.ForeColor = System.Drawing.Color.FromArgb(53, 57, 87);
			this.labelUser.Appearance.Options.UseForeColor = true;
			this.tableLayoutPanelFilters.SetColumnSpan(this.labelUser, 3);
			this.labelUser.Location = new System.Drawing.Point(267, 464);
			this.labelUser.Margin = new System.Windows.Forms.Padding(0);
			this.labelUser.Name = "labelUser";
			this.labelUser.Size = new System.Drawing.Size(22, 13);
			this.labelUser.TabIndex = 10;
			this.labelUser.Text = "User";
			// 
			// comboBoxEditFilterAccount
			// 
			this.comboBoxEditFilterAccount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanelFilters.SetColumnSpan(this.comboBoxEditFilterAccount, 4);
			this.comboBoxEditFilterAccount.Location = new System.Drawing.Point(267, 487);
			this.comboBoxEditFilterAccount.Margin = new System.Windows.Forms.Padding(0);
			this.comboBoxEditFilterAccount.Name = "comboBoxEditFilterAccount";
			this.comboBoxEditFilterAccount.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(48, 53, 56);
			this.comboBoxEditFilterAccount.Properties.Appearance.Options.UseForeColor = true;
			this.comboBoxEditFilterAccount.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(133, 139, 112);
			this.comboBoxEditFilterAccount.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.comboBoxEditFilterAccount.Properties.AutoHeight = false;
			this.comboBoxEditFilterAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxEditFilterAccount.Properties.ImmediatePopup = true;
			this.comboBoxEditFilterAccount.Size = new System.Drawing.Size(223, 30);
			this.comboBoxEditFilterAccount.TabIndex = 6;
			this.comboBoxEditFilterAccount.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_SelectedIndexChanged);
			// 
			// labelSource
			// 
			this.labelSource.AllowHtmlString = true;
			this.labelSource.Appearance.ForeColor = System.Drawing.Color.FromArgb(155, 161, 191);
			this.labelSource.Appearance.Options.UseForeColor = true;
			this.tableLayoutPanelFilters.SetColumnSpan(this.labelSource, 2);
			this.labelSource.Location = new System.Drawing.Point(540, 270);
			this.labelSource.Margin = new System.Windows.Forms.Padding(0);
			this.labelSource.Name = "labelSource";
			this.labelSource.Size = new System.Drawing.Size(33, 13);
			this.labelSource.TabIndex = 56;
			this.labelSource.Text = "Source";
			// 
			// labelClientIPAddress
			// 
			this.labelClientIPAddress.Appearance.ForeColor = System.Drawing.Color.FromArgb(53, 57, 87);
			this.labelClientIPAddress.Appearance.Options.UseForeColor = true;
			this.tableLayoutPanelFilters.SetColumnSpan(this.labelClientIPAddress, 2);
			this.labelClientIPAddress.Location = new System.Drawing.Point(540, 310);
			this.labelClientIPAddress.Margin = new System.Windows.Forms.Padding(0);
			this.labelClientIPAddress.Name = "labelClientIPAddress";
			this.labelClientIPAddress.Size = new System.Drawing.Size(82, 13);
			this.labelClientIPAddress.TabIndex = 10;
			this.labelClientIPAddress.Text = "Client IP Address";
			// 
			// labelClientName
			// 
			this.labelClientName.Appearance.ForeColor = System.Drawing.Color.FromArgb(53, 57, 87);
			this.labelClientName.Appearance.Options.UseForeColor = true;
			this.tableLayoutPanelFilters.SetColumnSpan(this.labelClientName, 2);
			this.labelClientName.Location = new System.Drawing.Point(540, 387);
			this.labelClientName.Margin = new System.Windows.Forms.Padding(0);
			this.labelClientName.Name = "labelClientName";
			this.labelClientName.Size = new System.Drawing.Size(56, 13);
			this.labelClientName.TabIndex = 10;
			this.labelClientName.Text = "Client name";
			// 
			// comboBoxEditClientIPAddress
			// 
			this.comboBoxEditClientIPAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanelFilters.SetColumnSpan(this.comboBoxEditClientIPAddress, 2);
			this.comboBoxEditClientIPAddress.Location = new System.Drawing.Point(540, 333);
			this.comboBoxEditClientIPAddress.Margin = new System.Windows.Forms.Padding(0);
			this.comboBoxEditClientIPAddress.Name = "comboBoxEditClientIPAddress";
			this.comboBoxEditClientIPAddress.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(48, 53, 56);
			this.comboBoxEditClientIPAddress.Properties.Appearance.Options.UseForeColor = true;
			this.comboBoxEditClientIPAddress.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(133, 139, 112);
			this.comboBoxEditClientIPAddress.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.comboBoxEditClientIPAddress.Properties.AutoHeight = false;
			this.comboBoxEditClientIPAddress.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxEditClientIPAddress.Size = new System.Drawing.Size(219, 30);
			this.comboBoxEditClientIPAddress.TabIndex = 7;
			// 
			// comboBoxEditClientName
			// 
			this.comboBoxEditClientName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanelFilters.SetColumnSpan(this.comboBoxEditClientName, 2);
			this.comboBoxEditClientName.Location = new System.Drawing.Point(540, 410);
			this.comboBoxEditClientName.Margin = new System.Windows.Forms.Padding(0);
			this.comboBoxEditClientName.Name = "comboBoxEditClientName";
			this.comboBoxEditClientName.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(48, 53, 56);
			this.comboBoxEditClientName.Properties.Appearance.Options.UseForeColor = true;
			this.comboBoxEditClientName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(133, 139, 112);
			this.comboBoxEditClientName.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.comboBoxEditClientName.Properties.AutoHeight = false;
			this.comboBoxEditClientName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxEditClientName.Size = new System.Drawing.Size(219, 30);
			this.comboBoxEditClientName.TabIndex = 8;
			// 
			// labelLocalProcess
			// 
			this.labelLocalProcess.Appearance.ForeColor = System.Drawing.Color.FromArgb(53, 57, 87);
			this.labelLocalProcess.Appearance.Options.UseForeColor = true;
			this.tableLayoutPanelFilters.SetColumnSpan(this.labelLocalProcess, 2);
			this.labelLocalProcess.Location = new System.Drawing.Point(540, 464);
			this.labelLocalProcess.Margin = new System.Windows.Forms.Padding(0);
			this.labelLocalProcess.Name = "labelLocalProcess";
			this.labelLocalProcess.Size = new System.Drawing.Size(37, 13);
			this.labelLocalProcess.TabIndex = 10;
			this.labelLocalProcess.Text = "Process";
			// 
			// comboBoxEditLocalProcess
			// 
			this.comboBoxEditLocalProcess.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanelFilters.SetColumnSpan(this.comboBoxEditLocalProcess, 2);
			this.comboBoxEditLocalProcess.Location = new System.Drawing.Point(540, 487);
			this.comboBoxEditLocalProcess.Margin = new System.Windows.Forms.Padding(0);
			this.comboBoxEditLocalProcess.Name = "comboBoxEditLocalProcess";
			this.comboBoxEditLocalProcess.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(48, 53, 56);
			this.comboBoxEditLocalProcess.Properties.Appearance.Options.UseForeColor = true;
			this.comboBoxEditLocalProcess.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(133, 139, 112);
			this.comboBoxEditLocalProcess.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.comboBoxEditLocalProcess.Properties.AutoHeight = false;
			this.comboBoxEditLocalProcess.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxEditLocalProcess.Size = new System.Drawing.Size(219, 30);
			this.comboBoxEditLocalProcess.TabIndex = 9;
			// 
			// labelProcessOnly
			// 
			this.labelProcessOnly.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
			this.labelProcessOnly.Appearance.ForeColor = System.Drawing.Color.FromArgb(155, 161, 191);
			this.labelProcessOnly.Appearance.Options.UseFont = true;
			this.labelProcessOnly.Appearance.Options.UseForeColor = true;
			this.tableLayoutPanelFilters.SetColumnSpan(this.labelProcessOnly, 2);
			this.labelProcessOnly.Location = new System.Drawing.Point(540, 517);
			this.labelProcessOnly.Margin = new System.Windows.Forms.Padding(0);
			this.labelProcessOnly.Name = "labelProcessOnly";
			this.labelProcessOnly.Size = new System.Drawing.Size(98, 13);
			this.labelProcessOnly.TabIndex = 10;
			this.labelProcessOnly.Text = "(for local client only)";
			// 
			// labelServer
			// 
			this.labelServer.Appearance.ForeColor = System.Drawing.Color.FromArgb(53, 57, 87);
			this.labelServer.Appearance.Options.UseForeColor = true;
			this.tableLayoutPanelFilters.SetColumnSpan(this.labelServer, 2);
			this.labelServer.Location = new System.Drawing.Point(0, 169);
			this.labelServer.Margin = new System.Windows.Forms.Padding(0);
			this.labelServer.Name = "labelServer";
			this.labelServer.Size = new System.Drawing.Size(32, 13);
			this.labelServer.TabIndex = 91;
			this.labelServer.Text = "Server";
			// 
			// labelDatabase
			// 
			this.labelDatabase.Appearance.ForeColor = System.Drawing.Color.FromArgb(53, 57, 87);
			this.labelDatabase.Appearance.Options.UseForeColor = true;
			this.labelDatabase.Location = new System.Drawing.Point(0, 92);
			this.labelDatabase.Margin = new System.Windows.Forms.Padding(0);
			this.labelDatabase.Name = "labelDatabase";
			this.labelDatabase.Size = new System.Drawing.Size(46, 13);
			this.labelDatabase.TabIndex = 91;
			this.labelDatabase.Text = "Database";
			// 
			// imageComboBoxEditServer
			// 
			this.imageComboBoxEditServer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanelFilters.SetColumnSpan(this.imageComboBoxEditServer, 2);
			this.imageComboBoxEditServer.Location = new System.Drawing.Point(0, 192);
			this.imageComboBoxEditServer.Margin = new System.Windows.Forms.Padding(0);
			this.imageComboBoxEditServer.Name = "imageComboBoxEditServer";
			this.imageComboBoxEditServer.Properties.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
			this.imageComboBoxEditServer.Properties.AutoHeight = false;
			this.imageComboBoxEditServer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.imageComboBoxEditServer.Properties.ContextImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
			this.imageComboBoxEditServer.Properties.SmallImages = this.imageCollectionServer;
			this.imageComboBoxEditServer.Size = new System.Drawing.Size(217, 30);
			this.imageComboBoxEditServer.TabIndex = 92;
			this.imageComboBoxEditServer.SelectedIndexChanged += new System.EventHandler(this.imageComboBoxEdit_SelectedIndexChanged);
			// 
			// imageCollectionServer
			// 
			this.imageCollectionServer.ImageSize = new System.Drawing.Size(20, 20);
			this.imageCollectionServer.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionServer.ImageStream")));
			this.imageCollectionServer.Images.SetKeyName(0, "Windows_20x20.png");
			this.imageCollectionServer.Images.SetKeyName(1, "Cloud_20x20.png");
			this.imageCollectionServer.Images.SetKeyName(2, "Auto.png");
			// 
			// labelPath
			// 
			this.labelPath.Appearance.ForeColor = System.Drawing.Color.FromArgb(53, 57, 87);
			this.labelPath.Appearance.Options.UseForeColor = true;
			this.labelPath.Location = new System.Drawing.Point(267, 169);
			this.labelPath.Margin = new System.Windows.Forms.Padding(0);
			this.labelPath.Name = "labelPath";
			this.labelPath.Size = new System.Drawing.Size(22, 13);
			this.labelPath.TabIndex = 91;
			this.labelPath.Text = "Path";
			// 
			// dropDownButtonBrowse
			// 
			this.dropDownButtonBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dropDownButtonBrowse.Location = new System.Drawing.Point(267, 192);
			this.dropDownButtonBrowse.Margin = new System.Windows.Forms.Padding(0);
			this.dropDownButtonBrowse.Name = "dropDownButtonBrowse";
			this.dropDownButtonBrowse.Size = new System.Drawing.Size(100, 30);
			this.dropDownButtonBrowse.TabIndex = 92;
			this.dropDownButtonBrowse.Text = "Browse...";
			this.dropDownButtonBrowse.MouseLeave += new System.EventHandler(this.dropDownButtonBrowse_MouseLeave);
			// 
			// comboBoxEditPaths
			// 
			this.comboBoxEditPaths.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanelFilters.SetColumnSpan(this.comboBoxEditPaths, 5);
			this.comboBoxEditPaths.Location = new System.Drawing.Point(368, 192);
			this.comboBoxEditPaths.Margin = new System.Windows.Forms.Padding(0);
			this.comboBoxEditPaths.Name = "comboBoxEditPaths";
			this.comboBoxEditPaths.Properties.AppearanceDropDown.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
			this.comboBoxEditPaths.Properties.AppearanceDropDown.Options.UseForeColor = true;
			this.comboBoxEditPaths.Properties.AutoHeight = false;
			this.comboBoxEditPaths.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxEditPaths.Properties.DropDownRows = 20;
			this.comboBoxEditPaths.Properties.Sorted = true;
			this.comboBoxEditPaths.Size = new System.Drawing.Size(391, 30);
			this.comboBoxEditPaths.TabIndex = 0;
			// 
			// labelServerSelected
			// 
			this.labelServerSelected.AllowHtmlString = true;
			this.labelServerSelected.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelServerSelected.Appearance.ForeColor = System.Drawing.Color.FromArgb(123, 171, 19);
			this.labelServerSelected.Appearance.Options.UseForeColor = true;
			this.tableLayoutPanelFilters.SetColumnSpan(this.labelServerSelected, 5);
			this.labelServerSelected.Location = new System.Drawing.Point(493, 169);
			this.labelServerSelected.Margin = new System.Windows.Forms.Padding(0);
			this.labelServerSelected.Name = "labelServerSelected";
			this.labelServerSelected.Size = new System.Drawing.Size(266, 13);
			this.labelServerSelected.TabIndex = 92;
			this.labelServerSelected.Text = "\r\n<size=0><color=#dd7f2b><i>(Only local paths are accepted when a server selected)</i></color></size>";
			// 
			// FiltersControl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Controls.Add(this.tableLayoutPanelFilters);
			this.Name = "FiltersControl";
			this.Size = new System.Drawing.Size(759, 650);
			((System.ComponentModel.ISupportInitialize)(this.imageCollection40)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkedComboObjectType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkedComboAccessStatus.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkedComboAccessType.Properties)).EndInit();
			this.tableLayoutPanelFilters.ResumeLayout(false);
			this.tableLayoutPanelFilters.PerformLayout();
			this.tableLayoutPanelButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureErrorFilterGroup.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditFilterDomain.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditFilterGroup.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditFilterAccount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditClientIPAddress.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditClientName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLocalProcess.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditServer.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollectionServer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPaths.Properties)).EndInit();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Owns the designer components and the browse popup menu, and is disposed in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton buttonCancel;
		private DevExpress.XtraEditors.LabelControl labelFilters;
		private DevExpress.XtraEditors.LabelControl labelWhat;
		private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboObjectType;
		private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboAccessStatus;
		private DevExpress.XtraEditors.LabelControl labelAccessStatus;
		private DevExpress.XtraEditors.LabelControl labelObjectType;
		private DevExpress.XtraEditors.LabelControl labelAccessType;
		private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboAccessType;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFilters;
		private DevExpress.XtraEditors.LabelControl labelWho;
		/// <summary>
		/// User box; entry 0 opens the AD user picker.
		/// </summary>
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditFilterAccount;
		/// <summary>
		/// Group box; entry 0 opens the AD group picker, and ManageButtonApply reads its border
		/// style as an error flag.
		/// </summary>
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditFilterGroup;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditFilterDomain;
		private DevExpress.XtraEditors.LabelControl labelUser;
		private DevExpress.XtraEditors.LabelControl labelGroup;
		private DevExpress.XtraEditors.LabelControl labelDomain;
		/// <summary>
		/// Error icon next to the group box, hidden at start and switched on and off through
		/// BorderColorError.
		/// </summary>
		private DevExpress.XtraEditors.PictureEdit pictureErrorFilterGroup;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditLocalProcess;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditClientName;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditClientIPAddress;
		private DevExpress.XtraEditors.LabelControl labelLocalProcess;
		private DevExpress.XtraEditors.LabelControl labelProcessOnly;
		private DevExpress.XtraEditors.LabelControl labelClientName;
		private DevExpress.XtraEditors.LabelControl labelClientIPAddress;
		private DevExpress.XtraEditors.LabelControl labelSource;
		private DevExpress.XtraEditors.LabelControl labelServer;
		private DevExpress.XtraEditors.LabelControl labelPath;
		private ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton buttonReset;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPaths;
		private ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton buttonRestore;
		/// <summary>
		/// Server selector; its value is empty for Auto or a server UniqueId, and a value
		/// containing "@" marks a cloud server.
		/// </summary>
		private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEditServer;
		/// <summary>
		/// Server icons by index: 0 for on-premise, 1 for cloud, 2 for Auto.
		/// </summary>
		public DevExpress.Utils.ImageCollection imageCollectionServer;
		private DevExpress.XtraEditors.LabelControl labelServerSelected;
		private DevExpress.XtraEditors.DropDownButton dropDownButtonBrowse;
		private ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton buttonApply;
		private DevExpress.XtraEditors.LabelControl labelDatabase;
		/// <summary>
		/// Database picker; its SelectedDatabase is what the archive check runs against.
		/// </summary>
		private DatabaseListControl databaseListControl;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelButtons;

		#endregion
	}
}
