using System.Resources;

namespace ObtaTia.FileAuditLibrary.DocumentConfigurations;

/// <summary>
/// A display attribute whose name and description are stored as resource keys. The keys are
/// resolved when read, through one shared resource manager over this assembly's
/// Properties.Resources.
/// </summary>
internal class ResourceDisplayAttribute : ObtaTia.DocumentLibrary.DocumentConfigurations.DisplayAttribute
{
	private static global::System.Resources.ResourceManager _resourceManager;

	public ResourceDisplayAttribute(string displayName, string folder, int order, string description = null)
		: base(displayName, folder, order, description)
	{
	}

	public override string DisplayName
	{
		get
		{
			// The stored value is a key, and a key missing from the resources yields null rather
			// than the key itself.
			return _resourceManager.GetString(base.DisplayName);
		}
		set
		{
			base.DisplayName = value;
		}
	}

	public override string Description
	{
		get
		{
			// The description is optional: no key, no text.
			return base.Description == null ? null : _resourceManager.GetString(base.Description);
		}
		set
		{
			base.Description = value;
		}
	}

	static ResourceDisplayAttribute()
	{
		// Runs once before the first use of the attribute, so every instance reads from the same
		// manager.
		_resourceManager = new global::System.Resources.ResourceManager("ObtaTia.FileAuditLibrary.Properties.Resources", typeof(ResourceDisplayAttribute).Assembly);
	}
}
