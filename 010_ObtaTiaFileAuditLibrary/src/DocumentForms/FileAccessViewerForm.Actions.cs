/*
 * Handles the user actions of the file access viewer. Ribbon buttons open configuration sheets,
 * the filter buttons switch between editing filters and regenerating the grid, and custom-draw
 * handlers paint the filter summary and the empty-grid message. Grid clicks open event details or
 * dashboard pages. The document action bar gets a hub button and an options button whose popup
 * menu is rebuilt on every showing. The handlers share _accessFilters, _BarManager,
 * _PopupMenuActions and the accesses grid view, so a change to the filters is reflected the next
 * time the summary is drawn or the menu is built.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ObtaTia.Base;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.DocumentLibrary.DocumentForms;
using ObtaTia.DocumentLibrary.Properties;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.DocumentConfigurations;
using ObtaTia.FileAuditAPI.MonitorRules;
using ObtaTia.FileAuditLibrary.ConfigurationSections;
using ObtaTia.FileAuditLibrary.Controls;
using ObtaTia.FileAuditLibrary.DocumentConfigurations;
using FileAuditLibrary = ObtaTia.FileAuditLibrary;
using ResxResources = ObtaTia.FileAuditLibrary.Properties.Resources;

namespace ObtaTia.FileAuditLibrary.DocumentForms
{
	public partial class FileAccessViewerForm : DocumentForm, IDisplayEventForm, IStatusForm, IWin32Window, ISupportDocumentActions
	{
		private void ButtonAuditedPaths_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Each configuration button wraps the form's FileAudit in a config object and passes
			// it to DisplayConfigForm.
			DisplayConfigForm(new AuditedPathsConfig(FileAudit));
		}

		private void ButtonAuditedServers_ItemClick(object sender, ItemClickEventArgs e)
		{
			DisplayConfigForm(new AuditedServersConfig(FileAudit));
		}

		private void ButtonMonitorRules_ItemClick(object sender, ItemClickEventArgs e)
		{
			DisplayConfigForm(new MonitorRulesConfig(FileAudit));
		}

		private void ButtonPreferences_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Preferences open their own property sheet directly rather than going through
			// DisplayConfigForm.
			new FileAuditPreferencesConfig(true).DisplayPropertySheet();
		}

		private void ButtonModifyFilters_Click(object sender, EventArgs e)
		{
			// Hiding the grid and relabelling the button returns the form to filter-editing mode;
			// the next Generate click rebuilds the grid through InitializeFromFilters.
			tableLayoutPanelGridView.Visible = false;
			buttonGenerate.Text = ResxResources.Generate;
			CreateSearchPanelFilter(true);
			UpdateFiltersIndicators();
		}

		private void OnReportReset()
		{
		}

		public object ScheduledReportSelected
		{
			// ScheduleReport stores its newly built report here just before switching to the
			// automatic report configuration page.
			get { return _scheduledReportSelected; }
			set { _scheduledReportSelected = value; }
		}

		private void ScheduleReport()
		{
			try
			{
				// The scheduled report is built from the same filter that drives the grid, so it
				// reproduces what is currently shown.
				var report = new ScheduledAccessEventReport(GetAccessEventFilter());
				report.Name = FileAuditAPI.Properties.Resources.NewScheduledReport;
				// A non-UNC path yields FileAudit.ServerName, so the check below is false and the
				// path stays as it is; for a UNC path, the server part is rewritten to this
				// FileAudit's server, e.g. \\SRV1\share becomes \\SRV2\share when ServerName is
				// SRV2.
				string server = PathEx.IsUnc(report.FilePath) ? PathEx.GetServerFromUnc(report.FilePath) : FileAudit.ServerName;
				if (server != FileAudit.ServerName)
				{
					report.FilePath = report.FilePath.Replace(server, FileAudit.ServerName);
				}
				ScheduledReportSelected = report;
				// The active MDI child's name is recorded before the page switch so the
				// configuration control can tell which report form it came from.
				AutomaticReportConfigurationControl.FromReportForm = _BarManager.ActiveMdiChild.Name;
				FileAuditMetroHelper.ActivatePage("AutomaticReportConfigurationControl");
			}
			catch (Exception ex)
			{
				// Any failure is shown to the user; if it happens before ActivatePage, the current
				// page stays active.
				Global.DisplayException(ex);
			}
		}

		private void GridView_CustomDrawFilterSummary(object sender, RowObjectCustomDrawEventArgs e)
		{
			var summary = new MergeableString();
			// The outer test decides whether any filter differs from its default. If none does,
			// the summary is the "no filter" text; otherwise each non-default filter adds one
			// "label value" part.
			if (_accessFilters.BeginModeSelected == 1
				|| _accessFilters.EndModeSelected == 1
				|| _accessFilters.AccessStatus != AccessStatus.All
				|| AccessTypeConverter.StringToAccessTypes(_accessFilters.AccessTypesEdit.ToString()) != AccessTypeFilter.All
				|| ObjectTypeConverter.StringToObjectTypes(_accessFilters.ObjectTypesEdit.ToString()) != FileSystemObjectTypeFilter.All
				|| !string.IsNullOrEmpty(_accessFilters.Domain)
				|| !string.IsNullOrEmpty(_accessFilters.Group)
				|| !string.IsNullOrEmpty(_accessFilters.User)
				|| !string.IsNullOrEmpty(_accessFilters.ClientIp)
				|| !string.IsNullOrEmpty(_accessFilters.ClientName)
				|| !string.IsNullOrEmpty(_accessFilters.LocalProcess)
				|| !string.IsNullOrEmpty(_accessFilters.AuditedPath)
				|| !string.IsNullOrEmpty(_accessFilters.Server))
			{
				// Only mode value 1 adds a boundary date to the summary. Parts are joined with "
				// -- ", e.g. a begin date plus user "bob " gives "From <date> -- User bob".
				if (_accessFilters.BeginModeSelected == 1)
				{
					summary.MergeWithSeparator(ResxResources.From + " " + _accessFilters.BeginDateTimeConfig.DateTime.ToString(), " -- ");
				}
				if (_accessFilters.EndModeSelected == 1)
				{
					summary.MergeWithSeparator(ResxResources.To + " " + _accessFilters.EndDateTimeConfig.DateTime.ToString(), " -- ");
				}
				if (_accessFilters.AccessStatus != AccessStatus.All)
				{
					summary.MergeWithSeparator(ResxResources.Status + " " + _accessFilters.AccessStatusText, " -- ");
				}
				if (_accessFilters.AccessTypes != AccessTypeFilter.All)
				{
					summary.MergeWithSeparator(ResxResources.AccessType + " " + _accessFilters.AccessTypesText, " -- ");
				}
				if (_accessFilters.ObjectTypes != FileSystemObjectTypeFilter.All)
				{
					summary.MergeWithSeparator(ResxResources.ObjectType + ": " + _accessFilters.ObjectTypesText, " -- ");
				}
				if (!string.IsNullOrEmpty(_accessFilters.Domain))
				{
					summary.MergeWithSeparator(ResxResources.Domain + " " + _accessFilters.Domain.Trim(), " -- ");
				}
				if (!string.IsNullOrEmpty(_accessFilters.Group))
				{
					summary.MergeWithSeparator(ResxResources.Group + " " + _accessFilters.Group.Trim(), " -- ");
				}
				if (!string.IsNullOrEmpty(_accessFilters.User))
				{
					summary.MergeWithSeparator(ResxResources.User + " " + _accessFilters.User.Trim(), " -- ");
				}
				if (!string.IsNullOrEmpty(_accessFilters.ClientIp))
				{
					summary.MergeWithSeparator(ResxResources.ClientIPAddress + " " + _accessFilters.ClientIp.Trim(), " -- ");
				}
				if (!string.IsNullOrEmpty(_accessFilters.ClientName))
				{
					summary.MergeWithSeparator(ResxResources.ClientName + " " + _accessFilters.ClientName.Trim(), " -- ");
				}
				if (!string.IsNullOrEmpty(_accessFilters.LocalProcess))
				{
					summary.MergeWithSeparator(ResxResources.LocalProcess + " " + _accessFilters.LocalProcess.Trim(), " -- ");
				}
				if (!string.IsNullOrEmpty(_accessFilters.AuditedPath))
				{
					summary.MergeWithSeparator(ResxResources.Path + ": " + _accessFilters.AuditedPath.Trim(), " -- ");
				}
				if (!string.IsNullOrEmpty(_accessFilters.Server))
				{
					summary.MergeWithSeparator(ResxResources.Server + ": " + _accessFilters.Server.Trim(), " -- ");
				}
			}
			else
			{
				summary.String = ResxResources.NoFilterActivated;
			}

			// The default panel is painted first and the summary text is drawn over it, on one
			// line, vertically centred and inset 5 pixels from the left edge.
			e.DefaultDraw();
			e.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
			e.Appearance.TextOptions.VAlignment = VertAlignment.Center;
			e.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
			e.Appearance.Options.UseTextOptions = true;
			int margin = 5;
			e.Appearance.DrawString(e.Cache, summary.String, new Rectangle(new Point(e.Bounds.X + margin, e.Bounds.Y), e.Bounds.Size));
		}

		private void ButtonGenerate_Click(object sender, EventArgs e)
		{
			InitializeFromFilters();
		}

		private void GridView_CustomDrawEmptyForeground(object sender, CustomDrawEventArgs e)
		{
			var view = sender as GridView;
			// The message is drawn only when the view has no rows; otherwise the grid's normal
			// empty area is left alone.
			if (view.RowCount != 0)
			{
				return;
			}

			var format = new StringFormat();
			format.Alignment = StringAlignment.Center;
			format.LineAlignment = StringAlignment.Center;

			Image logo = ResxResources.NoDataLogo;
			// The logo is centred horizontally, with its bottom 48 pixels above the vertical
			// centre. For bounds Y 0, height 400 and a 64-pixel logo, its top lands at 200 - 64 -
			// 48 = 88. The text below is centred on the full bounds.
			e.Graphics.DrawImage(logo, e.Bounds.Width / 2 - logo.Width / 2, e.Bounds.Height / 2 + e.Bounds.Y - logo.Height - 48, logo.Width, logo.Height);
			e.Graphics.DrawString(_selectFolderRefreshText, new Font(FontHelper.FamilyName, 12f, FontStyle.Bold), new SolidBrush(ColorTranslator.FromHtml(ColorHelper.TextPrimary900)), new RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height), format);
		}

		private void ButtonExport_Click(object sender, EventArgs e)
		{
			// The sender button's name is passed to PrintReport. This click path always passes
			// false for the last argument.
			new PrintReport(this, FileAudit, ((Button)sender).Name, customGridControlAccesses, GetAccessEventFilter(), false) { DocumentConfigTitle = ReportTitleComboBox() }.Print();
			MetroHelper.DisplayPopupControlContainer(popupControlExport, true);
		}

		private void ButtonExport_MouseUp(object sender, MouseEventArgs e)
		{
			// The last PrintReport argument is true only when the left button is released with
			// Ctrl held.
			bool openAfterExport = e.Button == MouseButtons.Left && Control.ModifierKeys == Keys.Control;
			new PrintReport(this, FileAudit, ((Button)sender).Name, customGridControlAccesses, GetAccessEventFilter(), openAfterExport) { DocumentConfigTitle = ReportTitleComboBox() }.Print();
			MetroHelper.DisplayPopupControlContainer(popupControlExport, true);
		}

		private void GridView_DoubleClick(object sender, EventArgs e)
		{
			var view = sender as GridView;
			// The mouse position is converted to grid client coordinates for hit testing. Only
			// hits on a row or row cell open the detail flyout for that DataRow.
			GridHitInfo hitInfo = view.CalcHitInfo(view.GridControl.PointToClient(Control.MousePosition));
			if (hitInfo.InRow || hitInfo.InRowCell)
			{
				DataRow row = view.GetDataRow(hitInfo.RowHandle);
				FileAuditMetroHelper.ShowFlyoutEventDetail(this, FileAudit, row);
			}
		}

		private void GridView_Click(object sender, EventArgs e)
		{
			var mouseArgs = e as MouseEventArgs;
			var view = sender as CustomGridView;
			GridHitInfo hitInfo = view.CalcHitInfo(mouseArgs.X, mouseArgs.Y);

			// The shared view section is reset on every click so an earlier user or path filter is
			// not carried into the next dashboard page. A click outside the user and file columns
			// only resets it.
			ConfigurationViewSection.UserAccount = "";
			ConfigurationViewSection.PathFilter = null;
			ConfigurationViewSection.ReportNameForm = Name;
			// Both navigations target the dashboard page whose name ends with this form's Name.
			string pageName = string.Format("DashboardControl_{0}", Name);

			if (hitInfo.InRowCell && hitInfo.Column == gridColumnUser)
			{
				string userAccount = view.GetRowCellValue(hitInfo.RowHandle, hitInfo.Column).ToString();
				ConfigurationViewSection.UserAccount = userAccount;
				FileAuditMetroHelper.ActivatePage(pageName, string.Format("{0} {1}", ResxResources.User, userAccount));
			}

			if (hitInfo.InRowCell && hitInfo.Column == gridColumnFile)
			{
				DataRow row = view.GetDataRow(hitInfo.RowHandle);
				// The path filter is rebuilt from the row's Computer, Filename and FileUniqueId
				// columns.
				var auditedPath = new AuditedPath(row["Computer"].ToString(), row["Filename"].ToString(), row["FileUniqueId"].ToString());
				ConfigurationViewSection.PathFilter = auditedPath;
				// The caption takes the text after the last backslash. For example,
				// C:\Data\report.docx gives report.docx; with no backslash, LastIndexOf returns
				// -1, so the whole path is kept.
				string itemName = auditedPath.LocalPath.Substring(auditedPath.LocalPath.LastIndexOf("\\") + 1);
				// For wildcard paths, folder status is inferred from the lack of an extension;
				// other paths use the path's own IsFolder.
				bool isFolder = auditedPath.PathType == AuditedPathType.Wildcard ? !Path.HasExtension(auditedPath.LocalPath) : auditedPath.IsFolder;
				FileAuditMetroHelper.ActivatePage(pageName, string.Format("{0} {1}", isFolder ? ResxResources.Folder : ResxResources.File, itemName));
			}
		}

		public void OnQueryDocumentActions(IDocumentActionsArgs args)
		{
			var hubAction = new DelegateAction(CanExecuteAction, ReturnToHub)
			{
				Type = ActionType.Context,
				Edge = ActionEdge.Right,
				Behavior = ActionBehavior.HideBarOnClick,
				Image = ResxResources.ActionButtonHub,
				Description = "Return to main menu"
			};

			var optionAction = new DelegateAction(CanExecuteAction, ShowActionMenu)
			{
				Type = ActionType.Context,
				Edge = ActionEdge.Right,
				Behavior = ActionBehavior.HideBarOnClick,
				Image = ResxResources.ActionButtonOption,
				Description = "Action"
			};

			// Clear followed by two adds makes index 0 the hub button and index 1 the options
			// button, which the colouring lines below rely on.
			var container = (BaseContentContainer)args.View.ActiveContentContainer;
			container.ButtonInterval = 6;
			container.Buttons.Clear();
			container.Buttons.AddAction(hubAction);
			container.Buttons.AddAction(optionAction);
			container.Buttons[0].Properties.Appearance.ForeColor = ColorTranslator.FromHtml(ColorHelper.TextTertiary600);
			container.Buttons[0].Properties.Appearance.BackColor = ColorTranslator.FromHtml("#D0D3E5");
			container.Buttons[1].Properties.Appearance.ForeColor = ColorTranslator.FromHtml(ColorHelper.TextTertiary600);
			container.Buttons[1].Properties.Appearance.BackColor = ColorTranslator.FromHtml("#D0D3E5");
		}

		private bool CanExecuteAction()
		{
			// Both document actions are always executable.
			return true;
		}

		private void ReturnToHub()
		{
			// The hub's favourite tile is refreshed before the hub is shown. A parent form that
			// does not implement IFileAuditMainForm makes the cast throw.
			if (ParentForm != null)
			{
				((IFileAuditMainForm)ParentForm).UpdateHubTileFavoriteReport();
			}
			FileAuditMetroHelper.ActivateHub();
		}

		private void ShowActionMenu()
		{
			// While _bDoNotEnableAutomatic is set, the options button does nothing.
			if (_bDoNotEnableAutomatic)
			{
				return;
			}
			CreatePopupMenuAction();
			_PopupMenuActions.Control = this;
			AddActionMenuItems();
			// The menu is bound to this form, refilled, and then shown at Point.Empty.
			_PopupMenuActions.ShowPopup(Point.Empty);
		}

		protected virtual void CreatePopupMenuAction()
		{
			// On the first call, the menu is created, the bar manager is attached to the parent
			// form, and the Popup handler is subscribed once. Later calls only empty every bar
			// manager item and menu link so that refilling does not duplicate entries.
			if (_PopupMenuActions == null)
			{
				_PopupMenuActions = new MyPopupMenu(components);
				_PopupMenuActions.Manager = _BarManager;
				_BarManager.Form = ParentForm;
				_PopupMenuActions.Popup += _PopupMenuActions_Popup;
				return;
			}
			_BarManager.Items.Clear();
			_PopupMenuActions.ItemLinks.Clear();
		}

		private void AddActionMenuItems()
		{
			// The favourite item's caption and icon follow IsFavoriteReport, so they flip after
			// each toggle because the menu is rebuilt every time.
			AddBarButtonItem(_BarManager, _PopupMenuActions.ItemLinks, "Favorite",
				IsFavoriteReport ? ResxResources.RemoveToFavorite : ResxResources.AddToFavorite,
				ButtonAddRemoveFavorite_ItemClick, true, true,
				IsFavoriteReport ? ResxResources.icon_favorite_full_20 : ResxResources.icon_favorite_empty_20, null);

			// Grid-dependent items are enabled only once the view has a data source.
			bool hasData = customGridViewAccesses.DataSource != null;
			// Filters without database information count as using the production database.
			bool isProductionDatabase = _accessFilters.DatabaseInfo == null || _accessFilters.DatabaseInfo.DbType == DbType.Production;

			AddBarButtonItem(_BarManager, _PopupMenuActions.ItemLinks, "ShowGroup",
				customGridViewAccesses.OptionsView.ShowGroupPanel ? ResxResources.Popup_HideGroupBox : ResxResources.Popup_ShowGroupBox,
				ButtonShowGroup_ItemClick, hasData, false, ResxResources.icon_show_group_16x16, null);
			AddBarButtonItem(_BarManager, _PopupMenuActions.ItemLinks, "ColumnChooser",
				customGridViewAccesses.CustomizationForm == null ? ResxResources.Popup_ShowColumnChooser : ResxResources.Popup_HideColumnChooser,
				ButtonColumnChooser_ItemClick, hasData, false, ResxResources.icon_column_chooser_16x16, null);
			AddBarButtonItem(_BarManager, _PopupMenuActions.ItemLinks, "FilterEditor",
				customGridViewAccesses.IsShowFilterPanel ? ResxResources.Popup_HideFilterPanel : ResxResources.Popup_ShowFilterPanel,
				ButtonFilterEditor_ItemClick, hasData, false, ResxResources.icon_filter_16x16, null);
			AddBarButtonItem(_BarManager, _PopupMenuActions.ItemLinks, "Print", ResxResources.Print,
				ButtonPrint_ItemClick, hasData, false, ResxResources.icon_print_16x16, new BarShortcut(Keys.P | Keys.Control));
			AddBarButtonItem(_BarManager, _PopupMenuActions.ItemLinks, "ExportData", ResxResources.ExportData,
				ButtonExportData_ItemClick, hasData, false, ResxResources.icon_export_16x16, null);
			// Scheduling requires the Auditor right and a production database.
			AddBarButtonItem(_BarManager, _PopupMenuActions.ItemLinks, "ScheduleThisReport", ResxResources.Popup_ScheduleReport,
				ButtonScheduleReport_ItemClick, TestRight(FileAuditRights.Auditor) & isProductionDatabase, true, ResxResources.icon_scheduled_16x16, null);
			// Real-time mode needs data and a production database, and the check state mirrors the
			// current filter setting.
			AddCheckBoxMenuButton(_PopupMenuActions.ItemLinks, "RealTime", ResxResources.Popup_RealTime,
				ButtonRealTime_ItemClick, hasData & isProductionDatabase, true, ResxResources.icon_realtime_16x16, _accessFilters.RealTime);
		}

		protected void ButtonAddRemoveFavorite_ItemClick(object sender, ItemClickEventArgs e)
		{
			// The new value is reflected in the favourite item's caption the next time the menu is
			// built.
			IsFavoriteReport = !IsFavoriteReport;
		}

		private void ButtonShowGroup_ItemClick(object sender, ItemClickEventArgs e)
		{
			customGridViewAccesses.OptionsView.ShowGroupPanel = !customGridViewAccesses.OptionsView.ShowGroupPanel;
		}

		private void ButtonColumnChooser_ItemClick(object sender, ItemClickEventArgs e)
		{
			customGridViewAccesses.ShowCustomization();
		}

		private void ButtonFilterEditor_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (customGridViewAccesses.IsShowFilterPanel)
			{
				customGridViewAccesses.HideEditor();
				return;
			}
			// The filter editor opens on the first visible column, so at least one column must be
			// visible.
			customGridViewAccesses.ShowFilterEditor(customGridViewAccesses.VisibleColumns[0]);
		}

		private void ButtonPrint_ItemClick(object sender, ItemClickEventArgs e)
		{
			Print();
		}

		private void ButtonExportData_ItemClick(object sender, ItemClickEventArgs e)
		{
			// When the active MDI child is PermissionsChangesNewForm, the four format buttons are
			// disabled before the popup opens. Nothing here enables them again.
			if (_BarManager.ActiveMdiChild.Name == "PermissionsChangesNewForm")
			{
				metroButtonCSV.Enabled = false;
				metroButtonTXT.Enabled = false;
				metroButtonXLS.Enabled = false;
				metroButtonXLSX.Enabled = false;
			}
			MetroHelper.DisplayPopupControlContainer(popupControlExport);
		}

		private void ButtonScheduleReport_ItemClick(object sender, ItemClickEventArgs e)
		{
			ScheduleReport();
		}

		private void ButtonRealTime_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Toggling real-time mode rebuilds the grid from the updated filters at once.
			_accessFilters.RealTime = !_accessFilters.RealTime;
			InitializeFromFilters();
		}
	}
}
