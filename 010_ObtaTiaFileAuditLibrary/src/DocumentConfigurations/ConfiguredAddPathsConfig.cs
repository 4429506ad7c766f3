/*
 * Builds the control for adding audited paths, and picks a folder or a file variant by the path
 * type given at construction.
 */
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.DocumentConfigurations;
using ObtaTia.FileAuditLibrary.Controls;

namespace ObtaTia.FileAuditLibrary.DocumentConfigurations;

public class ConfiguredAddPathsConfig : FileAuditGenericConfiguration
{
	public enum PathType
	{
		Folder,
		File
	}

	private PathType _pathType;

	public ConfiguredAddPathsConfig(IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack, PathType pathType)
		: base(fileAudit, fileAuditCallBack)
	{
		_pathType = pathType;
	}

	public override NodeControl GetControl()
	{
		// Any value other than Folder falls through to the file control, and that includes File.
		if (_pathType == PathType.Folder)
		{
			return new ConfiguredAddFolderControl(base.FileAudit, _FileAuditCallBack);
		}
		return new ConfiguredAddFileControl(base.FileAudit, _FileAuditCallBack);
	}
}
