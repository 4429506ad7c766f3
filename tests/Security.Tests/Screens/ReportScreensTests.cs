using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using FileAuditMetro;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.DatabaseHelper;
using ObtaTia.FileAuditLibrary;
using ObtaTia.FileAuditLibrary.Controls;
using Security.Tests.Engine;
using Security.Tests.Manager;
using Xunit;

namespace Security.Tests.Screens
{
	/// <summary>
	/// The report screens as the main window opens them (the engine in process, its data folder and SQLite database
	/// temporary, one Delete event in it): the generated report's Date/Time, the Action menu's Print, "Schedule this report", column chooser and filter editor,
	/// and the maintenance page.
	/// </summary>
	[Collection("Service start")]
	public class ReportScreensTests : EngineDataFolder
	{
		public ReportScreensTests() : base("screens")
		{
			// Report files go into the temporary data folder, so tests never write to a shared
			// reports folder.
			Global.CommonReportsFolder = Path.Combine(dataFolder, "Reports");
		}

		[Fact]
		public void PrintShowsThePrintoutOfTheReportAndBackReturnsToIt()
		{
			Run(form =>
			{
				Control report = Generated(form, "AccessesFilesDeletedForm");
				MenuItem(report, "Print").PerformClick();
				Pump(2);
				Assert.Equal("Print_AccessesFilesDeletedForm", Global.MetroUIViewBase.ActiveDocument?.ControlName);
				DataGridView rows = Descendants(Global.MetroUIViewBase.ActiveDocument.Control).OfType<DataGridView>().Single(g => g.Visible);
				// This path is the one Delete event that Run puts in the database.
				Assert.Contains(rows.Rows.Cast<DataGridViewRow>(), r => r.Cells.Cast<DataGridViewCell>().Any(c => Equals(c.Value, @"D:\Shares\HR\salaries.xlsx")));
				Global.MetroUIViewBase.Controller.Back();
				Pump(1);
				Assert.Same(report, Global.MetroUIViewBase.ActiveDocument?.Control);
			});
		}

		[Fact]
		public void ScheduleThisReportOpensTheEditorOnTheReportAlsoWhenItWasUsedBefore()
		{
			Run(form =>
			{
				FileAuditMetroHelper.ActivatePage("AutomaticReportConfigurationControl");
				Pump(1);
				var editor = (AutomaticReportConfigurationControl)Global.MetroUIViewBase.ActiveDocument.Control;
				MenuItem(Generated(form, "AccessesFilesDeletedForm"), "ScheduleThisReport").PerformClick();
				Pump(1);
				Assert.Same(editor, Global.MetroUIViewBase.ActiveDocument?.Control);
				Assert.Equal("AccessesFilesDeletedForm", ((ScheduledReportBase)editor.ScheduledReportSelected).ReportInternalType);
			});
		}

		[Fact]
		public void ReportShowsEachAccessWithItsDateTimeToTheMillisecond()
		{
			Run(form =>
			{
				DataGridView grid = Descendants(Generated(form, "FileAccessViewerForm")).OfType<DataGridView>().Single();
				DataGridViewColumn time = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.Visible && c.HeaderText == "Date/Time");
				Assert.Matches(@":\d\d\.\d{3}", Convert.ToString(grid.Rows[0].Cells[time.Index].FormattedValue));
			});
		}

		[Fact]
		public void ColumnChooserOwnedByTheWindowHidesTheColumnUncheckedAndShowsItCheckedAgain()
		{
			Run(form =>
			{
				Control report = Generated(form, "FileAccessViewerForm");
				DataGridView grid = Descendants(report).OfType<DataGridView>().Single();
				MenuItem(report, "ColumnChooser").PerformClick();
				Pump(0.5);
				// The column chooser is a form owned by the main window, and exactly one such form
				// must be open.
				CheckedListBox columns = Descendants(Application.OpenForms.Cast<Form>().Single(f => f.Owner == form)).OfType<CheckedListBox>().Single();
				int domain = columns.Items.Cast<object>().ToList().FindIndex(c => c.ToString() == "Domain");
				columns.SetItemChecked(domain, false);
				Pump(0.3);
				Assert.DoesNotContain(grid.Columns.Cast<DataGridViewColumn>(), c => c.HeaderText == "Domain");
				columns.SetItemChecked(domain, true);
				Pump(0.3);
				Assert.Contains(grid.Columns.Cast<DataGridViewColumn>(), c => c.HeaderText == "Domain");
				// Reopens the Action menu so the item's caption reflects that the chooser is now
				// shown.
				Descendants(form).OfType<Button>().Single(b => b.Text == "Action" && b.Visible).PerformClick();
				Pump(0.3);
				Assert.Contains("hide column chooser", MenuItem(report, "ColumnChooser").Caption, StringComparison.OrdinalIgnoreCase);
			});
		}

