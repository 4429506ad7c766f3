using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Customization;
using DevExpress.XtraEditors;
using FileAuditMetro;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.FileAccessLibrary.DatabaseHelper;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.Alerts;
using ObtaTia.FileAuditAPI.Cloud;
using ObtaTia.FileAuditAPI.DatabaseHelper;
using ObtaTia.FileAuditAPI.MonitorRules;
using ObtaTia.FileAuditLibrary;
using ObtaTia.FileAuditLibrary.Controls.FlyoutControls;
using ObtaTia.FileAuditLibrary.DocumentConfigurations;
using ObtaTia.FileAuditLibrary.DocumentForms;
using ObtaTia.FileAuditLibrary.Forms;
using ObtaTia.FileAuditLibrary.Wizard;
using Security.Tests.Engine;
using Xunit;
using Xunit.Abstractions;

namespace Security.Tests.Screens
{
	/// <summary>
	/// A layout scan of the manager's screens, opened as the main window opens them (the engine in process, its data
	/// folder and SQLite database temporary): every control a user types in, clicks or reads a value from, shown, lies
	/// within its parents' areas and under no shown sibling.
	/// </summary>
	[Collection("Service start")]
	public class LayoutScanTests : EngineDataFolder
	{
		// The hub's pages; the editors are opened from their pages' add tiles, the settings' sections one by one
		static readonly string[] Pages =
		{
			"StatisticsControl", "ReportingControl", "AuditedFoldersFilesControl", "AuditedServersControl", "AlertRulesControl",
			"AutomaticReportsControl", "PermissionSnapshotConfigControl", "NotificationsControl", "DatabaseCleanerControl", "HelpControl"
		};

		static readonly string[] SettingsSections = { "ScanOptions", "Database", "EmailSettings", "Accounts", "License", "Permissions", "Service", "CustomizeLogoReport" };

		readonly ITestOutputHelper output;
		readonly List<(string Screen, string Line)> offenders = new List<(string, string)>();
		readonly HashSet<Control> listed = new HashSet<Control>();
		readonly List<string> faults = new List<string>();
		int walks;

		public LayoutScanTests(ITestOutputHelper output) : base("layout")
		{
			this.output = output;
			Global.CommonReportsFolder = Path.Combine(dataFolder, "Reports");
		}

