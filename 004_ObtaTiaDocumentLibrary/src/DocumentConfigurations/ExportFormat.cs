/*
 * File formats for export, with default values from 0 for Pdf to 7 for Xlsx.
 */
using ObtaTia.DocumentLibrary.ConfigurationControls;

namespace ObtaTia.DocumentLibrary.DocumentConfigurations
	{
	public enum ExportFormat
		{
		Pdf,
		Xls,
		Csv,
		Htm,
		Mht,
		Rtf,
		Txt,
		Xlsx
		}
	}
