/*
 * Wraps the audit instance in a dashboard control, and the HiddenDisplay attribute carries the
 * label Statistics.
 */
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.DocumentConfigurations;
using ObtaTia.FileAuditLibrary.Controls;

namespace ObtaTia.FileAuditLibrary.DocumentConfigurations;

[HiddenDisplay("Statistics")]
public class DashboardConfig : FileAuditGenericConfiguration
{
	public DashboardConfig(IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack)
		: base(fileAudit, fileAuditCallBack)
	{
	}

	public override NodeControl GetControl()
	{
		// Only the audit instance is passed on, because the control's constructor takes no
		// callback.
		return new DashboardControl(base.FileAudit);
	}
}
