/*
 * Exposes three folder definitions for user name, access and access type, each tied to a property
 * name and to this enumeration. A new array is built on every read.
 */
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.FileAccessLibrary.Properties;

namespace ObtaTia.FileAccessLibrary.DocumentConfigurations
{
    public class FileAccessFolderEnumeration : FolderEnumeration
    {
		public override FolderDefinition[] Folders
		{
			get
			{
			    return new FolderDefinition[]
			    {
			        new FolderDefinition(Resources.UserName, "UserName", this),
                    new FolderDefinition(Resources.Access,"Accepted", this),
                    new FolderDefinition(Resources.AccessType,"AccessIdList", this),
			    };

			}
		}
	}
}