		[Fact]
		public void FilterEditorLeavesTheRowsOfItsFilterAndTheFilterPanelShowsIt()
		{
			Run(form =>
			{
				Control report = Generated(form, "FileAccessViewerForm");
				DataGridView grid = Descendants(report).OfType<DataGridView>().Single();
				MenuItem(report, "FilterEditor").PerformClick();
				Pump(0.5);
				// The only stored event is a Delete, so the filter on 'Write' leaves no rows.
				Assert.Equal(0, grid.Rows.Count);
				Assert.Contains(grid.Controls.Cast<Control>(), c => c.Visible && c.Text == "[Access type] = 'Write'");
			}, dialog =>
			{
				ComboBox column = dialog.Controls.OfType<ComboBox>().First();
				column.SelectedIndex = column.Items.Cast<object>().ToList().FindIndex(c => column.GetItemText(c) == "Access type");
				dialog.Controls.OfType<TextBox>().Single().Text = "Write";
				dialog.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
			});
		}

		[Fact]
		public void MaintenanceShowsTheStoredTimesAndStoresTheDurationTyped()
		{
			// the maintenance task in a host store of its own, whatever tasks the host's store holds
			string host = WindowsHost.HostStore.Folder;
			// The host store is redirected into the data folder and restored in finally, even when
			// the steps fail.
			WindowsHost.HostStore.Folder = Path.Combine(dataFolder, "Host");
			try { Run(form =>
			{
				form.FileAudit.ScheduledMaintenance = new ScheduledMaintenance { StartHour = 2, DurationTimeInMinutes = 60 };
				FileAuditMetroHelper.ActivatePage("MaintenanceAuditControl");
				Pump(1);
				DateTimePicker[] times = Descendants(Global.MetroUIViewBase.ActiveDocument.Control).OfType<TimeEdit>().Select(t => Descendants(t).OfType<DateTimePicker>().Single()).ToArray();
				DateTimePicker duration = Descendants(Global.MetroUIViewBase.ActiveDocument.Control.Controls.Find("timeEditDuration", true).Single()).OfType<DateTimePicker>().Single();
				Assert.Equal(TimeSpan.FromHours(1), duration.Value.TimeOfDay);
				Assert.Contains(times, t => t.Value.TimeOfDay == TimeSpan.FromHours(2));
				// Ninety minutes past midnight of the picker's date, a duration of 01:30.
				duration.Value = duration.Value.Date.AddMinutes(90);
				Pump(0.5);
				Assert.Equal(90, form.FileAudit.ScheduledMaintenance.DurationTimeInMinutes);
			}); }
			finally { WindowsHost.HostStore.Folder = host; }
		}

		/// <summary>Opens the main window on the engine in process and runs the steps on its thread; the first dialog goes to answer, if given.</summary>
		static void Run(Action<FileAuditMetroForm> steps, Action<Form> answer = null)
		{
			string dialog = null;
			System.Windows.Forms.Timer dialogs = null;
			// A static non-public field, so it is set and cleared through reflection.
			FieldInfo adManager = typeof(FileAudit).GetField("aDServicesManager", BindingFlags.Static | BindingFlags.NonPublic);
			MainFormOnEngine.Run(AccessType.Delete, @"D:\Shares\HR\salaries.xlsx", 0x10000, steps, () =>
			{
				// A dialog (an error) is noted and closed, so nothing waits on it
				dialogs = new System.Windows.Forms.Timer { Interval = 200 };
				// Every 200 ms, each open modal form goes to answer or is closed, so no dialog
				// blocks the steps.
				dialogs.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f =>
				{
					// answer handles only the first dialog; any later one is noted and closed.
					if (answer != null) { answer(f); answer = null; }
					else { dialog = dialog ?? f.Text + " " + string.Join(" ", Descendants(f).Select(c => c.Text)); f.Close(); }
				});
				// The engine's Active Directory manager (the editor lists its groups), which its start makes once the licence lets it
				adManager.SetValue(null, new ObtaTia.FileAuditAPI.ADServices.ADServicesManager(0, "", "", ""));
				dialogs.Start();
			}, () =>
			{
				dialogs?.Dispose();
				// Cleared so that no later test sees this manager.
				adManager.SetValue(null, null);
			});
			Assert.Null(dialog);
		}

		/// <summary>The report page generated, its Action menu opened as the page's action button does.</summary>
		static Control Generated(Form form, string report)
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

		/// <summary>The item of that name in the page's popup menus.</summary>
		static BarItem MenuItem(Control page, string name)
		{
			// Each class from the page's type up to Form is searched with DeclaredOnly, which
			// finds private menu fields declared on base classes.
			for (Type t = page.GetType(); t != typeof(Form); t = t.BaseType)
				foreach (FieldInfo field in t.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly).Where(f => typeof(PopupMenu).IsAssignableFrom(f.FieldType)))
					foreach (BarItemLink link in ((PopupMenu)field.GetValue(page))?.ItemLinks.Cast<BarItemLink>() ?? Enumerable.Empty<BarItemLink>())
						if (link.Item.Name == name) return link.Item;
			// An unknown name fails here, not later as a null item.
			throw new InvalidOperationException("no menu item " + name);
		}

		static System.Collections.Generic.IEnumerable<Control> Descendants(Control control) => control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));

		static void Pump(double seconds) => MainFormOnEngine.Pump(seconds);
	}
}
