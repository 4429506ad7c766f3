using System.ComponentModel;
using System.Resources;

namespace ObtaTia.FileAuditLibrary.DocumentConfigurations;

/// <summary>
/// A display name attribute that sets up a shared resource manager over this assembly's
/// Properties.Resources in its static constructor.
/// </summary>
public class SrDisplayNameAttribute : DisplayNameAttribute
{
	private static global::System.Resources.ResourceManager _resourceManager;

	static SrDisplayNameAttribute()
	{
		_resourceManager = new global::System.Resources.ResourceManager("ObtaTia.FileAuditLibrary.Properties.Resources", typeof(SrDisplayNameAttribute).Assembly);
	}
}