		[Fact]
		public void EveryControlOfTheScreensLiesWithinItsParentAndUncovered()
		{
			Global.ApplicationName = "FileAudit";
			Global.InitApplicationDataFolder();
			string preferences = Path.Combine(Global.ApplicationDataFolder, "Default.xml");
			string saved = File.Exists(preferences) ? File.ReadAllText(preferences) : null;
			// The database cleaning's tasks, in the shared tasks' folders, that the page's schedule writes
			var tasks = new[] { "FileAuditArchiving", "FileAuditCleaning" }.SelectMany(task => new[] { Path.Combine(TaskSchedulerHelper.GetFolder(), task + ".xml"),
				Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "ObtaTia", "FileAudit", "Host", "Tasks", task + ".job") })
				.ToDictionary(file => file, file => File.Exists(file) ? File.ReadAllText(file) : null);
			// One event, so that the pages show their data rather than their "no data" panels
			using (var cnx = new DbConnectionEx("data source=" + Global.DefaultDatabase + ";version=3", "System.Data.SQLite"))
			{
				var definition = new DatabaseDefinition();
				definition.CreateTables(cnx);
				DataTable events = definition.FA_Events.GetTable();
				events.Rows.Add(Row(events, ("Computer", "FS01"), ("FileName", @"D:\Shares\Finance\budget.xlsx"), ("UserAccount", "alice"), ("DomainName", "CORP"), ("Process", "excel.exe"),
					("Accepted", 1), ("AccessRights", 0x10000), ("AccessId", (int)AccessType.Write), ("RecordNumber", 1L), ("EventTime", DateTime.Now.AddMinutes(-5)),
					("ObjectType", (int)FileSystemObjectType.File)));
				definition.FA_Events.UpdateTable(cnx, events);
			}
			string current = null;
			Exception failure = null;
			FieldInfo adManager = typeof(FileAudit).GetField("aDServicesManager", BindingFlags.Static | BindingFlags.NonPublic);
			var thread = new Thread(() =>
			{
				// A modal form (a flyout, a dialog) is scanned once it has laid out, then closed; one the screen did not
				// mean to show (an error) is a fault
				var seen = new HashSet<Form>();
				var scanning = new HashSet<Form>();
				var scanned = new HashSet<Form>();
				bool expected = false;
				// The answers the scan gives in turn, in place of closing it, to the dialog of their type on top once it is scanned (a dialog
				// the first one awaits is expected): each tells whether it is done
				var answers = new Queue<(Type Dialog, Func<Form, bool> Answer)>();
				var dialogs = new System.Windows.Forms.Timer { Interval = 200 };
				dialogs.Tick += (s, e) =>
				{
					HoldUnsettled();
					var modals = Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList();
					foreach (Form dialog in modals)
					{
						if (scanning.Contains(dialog) || seen.Add(dialog)) continue;
						if (scanned.Add(dialog))
						{
							if (!expected && !(answers.Count > 0 && answers.Peek().Dialog.IsInstanceOfType(dialog))) { faults.Add(current + ": shows the dialog '" + Texts(dialog) + "'"); answers.Clear(); }
							scanning.Add(dialog);
							string screen = expected ? current : current + " > dialog " + dialog.GetType().Name;
							try { Walk(screen, dialog, dialog); }
							catch (Exception ex) { faults.Add(screen + ": " + ex.GetType().Name + " " + ex.Message); }
							scanning.Remove(dialog);
							expected = false;
						}
						if (dialog != modals.Last()) continue;
						if (answers.Count == 0) dialog.Close();
						else if (answers.Peek().Dialog.IsInstanceOfType(dialog))
						{
							scanning.Add(dialog);
							if (answers.Peek().Answer(dialog)) answers.Dequeue();
							scanning.Remove(dialog);
						}
					}
				};
				try
				{
					File.WriteAllText(preferences, "<Configuration><FileAuditServiceSection><UseService>False</UseService><Saved>True</Saved></FileAuditServiceSection></Configuration>");
					Global.InitDefaultConfigurationFile();
					// The engine's Active Directory manager (the editors list its groups), which its start makes once the licence lets it
					adManager.SetValue(null, new ObtaTia.FileAuditAPI.ADServices.ADServicesManager(0, "", "", ""));
					dialogs.Start();
					using (var form = new FileAuditMetroForm())
					{
						form.Show();
						current = "the hub";
						Pump(1);
						Assert.True(form.IsConnected);
						Walk(current, form, form);
						foreach (string page in Pages.Concat(new ReportList().Select(r => r.ControlName)))
						{
							current = page;
							FileAuditMetroHelper.ActivatePage(page);
							Pump(1, page, Global.MetroUIViewBase.ActiveDocument?.Control);
							Control shown = Global.MetroUIViewBase.ActiveDocument?.Control;
							if (Global.MetroUIViewBase.ActiveDocument?.ControlName != page || shown?.Visible != true) faults.Add(page + ": not shown");
							else Walk(page, shown, shown);
						}
						// The editors, from their pages' add tiles (the alerts' second group adds a mass-access rule)
						foreach (var (page, tiles, group, editor) in new[] { ("AlertRulesControl", "tileControlAlerts", 0, "AlertConfigurationControl"), ("AlertRulesControl", "tileControlAlerts", 1, "AlertConfigurationControl"),
							("AutomaticReportsControl", "tileControlConfig", 0, "AutomaticReportConfigurationControl") })
						{
							current = editor + (group > 0 ? " (mass access)" : "");
							FileAuditMetroHelper.ActivatePage(page);
							Pump(1);
							((TileControl)Global.MetroUIViewBase.ActiveDocument.Control.Controls.Find(tiles, true).Single()).Groups[group].Items[0].PerformItemClick();
							Pump(1, current, Global.MetroUIViewBase.ActiveDocument?.Control);
							Control shown = Global.MetroUIViewBase.ActiveDocument?.Control;
							if (Global.MetroUIViewBase.ActiveDocument?.ControlName != editor || shown?.Visible != true) faults.Add(current + ": not shown");
							else Walk(current, shown, shown);
							// the mass-access rule's Main tab names its fields
							foreach (string label in group > 0 ? new[] { "labelFrequency", "labelCountLimit", "labelTimePeriod", "labelLatencePeriod" } : new string[0])
								if (shown == null || string.IsNullOrWhiteSpace(shown.Controls.Find(label, true).SingleOrDefault()?.Text)) faults.Add(current + ": " + label + " shows no text");
						}
						// The settings' sections, each shown in turn
						current = "FileAuditPropertiesConfig";
						FileAuditMetroHelper.ActivatePage(current);
						Pump(1);
						var settings = (SettingsConfigForm)Global.MetroUIViewBase.ActiveDocument.Control;
						foreach (string section in SettingsSections)
						{
							current = "settings: " + section;
							settings.DisplaySection(section);
							Pump(1, current, settings.CurrentSection);
							if (settings.CurrentSection == null || settings.ConfigurationSections.TryGetValue(section, out var made) && made != settings.CurrentSection || !settings.CurrentSection.Visible)
								faults.Add(current + ": not shown");
							else Walk(current, settings, settings.CurrentSection);
						}
						FileAuditMetroHelper.ActivateHub();
						Pump(0.5);
						// The flyouts and dialogs the pages open, on the window's engine
						IFileAudit engine = form.FileAudit;
						FileAuditCallBack callBack = form.FileAuditCallBack;
						var opens = new List<(string Screen, Action Open)>
						{
							("path wizard", () =>
							{
								// as the path flyout opens it on the folder typed in
								var path = new AuditedPath(Directory.CreateDirectory(Path.Combine(dataFolder, "Shares", "Finance")).FullName);
								NtfsAuditStatus ntfs = engine.CheckNtfsAuditEx(path, NtfsAuditCheckLevel.CheckDirectAceOnly, out bool inherited);
								using (var wizard = new ConfigPathWizardForm(path, engine.CheckObjectAccessAudit(path.Server), ntfs, inherited, engine.IsServerLicensed(path.ServerName), engine.IsServerScheduled(path.ServerName), false, engine, callBack))
									wizard.ShowDialog(form);
							}),
							("flyout ServerDetail", () => FileAuditMetroHelper.ShowFlyoutServerDetail(form, engine, Environment.MachineName, true, out _, out _)),
							("flyout LicenseKey", () => { var config = new FileAuditPropertiesConfig(engine, callBack); FileAuditMetroHelper.ShowFlyoutLicenseKey(form, engine, callBack, ref config); }),
							("flyout ProviderDetail", () => FileAuditMetroHelper.ShowFlyoutProviderDetail(form, engine, new CloudProvider(FileAuditProvider.OneDrive))),
							("flyout ExecutionDetail", () => FileAuditMetroHelper.ShowFlyoutExecutionDetail(form, engine, out _, new List<TriggeredProcess>(), null, new MonitorRule())),
							("flyout Filters", () => { var filters = new AccessFilters(); FileAuditMetroHelper.ShowFlyoutFilters(form, engine, callBack, ref filters); }),
							("flyout Snapshot", () => FileAuditMetroHelper.ShowFlyoutSnapshot(form, engine, true)),
							("flyout FiltersFileSystem", () => { var filters = new PropertiesFilters(); FileAuditMetroHelper.ShowFlyoutFiltersFileSystem(form, engine, callBack, ref filters); }),
							("flyout FiltersPermissions", () => { var filters = new PermissionFilters(); FileAuditMetroHelper.ShowFlyoutFiltersPermissions(form, engine, callBack, ref filters); }),
							("flyout FiltersAlert", () => { var filters = new AlertFilters(); FileAuditMetroHelper.ShowFlyoutFiltersAlert(form, engine, callBack, ref filters); }),
							("flyout EventDetail", () => FileAuditMetroHelper.ShowFlyoutEventDetail(form, engine, Row(("FileName", @"D:\Shares\Finance\budget.xlsx"), ("NewFileName", ""),
								("EventTime", DateTime.Now), ("Computer", "FS01"), ("DomainName", "CORP"), ("UserAccount", "alice"), ("_AccessIdText", "Delete"), ("_Accepted", "Granted"),
								("_ObjectTypeText", "File"), ("_Source", "FS01"), ("ClientAddress", "10.0.0.5"), ("ClientName", "PC05"), ("RecordNumber", 42L), ("FileUniqueId", "1-2"),
								("AccessRights", 65536), ("LogonId", "0x3e7"), ("UniqueId", "7"), ("ObjectType", FileSystemObjectTypeFilter.File)))),
							("flyout AlertDetail", () => FileAuditMetroHelper.ShowFlyoutAlertDetail(form, engine, Row(("AlertName", "Finance deletions"), ("AlertType", AlertType.SingleAlert),
								("Script", ""), ("MailRecipient", "admin@corp.local"), ("ServerName", "FS01"), ("Path", @"D:\Shares\Finance\budget.xlsx"), ("AlertTime", DateTime.Now),
								("UserName", "alice"), ("DomainName", "CORP"), ("Process", "excel.exe"), ("Status", AccessStatus.Success), ("AccessType", AccessTypeFilter.Delete),
								("ClientAddress", "10.0.0.5"), ("ClientName", "PC05")))),
							("popup recipient", () =>
							{
								// as the alert rule editor's Recipients tab opens it from its add button
								FileAuditMetroHelper.ActivatePage("AlertRulesControl");
								Pump(1);
								((TileControl)Global.MetroUIViewBase.ActiveDocument.Control.Controls.Find("tileControlAlerts", true).Single()).Groups[0].Items[0].PerformItemClick();
								Pump(1);
								Control popup = Global.MetroUIViewBase.ActiveDocument.Control.Controls.Find("popupControlRecipient", true).Single();
								Button add = Descendants(popup.Parent).OfType<Button>().Single(b => b.Text == "Add recipient");
								TabPage tab = Ancestors(add).OfType<TabPage>().First();
								((TabControl)tab.Parent).SelectedTab = tab;
								Pump(0.3);
								add.PerformClick();
								Pump(0.5, current, popup);
								if (popup.Visible && popup.Parent is ToolStripDropDown shown && shown.Visible) Walk(current, shown, shown);
								MetroHelper.ClosePopupControlContainer();
							}),
						};
						foreach (var (section, name, text) in new[] { ("Permissions", "popupControlPermissions", "Add user"), ("Accounts", "popupControlAccount", "Add account") })
							opens.Add(("popup " + section, () =>
							{
								// as the settings section's add button opens it, on a click (Click, then MouseClick, as the toolkit raises them)
								FileAuditMetroHelper.ActivatePage("FileAuditPropertiesConfig");
								Pump(1);
								var settings = (SettingsConfigForm)Global.MetroUIViewBase.ActiveDocument.Control;
								settings.DisplaySection(section);
								Pump(1);
								Control popup = settings.CurrentSection.Controls.Find(name, true).Single();
								Button add = Descendants(settings.CurrentSection).OfType<Button>().Single(b => b.Text == text);
								foreach (string raise in new[] { "OnClick", "OnMouseClick" })
									typeof(Control).GetMethod(raise, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(add, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
								Pump(0.5, current, popup);
								if (popup.Visible && popup.Parent is ToolStripDropDown shown && shown.Visible) Walk(current, shown, shown);
								MetroHelper.ClosePopupControlContainer();
							}));
						opens.Add(("snapshots after Generate", () =>
						{
							// as the page's "Generate new snapshot", focused by the click, opens the snapshot flyout, whose Generate closes it
							FileAuditMetroHelper.ActivatePage("PermissionSnapshotConfigControl");
							Pump(1);
							Control page = Global.MetroUIViewBase.ActiveDocument.Control;
							answers.Enqueue((typeof(FlyoutDialog), dialog => Click(dialog, "buttonGenerate")));
							var generate = (Button)page.Controls.Find("EmptySnapshotNewButton", true).Single();
							generate.Focus();
							generate.PerformClick();
							Pump(1, current, page);
							if (!Shown(page.Controls.Find("tabPageSnapshots", true).Single(), page)) faults.Add(current + ": the snapshots page not shown");
							Walk(current, page, page);
						}));
						opens.Add(("database cleaning's schedule", () =>
						{
							// as a user picks a scheduled archiving on the database cleaning page, monthly then weekly
							FileAuditMetroHelper.ActivatePage("DatabaseCleanerControl");
							Pump(1);
							Control page = Global.MetroUIViewBase.ActiveDocument.Control;
							((ObtaTia.ConfigurationItems.CheckComboConfig)page.Controls.Find("OperationScheduleDetail", true).Single()).SelectedIndex = 3;
							Pump(0.5, current, page);
							if (!Shown(page.Controls.Find("ScheduleSection", true).Single(), page)) faults.Add(current + ": the schedule section not shown");
							Walk(current + " monthly", page, page);
							((ObtaTia.ConfigurationItems.CheckComboConfig)page.Controls.Find("checkComboConfigScheduleType", true).Single()).SelectedIndex = 0;
							Pump(0.5, current, page);
							Walk(current + " weekly", page, page);
						}));
						opens.Add(("add path result", () =>
						{
							// as the audited folders page's "Add a path" opens the flyout on the folder typed in, then the wizard up to its Finish
							string folder = Directory.CreateDirectory(Path.Combine(dataFolder, "Shares", "Projects")).FullName;
							FileAuditMetroHelper.ActivatePage("AuditedFoldersFilesControl");
							Pump(1);
							answers.Enqueue((typeof(FlyoutDialog), dialog =>
							{
								dialog.Controls.Find("textEditLocalPath", true).Single().Text = folder;
								return Click(dialog, "buttonContinue");
							}));
							answers.Enqueue((typeof(ConfigPathWizardForm), dialog =>
							{
								// a page at each tick, up to its Finish
								Control finish = dialog.Controls.Find("metroNoBorderButtonFinish", true).Single();
								return Click(dialog, finish.Visible && finish.Enabled ? finish.Name : "metroNoBorderButtonNext") && finish.Visible && finish.Enabled;
							}));
							answers.Enqueue((typeof(FlyoutDialog), dialog =>
							{
								// once the flyout has left its first page
								if (dialog.Controls.Find("tabPageAddPath", true).Any()) return false;
								Walk(current, dialog, dialog);
								Control server = dialog.Controls.Find("labelServerResultText", true).Single(), shown = dialog.Controls.Find("labelPathResultText", true).Single();
								if (!Shown(shown, dialog) || shown.Text != folder || string.IsNullOrEmpty(server.Text))
									faults.Add(current + ": the result page with the server and the path not shown (" + server.Text + " " + shown.Text + ")");
								dialog.Close();
								return true;
							}));
							((Button)Global.MetroUIViewBase.ActiveDocument.Control.Controls.Find("metroButtonAddPath", true).Single()).PerformClick();
						}));
						// The report forms' export popups and print page, from their Action menu
						Control Generated(string report)
						{
							FileAuditMetroHelper.ActivatePage(report);
							Pump(1);
							Control page = Global.MetroUIViewBase.ActiveDocument.Control;
							((Button)page.Controls.Find("buttonGenerate", true).Single()).PerformClick();
							Pump(1);
							Descendants(form).OfType<Button>().Single(b => b.Text == "Action" && b.Visible).PerformClick();
							Pump(0.3);
							return page;
						}
						void WalkPopup(Action open)
						{
							open();
							Pump(1);
							if (typeof(MetroHelper).GetField("_CurrentPopup", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null) is Control popup && popup.Parent is ToolStripDropDown shown && shown.Visible)
								Walk(current, shown, shown);
							MetroHelper.ClosePopupControlContainer();
						}
						foreach (string report in new[] { "FileAccessViewerForm", "AlertAccessHistoryForm" })
							opens.Add(("export popup " + report, () => WalkPopup(MenuItem(Generated(report), "ExportData").PerformClick)));
						opens.Add(("print page", () =>
						{
							MenuItem(Generated("FileAccessViewerForm"), "Print").PerformClick();
							Pump(1, current, Global.MetroUIViewBase.ActiveDocument?.Control);
							Control shown = Global.MetroUIViewBase.ActiveDocument?.Control;
							if (Global.MetroUIViewBase.ActiveDocument?.ControlName == "Print_FileAccessViewerForm" && shown.Visible) Walk(current, shown, shown);
						}));
						foreach (FlyoutAudit audit in new[] { FlyoutAudit.WindowsAudit, FlyoutAudit.CloudAudit, FlyoutAudit.FilterPath, FlyoutAudit.WindowsMonitoredPath, FlyoutAudit.CloudMonitoredPath })
							opens.Add(("flyout AddPath " + audit, () => FileAuditMetroHelper.ShowFlyoutAddPath(form, engine, callBack, audit)));
						foreach (DatabaseForm.MngType type in new[] { DatabaseForm.MngType.Edit, DatabaseForm.MngType.Archive, DatabaseForm.MngType.Transfer })
							opens.Add(("dialog database " + type, () => { using (var dialog = new DatabaseForm(type, engine, callBack)) dialog.ShowDialog(form); }));
						foreach (var (name, dialog) in new (string, Func<Form>)[] { ("License", () => new LicenseForm()), ("CleaningOneShot", () => new CleaningOneShotForm()),
							("RecipientsList", () => new RecipientsListForm(engine)), ("Email", () => new EmailForm(engine)), ("RevokeServer", () => new RevokeServerForm("FS01")), ("Validation", () => new ValidationForm()) })
							opens.Add(("dialog " + name, () => { using (Form shown = dialog()) shown.ShowDialog(form); }));
						foreach (var (screen, open) in opens)
						{
							current = screen;
							int before = walks;
							expected = true;
							try { open(); }
							catch (Exception ex) { faults.Add(screen + ": " + ex.GetType().Name + " " + ex.Message); }
							Pump(0.2);
							if (walks == before) faults.Add(screen + ": not shown");
						}
						form.Close();
						Pump(1);
					}
				}
				catch (Exception ex)
				{
					failure = ex;
				}
				finally
				{
					adManager.SetValue(null, null);
					dialogs.Dispose();
					Global.MainForm = null;
					Global.MetroUIViewBase = null;
				}
			}) { IsBackground = true };
			thread.SetApartmentState(ApartmentState.STA);
			try
			{
				thread.Start();
				Assert.True(thread.Join(TimeSpan.FromMinutes(4)), "the scan did not end, at " + current);
			}
			finally
			{
				if (saved != null) File.WriteAllText(preferences, saved); else File.Delete(preferences);
				foreach (var task in tasks)
					if (task.Value != null) File.WriteAllText(task.Key, task.Value); else File.Delete(task.Key);
			}
			if (failure != null)
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
			var report = faults.Concat(offenders.GroupBy(o => o.Screen).Select(g => g.Key + ":" + string.Concat(g.Select(o => Environment.NewLine + "    " + o.Line)))).ToList();
			report.ForEach(output.WriteLine);
			Assert.True(report.Count == 0, offenders.Count + " controls out of their parents or covered, " + faults.Count + " faults" + Environment.NewLine + string.Join(Environment.NewLine, report));
		}

		/// <summary>Scans the screen, then each other page of each tab control shown within a part of it.</summary>
		void Walk(string screen, Control root, Control within)
		{
			walks++;
			Scan(screen, root, root);
			foreach (TabControl tabs in Descendants(within).OfType<TabControl>().ToList())
			{
				TabPage selected = tabs.SelectedTab;
				if (!Shown(tabs, root)) continue;
				foreach (TabPage page in tabs.TabPages.Cast<TabPage>().Where(p => p != selected).ToList())
				{
					string shown = screen + " / " + (string.IsNullOrEmpty(page.Text) ? page.Name : page.Text);
					try
					{
						tabs.SelectedTab = page;
						Pump(0.3, shown, page);
						Walk(shown, root, page);
					}
					catch (Exception ex) { faults.Add(shown + ": " + ex.GetType().Name + " " + ex.Message); }
				}
				try { tabs.SelectedTab = selected; } catch (Exception) { }
				Pump(0.1, screen, selected);
			}
		}

		/// <summary>
		/// Lists each shown control of the screen that takes input or shows data, once, where it sticks out of the area
		/// of a parent (the scrollable area of one that scrolls), or lies under a shown sibling of it or of a parent (above
		/// it in z-order), up to the window; by more than a border's pixels. A control collapsed to no size is hidden (the
		/// code hides some so, collapsing their row or column), as is one under a veil (MetroHelper's semi-transparent
		/// panel) or a button under another of the same bounds (the code swaps such buttons in place, as the database
		/// dialog's Next and OK). So is an image-only button smaller than its image, or with an image smaller than an icon.
		/// </summary>
		void Scan(string screen, Control root, Control control)
		{
			const int border = 2;
			// Mono lays out a table again after a row or column style changes only on its next layout, Windows at once
			if (control == root)
				foreach (TableLayoutPanel table in Descendants(root).OfType<TableLayoutPanel>().ToList())
					table.PerformLayout();
			foreach (Control child in control.Controls.Cast<Control>().ToList())
			{
				if (!child.Visible || child.Width <= 0 || child.Height <= 0) continue;
				// an image-only button shows its image, its only face, whole and of an icon's size at least
				if (child is ObtaTia.DocumentLibrary.Controls.MetroButton button && !button.ShowText && button.ImageNormal is Image image
					&& (Math.Min(image.Width, image.Height) < 16 || child.Width < image.Width || child.Height < image.Height) && listed.Add(child))
					offenders.Add((screen, Describe(child) + " " + Bounds(child.Bounds) + " in " + Describe(child.Parent) + ": an image-only button, its image " + image.Width + "x" + image.Height));
				bool? data = TakesInputOrShowsData(child);
				if (data == null) Scan(screen, root, child);
				if (data != true || listed.Contains(child)) continue;
				string fault = null;
				Rectangle rect = child.Bounds;
				for (Control c = child, parent = child.Parent; fault == null && parent != null; c = parent, parent = parent.Parent)
				{
					Rectangle area = parent is ScrollableControl scrolls && scrolls.AutoScroll ? scrolls.DisplayRectangle : parent.ClientRectangle;
					area.Inflate(border, border);
					if (!area.Contains(rect))
						fault = "out of " + Describe(parent) + " " + Bounds(parent is ScrollableControl s && s.AutoScroll ? s.DisplayRectangle : parent.ClientRectangle);
					Control above = parent.Controls.Cast<Control>().TakeWhile(s => s != c).FirstOrDefault(s => s.Visible && !(s is MetroHelper.SemiTransparentPanel)
						&& !(s is ButtonBase && child is ButtonBase && c == child && s.Bounds == rect) && Covers(Rectangle.Intersect(s.Bounds, rect)));
					if (fault == null && above != null)
						fault = "under " + Describe(above) + " " + Bounds(above.Bounds) + (parent != child.Parent ? " in " + Describe(parent) : "");
					if (parent.Parent == null) break;
					rect = parent.Parent.RectangleToClient(parent.RectangleToScreen(rect));
				}
				if (fault == null) continue;
				listed.Add(child);
				offenders.Add((screen, Describe(child) + " " + Bounds(child.Bounds) + " in " + Describe(child.Parent) + ": " + fault));
			}

			bool Covers(Rectangle overlap) => overlap.Width > border && overlap.Height > border;
		}

		/// <summary>True for a control a user types in, clicks or reads a value from, null for one that holds such controls.</summary>
		static bool? TakesInputOrShowsData(Control control)
		{
			switch (control)
			{
				case PictureEdit _:
				case ProgressBarControl _:
					return false;
				case BaseEdit _:
				case TextBoxBase _:
				case ButtonBase _:
				case ListControl _:
				case DataGridView _:
				case TreeView _:
				case ListView _:
				case DateTimePicker _:
				case UpDownBase _:
				case TrackBar _:
				case TileControl _:
					return true;
				case Label label:
					return !string.IsNullOrWhiteSpace(label.Text) && !Ancestors(label).Any(a => Captions(a.GetType()).Contains(label.Text));
				default:
					return null;
			}
		}

		static readonly Dictionary<Type, HashSet<string>> captions = new Dictionary<Type, HashSet<string>>();

		/// <summary>The texts a screen's type gives its controls as it is built: its resources' strings, and the strings its InitializeComponent loads.</summary>
		static HashSet<string> Captions(Type type)
		{
			if (captions.TryGetValue(type, out var texts)) return texts;
			texts = captions[type] = new HashSet<string>();
			for (Type t = type; t != null && t.Assembly != typeof(Control).Assembly; t = t.BaseType)
			{
				try
				{
					foreach (DictionaryEntry entry in new ComponentResourceManager(t).GetResourceSet(CultureInfo.InvariantCulture, true, true))
						if (entry.Value is string text) texts.Add(text);
				}
				catch (Exception) { }
				byte[] il = t.GetMethod("InitializeComponent", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly)?.GetMethodBody()?.GetILAsByteArray();
				for (int i = 0; il != null && i + 4 < il.Length; i++)
					if (il[i] == 0x72 && il[i + 4] == 0x70) // ldstr, a string token
						try { texts.Add(t.Module.ResolveString(BitConverter.ToInt32(il, i + 1))); } catch (ArgumentException) { }
			}
			return texts;
		}

		/// <summary>The item of that name in the page's popup menus.</summary>
		static DevExpress.XtraBars.BarItem MenuItem(Control page, string name)
		{
			for (Type t = page.GetType(); t != typeof(Form); t = t.BaseType)
				foreach (FieldInfo field in t.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly).Where(f => typeof(DevExpress.XtraBars.PopupMenu).IsAssignableFrom(f.FieldType)))
					foreach (DevExpress.XtraBars.BarItemLink link in ((DevExpress.XtraBars.PopupMenu)field.GetValue(page))?.ItemLinks.Cast<DevExpress.XtraBars.BarItemLink>() ?? Enumerable.Empty<DevExpress.XtraBars.BarItemLink>())
						if (link.Item.Name == name) return link.Item;
			throw new InvalidOperationException("no menu item " + name);
		}

