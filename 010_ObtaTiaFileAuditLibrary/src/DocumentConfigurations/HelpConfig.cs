/*
 * Builds a help control from the audit instance alone, with no callback taken, and the
 * HiddenDisplay attribute carries the label Help configuration.
 */
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.DocumentConfigurations;
using ObtaTia.FileAuditLibrary.Controls;

namespace ObtaTia.FileAuditLibrary.DocumentConfigurations;

[HiddenDisplay("Help configuration")]
public class HelpConfig : FileAuditGenericConfiguration
{
	public HelpConfig(IFileAudit fileAudit)
		: base(fileAudit)
	{
	}

	public override NodeControl GetControl()
	{
		return new HelpControl(base.FileAudit);
	}
}
