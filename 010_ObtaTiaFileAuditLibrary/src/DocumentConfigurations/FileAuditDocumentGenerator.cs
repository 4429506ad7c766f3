/*
 * Exports reports to a file. Each method builds the matching form against the default audit
 * instance and asks it to export. Access and alert reports choose their form class by name at run
 * time: the config's ReportInternalType is looked up within the DocumentForms namespace.
 * Permission reports choose a simplified or an advanced form by the filter's mode. Each form is
 * disposed through a using declaration when its method returns.
 */
using System;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.DocumentConfigurations;
using ObtaTia.FileAuditLibrary.DocumentForms;

namespace ObtaTia.FileAuditLibrary.DocumentConfigurations;

public class FileAuditDocumentGenerator : IDocumentGenerator
{
	public void GenerateReport(string filePath, FileAccessFilterConfig fileAccessFilterConfig)
	{
		FileAudit fileAudit = FileAudit.DefaultInstance;
		using FileAccessViewerForm fileAccessViewerForm = Activator.CreateInstance(Type.GetType("ObtaTia.FileAuditLibrary.DocumentForms." + fileAccessFilterConfig.ReportInternalType), fileAudit, null, null) as FileAccessViewerForm;
		fileAccessViewerForm.IsScheduleExport = true;
		fileAccessViewerForm.SaveLayout = false;
		fileAccessViewerForm.ShowInTaskbar = false;
		fileAccessViewerForm.ExpandedData = fileAccessFilterConfig.ExpandedData;
		fileAccessViewerForm.IsExpandedRelationBasic = fileAccessFilterConfig.IsExpandedRelationBasic;
		// Show followed at once by Hide gets the form past showing before the grid is filled, and
		// leaves the window hidden.
		fileAccessViewerForm.Show();
		fileAccessViewerForm.Hide();
		// The grid is filled from the config's filter before Export, so the export contains the
		// loaded rows.
		fileAccessViewerForm.FillDataGrid(fileAccessFilterConfig.GetAccessEventFilter());
		fileAccessViewerForm.Export(fileAccessFilterConfig, filePath);
		fileAccessViewerForm.Close();
	}

	public void GenerateReport(string filePath, FileSystemFilterConfig fileSystemFilterConfig)
	{
		using PermissionFilesFoldersPropertiesForm permissionFilesFoldersPropertiesForm = new PermissionFilesFoldersPropertiesForm(FileAudit.DefaultInstance, null, null);
		permissionFilesFoldersPropertiesForm.LoadFormToExport(fileSystemFilterConfig.FileSystemFilter, filePath);
	}

	public void GenerateReport(string filePath, FilePermissionsFilterConfig filePermissionsFilterConfig)
	{
		// The filter's UseSimplifiedMode flag alone decides which of the two permission forms is
		// built.
		if (filePermissionsFilterConfig.PermissionsFilter.UseSimplifiedMode)
		{
			using PermissionsSimplifiedForm permissionsSimplifiedForm = new PermissionsSimplifiedForm(FileAudit.DefaultInstance, null, null);
			permissionsSimplifiedForm.LoadFormToExport(filePermissionsFilterConfig.PermissionsFilter, filePath);
		}
		else
		{
			using PermissionsAdvancedForm permissionsAdvancedForm = new PermissionsAdvancedForm(FileAudit.DefaultInstance, null, null);
			permissionsAdvancedForm.LoadFormToExport(filePermissionsFilterConfig.PermissionsFilter, filePath);
		}
	}

	public void GenerateReport(string filePath, AlertFilterConfig alertFilterConfig)
	{
		FileAudit fileAudit = FileAudit.DefaultInstance;
		using AlertAccessFormBase alertAccessFormBase = Activator.CreateInstance(Type.GetType("ObtaTia.FileAuditLibrary.DocumentForms." + alertFilterConfig.ReportInternalType), fileAudit, null, null) as AlertAccessFormBase;
		alertAccessFormBase.Show();
		alertAccessFormBase.Hide();
		alertAccessFormBase.LoadFormToExport(alertFilterConfig, filePath);
		alertAccessFormBase.Close();
	}
}
