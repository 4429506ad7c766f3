using System.IO;
using FileAuditMetro;
using ObtaTia.DocumentLibrary;
using Security.Tests.Service;
using Xunit;

namespace Security.Tests.Manager
{
	[Collection("Service start")]
	public class MainFormTests
	{
		[Fact]
		public void MainFormConnectsToTheServiceItsPreferencesNameAndShowsItsLicence() => ServiceProcess.AsAClient(() =>
		{
			// Only the user's folder: the common folder and database stay as the other tests set them
			Global.ApplicationName = "FileAudit";
			Global.InitApplicationDataFolder();
			string preferences = Path.Combine(Global.ApplicationDataFolder, "Default.xml");
			// The user's own preferences file is kept and restored in finally, or deleted if there
			// was none before.
			string saved = File.Exists(preferences) ? File.ReadAllText(preferences) : null;
			try
			{
				using (var service = new ServiceProcess())
				{
					// The user's preferences: the service on this host, over TCP
					File.WriteAllText(preferences, "<Configuration><FileAuditServiceSection><UseService>True</UseService><RemoteService><SelectedText>" + service.Host +
						"</SelectedText><Enabled>True</Enabled></RemoteService><Port>" + service.Port + "</Port><Saved>True</Saved></FileAuditServiceSection></Configuration>");
					// Reloaded after the file is written, so the form reads these preferences.
					Global.InitDefaultConfigurationFile();
					using (var form = new FileAuditMetroForm())
					{
						Assert.True(form.OnConnectedService(true));
						Assert.True(form.IsConnected);
						Assert.Contains(form.FileAudit.LicenseStatus.ToString(), form.Text);
					}
				}
			}
			finally
			{
				// Cleared so that later tests cannot reach this test's disposed form through them.
				Global.MainForm = null;
				Global.MetroUIViewBase = null;
				if (saved != null) File.WriteAllText(preferences, saved); else File.Delete(preferences);
			}
		});
	}
}
