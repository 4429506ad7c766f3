using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using FileAuditMetro;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.FileAuditAPI.DatabaseHelper;
using ObtaTia.FileAuditLibrary;
using Security.Tests.Engine;
using Xunit;
using Xunit.Abstractions;

namespace Security.Tests.Manager
{
	/// <summary>
	/// The main form on the engine in process (the preferences name no service), its data folder
	/// and SQLite database temporary: the hub's tiles, and each page the hub and the pages reach, opened by its ControlName.
	/// </summary>
	[Collection("Service start")]
	public class MainFormPagesTests : EngineDataFolder
	{
		// The pages of the hub and the editors they open; the report forms come from ReportList
		static readonly string[] Pages =
		{
			"StatisticsControl", "ReportingControl", "AuditedFoldersFilesControl", "AuditedServersControl", "AlertRulesControl",
			"AlertConfigurationControl", "AutomaticReportsControl", "AutomaticReportConfigurationControl", "PermissionSnapshotConfigControl",
			"NotificationsControl", "DatabaseCleanerControl", "FileAuditPropertiesConfig", "HelpControl"
		};

		readonly ITestOutputHelper output;

		public MainFormPagesTests(ITestOutputHelper output) : base("manager")
		{
			this.output = output;
			Global.CommonReportsFolder = Path.Combine(dataFolder, "Reports");
		}

		[Fact]
		public void EveryPageOpensByItsControlName()
		{
			Global.ApplicationName = "FileAudit";
			Global.InitApplicationDataFolder();
			string preferences = Path.Combine(Global.ApplicationDataFolder, "Default.xml");
			string saved = File.Exists(preferences) ? File.ReadAllText(preferences) : null;
			using (var cnx = new DbConnectionEx("data source=" + Global.DefaultDatabase + ";version=3", "System.Data.SQLite"))
				new DatabaseDefinition().CreateTables(cnx);
			var faults = new List<string>();
			string current = null;
			Exception failure = null;
			var thread = new Thread(() =>
			{
				// A dialog (an error shown by the window or a page) is noted and closed, so nothing waits on it
				var dialogs = new System.Windows.Forms.Timer { Interval = 200 };
				dialogs.Tick += (s, e) =>
				{
					foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
					{
						// The window's own load shows none; those of the pages' screens are noted in the output
						if (current == null) faults.Add("the window's load: dialog " + Texts(dialog));
						else output.WriteLine(current + ": dialog " + Texts(dialog));
						dialog.Close();
					}
				};
				try
				{
					File.WriteAllText(preferences, "<Configuration><FileAuditServiceSection><UseService>False</UseService><Saved>True</Saved></FileAuditServiceSection></Configuration>");
					Global.InitDefaultConfigurationFile();
					dialogs.Start();
					using (var form = new FileAuditMetroForm())
					{
						form.Show();
						current = "the hub";
						Pump();
						Assert.True(form.IsConnected);
						// The hub shows a tile for each of its pages, with the page's caption; a click on a tile opens its page
						Assert.Null(Global.MetroUIViewBase.ActiveDocument);
						foreach (Document hubPage in Global.MetroUIViewBase.ContentContainers.OfType<TileContainer>().Single().Items)
							if (!form.Controls.Find(hubPage.ControlName, true).OfType<Button>().Any(tile => tile.Visible && tile.Text == hubPage.Caption))
								faults.Add("the hub: no tile " + hubPage.Caption);
						// twice, from the hub again: shown again, a page is initialised anew, in its own form within the window
						current = "the tile of ReportingControl";
						for (int click = 0; click < 2; click++)
						{
							FileAuditMetroHelper.ActivateHub();
							form.Controls.Find("ReportingControl", true).OfType<Button>().Single(tile => tile.Visible).PerformClick();
							Pump();
							var opened = Global.MetroUIViewBase.ActiveDocument;
							if (opened?.ControlName != "ReportingControl" || opened.Control?.Visible != true)
								faults.Add(current + ": shows " + opened?.ControlName);
							// the page takes the window's width: the classic window's panels are hidden
							else if (opened.Control.Width != form.ClientSize.Width)
								faults.Add(current + ": " + opened.Control.Width + " of the window's " + form.ClientSize.Width + " pixels wide");
						}
						foreach (string page in Pages.Concat(new ReportList().Select(r => r.ControlName)))
						{
							current = page;
							FileAuditMetroHelper.ActivatePage(page);
							Pump();
							var document = Global.MetroUIViewBase.ActiveDocument;
							string expected = page == "FileAuditPropertiesConfig" ? "SettingsConfigForm" : page;
							if (document?.ControlName != page || document.Control?.GetType().Name != expected || !document.Control.Visible)
								faults.Add(page + ": shows " + document?.ControlName + " " + document?.Control?.GetType().Name);
						}
						form.Close();
						Pump();
					}
				}
				catch (Exception ex)
				{
					failure = ex;
				}
				finally
				{
					dialogs.Dispose();
					Global.MainForm = null;
					Global.MetroUIViewBase = null;
				}
			}) { IsBackground = true };
			thread.SetApartmentState(ApartmentState.STA);
			try
			{
				thread.Start();
				Assert.True(thread.Join(TimeSpan.FromMinutes(4)), "the pages did not open: " + string.Join("; ", faults));
			}
			finally
			{
				if (saved != null) File.WriteAllText(preferences, saved); else File.Delete(preferences);
			}
			if (failure != null)
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
			Assert.True(faults.Count == 0, string.Join(Environment.NewLine, faults));
		}

		static string Texts(Control control) => control.Text + " " + string.Join(" ", control.Controls.Cast<Control>().Select(Texts)).Trim();

		static void Pump()
		{
			DateTime until = DateTime.Now.AddSeconds(1);
			while (DateTime.Now < until)
				Application.DoEvents();
		}
	}
}
