using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using FileAuditMetro;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.DatabaseHelper;
using ObtaTia.FileAuditLibrary;
using ObtaTia.FileAuditLibrary.ConfigurationSections;
using ObtaTia.FileAuditLibrary.DocumentForms;
using Security.Tests.Engine;
using Xunit;

namespace Security.Tests.Manager
{
	/// <summary>
	/// Clicks in the main form's pages, the engine in process (its data folder and SQLite database temporary), as a
	/// user's mouse gives them to the controls (the button messages).
	/// </summary>
	[Collection("Service start")]
	public class MainFormClicksTests : EngineDataFolder
	{
		public MainFormClicksTests() : base("clicks")
		{
			Global.CommonReportsFolder = Path.Combine(dataFolder, "Reports");
		}

		[Fact]
		public void AClickOnAReportsUserCellOpensThatUsersDashboard()
		{
			OnMainForm(form =>
			{
				FileAuditMetroHelper.ActivatePage("AccessesFilesWritingForm");
				Pump();
				var report = (FileAccessViewerForm)Global.MetroUIViewBase.ActiveDocument.Control;
				report.RefreshGridView();
				GridControl grid = report.GridViewAccess.GridControl;
				for (var until = DateTime.Now.AddSeconds(30); grid.Rows.Count == 0 && DateTime.Now < until; Thread.Sleep(50))
					Application.DoEvents();
				int user = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == "UserAccount" && c.Visible).Index;
				Rectangle cell = grid.GetCellDisplayRectangle(user, 0, false);
				Click(grid, new Point(cell.X + 5, cell.Y + 5));
				Pump();
				Assert.Equal("DashboardControl_AccessesFilesWritingForm", Global.MetroUIViewBase.ActiveDocument.ControlName);
				Assert.Equal("User alice", Global.MetroUIViewBase.ActiveDocument.Caption);
				Assert.Equal("alice", ConfigurationViewSection.UserAccount);
			});
		}

		[Fact]
		public void SettingsPermissionsAddUserSavesTheUsersRightsInTheOptions()
		{
			OnMainForm(form =>
			{
				var section = Settings("Permissions");
				// the popup the section shows, held by a drop-down once shown
				Control popup = section.Controls.Find("popupControlPermissions", true).Single();
				InnerButton(section, "flowLayoutPanelPermissions", "Add user").PerformClick();
				Pump();
				// the picker gives this host's user; a right allowed, another denied
				Toggle(popup, "metroCheckBoxAllowAudit").IsOn = true;
				Toggle(popup, "metroCheckBoxDenyAdministor").IsOn = true;
				((Button)popup.Controls.Find("metroButtonValidate", true).Single()).PerformClick();
				Pump();
				FileAuditPermission saved = form.FileAudit.Permissions.Single(p => p.AccountName != @"BUILTIN\Administrators");
				Assert.True(saved.AllowedAuditor && saved.DeniedServerAdmin && !saved.AllowedServerAdmin);
			});
		}

		[Fact]
		public void SettingsAccountsAddAccountListsTheAccount()
		{
			// the host's stored accounts, this test's own (none)
			string host = WindowsHost.HostStore.Folder;
			WindowsHost.HostStore.Folder = Path.Combine(dataFolder, "Host");
			NativeLibrary.Connection.LoadPasswords();
			try
			{
				AddAccount();
			}
			finally
			{
				WindowsHost.HostStore.Folder = host;
				NativeLibrary.Connection.LoadPasswords();
			}
		}

		void AddAccount()
		{
			OnMainForm(form =>
			{
				var section = Settings("Accounts");
				Control popup = section.Controls.Find("popupControlAccount", true).Single();
				Button add = InnerButton(section, "flowLayoutPanelAccounts", "Add account");
				Click(add, new Point(5, 5));
				Pump();
				popup.Controls.Find("textEditDomain", true).Single().Text = "CORP";
				popup.Controls.Find("textEditAccount", true).Single().Text = "svc-audit";
				popup.Controls.Find("textEditPassword", true).Single().Text = "s3cret";
				popup.Controls.Find("textEditPasswordConfirmed", true).Single().Text = "s3cret";
				((Button)popup.Controls.Find("metroButtonValidate", true).Single()).PerformClick();
				Pump();
				Assert.Contains(section.Controls.Find("flowLayoutPanelAccounts", true).Single().Controls.OfType<MetroButton>(), b => b.ButtonText == @"CORP\svc-audit");
			});
		}

		/// <summary>The settings page, showing the section of that name.</summary>
		static ObtaTia.DocumentLibrary.ConfigurationControls.ConfigurationSection Settings(string name)
		{
			FileAuditMetroHelper.ActivatePage("FileAuditPropertiesConfig");
			Pump();
			var settings = (SettingsConfigForm)Global.MetroUIViewBase.ActiveDocument.Control;
			settings.DisplaySection(name);
			Pump();
			return settings.CurrentSection;
		}

		/// <summary>The button a MetroButton of the section's list holds, by its text.</summary>
		static Button InnerButton(Control section, string list, string text) =>
			section.Controls.Find(list, true).Single().Controls.Cast<Control>().SelectMany(b => b.Controls.OfType<Button>()).Single(b => b.Text == text);

		static MetroToggleSwitch Toggle(Control popup, string name) => popup.Controls.Find(name, true).OfType<MetroToggleSwitch>().Single();

		/// <summary>A left click at that point of the control, by the messages the mouse sends it.</summary>
		static void Click(Control control, Point at)
		{
			MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
			foreach (int msg in new[] { 0x0201, 0x0202 }) // WM_LBUTTONDOWN, WM_LBUTTONUP
				wndProc.Invoke(control, new object[] { Message.Create(control.Handle, msg, (IntPtr)(msg == 0x0201 ? 1 : 0), (IntPtr)((at.Y << 16) | at.X)) });
		}

		/// <summary>The main form on the engine in process, with one Write event of alice in its database, shown to the action.</summary>
		static void OnMainForm(Action<FileAuditMetroForm> act) =>
			MainFormOnEngine.Run(AccessType.Write, @"D:\Shares\Finance\budget.xlsx", 2, act, after: () =>
			{
				MetroHelper.ClosePopupControlContainer();
				ConfigurationViewSection.UserAccount = null;
				ConfigurationViewSection.PathFilter = null;
			});

		static void Pump() => MainFormOnEngine.Pump(1);
	}
}
