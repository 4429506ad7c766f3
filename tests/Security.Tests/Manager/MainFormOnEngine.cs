using System;
using System.Data;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using FileAuditMetro;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.DatabaseHelper;
using Xunit;

namespace Security.Tests.Manager
{
	/// <summary>
	/// The main form on the engine in process (the test's data folder): one event of alice in its SQLite database, the
	/// manager's preferences set to the engine in process (put back afterwards), the form shown on an STA thread of its own.
	/// </summary>
	static class MainFormOnEngine
	{
		/// <summary>
		/// Runs the action on the shown form, then closes it; before and after run on the form's thread around it (after
		/// in a finally). A failure on that thread is thrown again here.
		/// </summary>
		public static void Run(AccessType access, string fileName, int rights, Action<FileAuditMetroForm> act, Action before = null, Action after = null)
		{
			Global.ApplicationName = "FileAudit";
			Global.InitApplicationDataFolder();
			string preferences = Path.Combine(Global.ApplicationDataFolder, "Default.xml");
			string saved = File.Exists(preferences) ? File.ReadAllText(preferences) : null;
			using (var cnx = new DbConnectionEx("data source=" + Global.DefaultDatabase + ";version=3", "System.Data.SQLite"))
			{
				var definition = new DatabaseDefinition();
				definition.CreateTables(cnx);
				DataTable events = definition.FA_Events.GetTable();
				DataRow row = events.NewRow();
				foreach (var (column, value) in new (string, object)[] { ("Computer", "FS01"), ("FileName", fileName), ("UserAccount", "alice"), ("DomainName", "CORP"),
					("Process", "excel.exe"), ("Accepted", 1), ("AccessRights", rights), ("AccessId", (int)access), ("RecordNumber", 1L), ("EventTime", DateTime.Now.AddMinutes(-5)),
					("ObjectType", (int)FileSystemObjectType.File) })
					row[column] = value;
				events.Rows.Add(row);
				definition.FA_Events.UpdateTable(cnx, events);
			}
			Exception failure = null;
			var thread = new Thread(() =>
			{
				try
				{
					before?.Invoke();
					File.WriteAllText(preferences, "<Configuration><FileAuditServiceSection><UseService>False</UseService><Saved>True</Saved></FileAuditServiceSection></Configuration>");
					Global.InitDefaultConfigurationFile();
					using (var form = new FileAuditMetroForm())
					{
						form.Show();
						Pump(1);
						act(form);
						form.Close();
						Pump(0.5);
					}
				}
				catch (Exception ex) { failure = ex; }
				finally
				{
					after?.Invoke();
					Global.MainForm = null;
					Global.MetroUIViewBase = null;
				}
			}) { IsBackground = true };
			thread.SetApartmentState(ApartmentState.STA);
			try
			{
				thread.Start();
				Assert.True(thread.Join(TimeSpan.FromMinutes(2)), "the main form did not close");
			}
			finally
			{
				if (saved != null) File.WriteAllText(preferences, saved); else File.Delete(preferences);
			}
			if (failure != null)
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
		}

		public static void Pump(double seconds)
		{
			for (DateTime until = DateTime.Now.AddSeconds(seconds); DateTime.Now < until; Thread.Sleep(10))
				Application.DoEvents();
		}
	}
}
