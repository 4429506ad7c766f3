using System;
using ObtaTia.DocumentLibrary;
using ObtaTia.FileAuditAPI;

namespace ObtaTia.FileAuditLibrary.ConfigurationSections.OptionsSections
{
	/// <summary>
	/// Changes the audit database the service writes to. OldConnectionString is the database used
	/// until now (kept afterwards as an archive); on OK the connection entered becomes the
	/// service's database.
	/// </summary>
	public class DatabaseMngEditSection : DatabaseMngSection
	{
		private readonly IFileAudit _fileAudit;

		public DatabaseMngEditSection(IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack)
		{
			_fileAudit = fileAudit;
			var options = fileAudit.Options;
			OldConnectionString = new DatabaseConnectionSettings(options.ConnectionString, options.DatabaseProvider, options.DatabasePassword);
			// The fields start on the service's database, loaded as the settings' database page loads them.
			LoadConfig(new DocumentConfigurations.FileAuditPropertiesConfig(fileAudit, fileAuditCallBack));
			labelTitle.Text = Properties.Resources.Db_Edit_Description;
			buttonOk.Text = Properties.Resources.Db_Edit;
			buttonOk.Visible = true;
		}

		public override void buttonOk_Click(object sender, EventArgs e)
		{
			var options = _fileAudit.Options;
			options.ConnectionString = NewConnectionString.ConnectionString;
			options.DatabaseProvider = NewConnectionString.DatabaseProvider;
			options.DatabasePassword = NewConnectionString.Password;
			_fileAudit.Options = options;
			base.buttonOk_Click(sender, e);
		}
	}
}