		/// <summary>Clicks the dialog's button of that name once the scan's timer tick is over (the click may open a dialog of its own).</summary>
		static bool Click(Form dialog, string name)
		{
			dialog.BeginInvoke(new Action(((Button)dialog.Controls.Find(name, true).Single()).PerformClick));
			return true;
		}

		static IEnumerable<Control> Ancestors(Control control)
		{
			for (Control c = control.Parent; c != null; c = c.Parent) yield return c;
		}

		static IEnumerable<Control> Descendants(Control control) => control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));

		static bool Shown(Control control, Control root)
		{
			for (Control c = control; c != null && c != root.Parent; c = c.Parent)
				if (!c.Visible) return false;
			return true;
		}

		static string Describe(Control control) => control == null ? "nothing" : (string.IsNullOrEmpty(control.Name) ? "(unnamed)" : control.Name) + " (" + control.GetType().Name + ")";

		static string Bounds(Rectangle r) => "[" + r.X + "," + r.Y + " " + r.Width + "x" + r.Height + "]";

		static DataRow Row(params (string Column, object Value)[] values)
		{
			var table = new DataTable();
			foreach (var (column, value) in values) table.Columns.Add(column, value.GetType());
			return Row(table, values);
		}

		static DataRow Row(DataTable table, params (string Column, object Value)[] values)
		{
			DataRow row = table.NewRow();
			foreach (var (column, value) in values) row[column] = value;
			return row;
		}

		static string Texts(Control control) => string.Join(" ", new[] { control.Text }.Concat(control.Controls.Cast<Control>().Select(Texts)).Where(t => !string.IsNullOrWhiteSpace(t)));

		// The part of a screen just shown, while its events are pumped: one whose layout does not settle is held as it is
		Control settling;
		string settlingScreen;
		DateTime settled;

		void Pump(double seconds, string screen = null, Control shown = null)
		{
			(settlingScreen, settling, settled) = (screen, shown, DateTime.Now.AddSeconds(seconds + 30));
			DateTime until = DateTime.Now.AddSeconds(seconds);
			while (DateTime.Now < until)
				Application.DoEvents();
			settling = null;
		}

		/// <summary>Called by the dialogs' timer, which ticks within the events pumped (a layout that never settles keeps them coming).</summary>
		void HoldUnsettled()
		{
			if (settling == null || DateTime.Now < settled) return;
			faults.Add(settlingScreen + ": its layout does not settle (laid out over and over for 30 s)");
			foreach (Control control in new[] { settling }.Concat(Descendants(settling)))
				control.SuspendLayout();
			settling = null;
		}
	}
}
