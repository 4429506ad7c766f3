/*
 * Declares a configuration with one page, backed by FileAuditSection, that opens
 * FileAccessViewerForm. It yields no document, no generated files and no descriptions.
 */
using System.Collections.Generic;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.FileAuditLibrary.ConfigurationSections;
using ObtaTia.FileAuditLibrary.DocumentForms;

namespace ObtaTia.FileAuditLibrary.DocumentConfigurations;

public class FileAccesssViewerConfig : DocumentConfiguration
{
	public FileAccesssViewerConfig()
	{
		// The internal name is the runtime type name, so a subclass gets its own name instead of
		// this class's.
		_InternalName = GetType().Name;
	}

	protected override void AddPages()
	{
		AddPage("ViewerConfig", "File access viewer config", typeof(FileAuditSection));
	}

	public override object GetDocument()
	{
		return null;
	}

	public override System.Type GetDocumentFormType()
	{
		return typeof(FileAccessViewerForm);
	}

	public override void GenerateDocuments(ref List<string> files)
	{
	}

	public override string Description
	{
		get
		{
			return null;
		}
	}

	public override string DescriptionReportFooter
	{
		get
		{
			return null;
		}
	}
}
