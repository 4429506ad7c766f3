using ObtaTia.DocumentConfigurations;

namespace ObtaTia.EventReportLibrary.Reports
{
	/// <summary>
	/// The report of file accesses: the event report, filled from the file-access query
	/// (FileAccessConfigBase.DataSource) by PrepareEventReport.
	/// </summary>
	public class FileAccessReportBase : EventReportBase
	{
	}
}
