using System;
using ObtaTia.DocumentLibrary;

namespace ObtaTia.FileAuditLibrary.ConfigurationSections.OptionsSections
{
	/// <summary>
	/// Adds an archive database to the list the reports can read, or edits one; the connection
	/// entered is OldConnectionString once the dialog returns OK.
	/// </summary>
	public class DatabaseMngAddBaseSection : DatabaseMngSection
	{
		public DatabaseMngAddBaseSection()
		{
			labelTitle.Text = Properties.Resources.Db_EditArchive_Description;
			labelDescription.Text = Properties.Resources.Db_SelectArchive_Description;
			buttonOk.Text = Properties.Resources.Db_AddArchive;
			buttonOk.Visible = true;
		}

		public DatabaseMngAddBaseSection(ArchiveDatabaseConnectionSettings archiveSettings)
			: this()
		{
			buttonOk.Text = Properties.Resources.Db_Edit;
			DatabaseProvider.SelectedText = archiveSettings.DatabaseProvider;
			TextConnectionString.Text = archiveSettings.ConnectionString;
		}

		public override void buttonOk_Click(object sender, EventArgs e)
		{
			OldConnectionString = NewConnectionString;
			base.buttonOk_Click(sender, e);
		}
	}
}
