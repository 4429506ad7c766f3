using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.FileAuditLibrary.Properties;

namespace ObtaTia.FileAuditLibrary.DocumentConfigurations;

public class FileAuditFolderEnumeration : FolderEnumeration
{
	public const string TableFolderName = "FileAuditTables";

	private FolderDefinition[] _folders;

	public override FolderDefinition[] Folders => _folders;

	public FileAuditFolderEnumeration()
	{
		// The root passes null as its parent. The Query entry takes an embedded icon resource name
		// where the other three take numbers.
		_folders = new FolderDefinition[4]
		{
			new FolderDefinition("FileAuditReporter", "Reporter", null, 43, 1, null),
			new FolderDefinition("FileAuditReports", Resources.Reports, "FileAuditReporter", 7),
			new FolderDefinition(TableFolderName, Resources.Tables, "FileAuditReporter", 48),
			new FolderDefinition("Query", Resources.Query, "FileAuditReporter", "ObtaTia.FileAuditLibrary.Resources.db builder.ico", 1, null)
		};
	}
}
