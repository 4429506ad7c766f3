/*
 * Edits the path filters of a scheduled report. LoadProperties finds the report's kind by matching
 * its ReportInternalType to a control name in a ReportList. It then takes that kind's path list
 * and copies it into the old-list and binding-list fields before handing off to the base class.
 * ApplyProperties runs the other way, refilling the report's path filter from the edited binding
 * list. UpdateButtonSave sets the tab state on the automatic report configuration control found at
 * construction, and does nothing while a load is in progress.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ObtaTia.DocumentLibrary;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.Alerts;
using ObtaTia.FileAuditLibrary.Controls;


namespace ObtaTia.FileAuditLibrary.ConfigurationSections.ScheduledReportSections
{
	public class ScheduledReportMonitoredPathsSection : MonitoredPathsSectionBase
	{
		private AutomaticReportConfigurationControl _AutomaticReportConfigurationControl;
		/// <summary>
		/// Set for the span of LoadProperties so that UpdateButtonSave does nothing while the lists
		/// are being filled.
		/// </summary>
		private bool _isLoading = false;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Passes nulls to the base and skips both InitializeComponent and the document lookup, so
		/// _AutomaticReportConfigurationControl is left unset.
		/// </summary>
		public ScheduledReportMonitoredPathsSection(): base(null, null)
		{
		}

		public ScheduledReportMonitoredPathsSection(IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack) : base(fileAudit, fileAuditCallBack)
		{
			InitializeComponent();
			DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document automaticReportConfigurationControlDocument = FileAuditMetroHelper.FindDocument("AutomaticReportConfigurationControl");
			// The as cast yields null if the document's control is of another type.
			_AutomaticReportConfigurationControl = automaticReportConfigurationControlDocument.Control as AutomaticReportConfigurationControl;
		}

		public override void LoadProperties(object propertyObject)
		{
			_isLoading = true;

			ReportList reportList = new ReportList();

			// A blank type is written back into the report itself, so loading can change the
			// object being edited.
			if (string.IsNullOrWhiteSpace(((ScheduledReportBase) propertyObject).ReportInternalType))
			{
				((ScheduledReportBase)propertyObject).ReportInternalType = "FileAccessViewerForm";
			}

			// Find returns the first report whose ControlName equals the internal type.
			Report report = reportList.Find(f => f.ControlName == ((ScheduledReportBase)propertyObject).ReportInternalType);

			List<AuditedPath> paths = null;

			switch (report.ReportType)
			{
				case ReportType.Events:
					paths = ((ScheduledAccessEventReport)propertyObject).AccessEventFilter.PathFilters;
					break;
				case ReportType.Properties:
					paths = ((ScheduledFileSystemReport)propertyObject).FileSystemFilter.PathFilters;
					break;
				case ReportType.Permissions:
					// Permissions reports hold their paths on the file-system filter, which must
					// be a PermissionsFilter for this cast to succeed.
					paths = ((PermissionsFilter)((ScheduledFileSystemReport)propertyObject).FileSystemFilter).PathFilters;
					break;
				case ReportType.Alerts:
					paths = ((ScheduledAlertReport)propertyObject).AlertFilter.PathFilters;
					break;
			}

			if (paths == null)
				return;

			// BindingList wraps the list it is given rather than copying it, so both fields share
			// one collection. The copy here only separates them from the report's own list.
			_OldAuditedPathList = new List<AuditedPath>(paths);
			_NewAuditedPathList = new BindingList<AuditedPath>(_OldAuditedPathList);

			base.LoadProperties(propertyObject);

			_isLoading = false;
		}

		public override void ApplyProperties(object propertyObject)
		{
			ReportList reportList = new ReportList();
			ReportType reportType = reportList.Find(f => f.ControlName == ((ScheduledReportBase)propertyObject).ReportInternalType).ReportType;

			// Each branch clears and refills the existing PathFilters list in place, so the filter
			// keeps the same list instance.
			switch (reportType)
			{
				case ReportType.Events:
					((ScheduledAccessEventReport)propertyObject).AccessEventFilter.PathFilters.Clear();

					foreach (AuditedPath auditedPath in _NewAuditedPathList)
					{
						((ScheduledAccessEventReport)propertyObject).AccessEventFilter.PathFilters.Add(auditedPath);
					}
					break;
				case ReportType.Properties:
					((ScheduledFileSystemReport)propertyObject).FileSystemFilter.PathFilters.Clear();

					foreach (AuditedPath auditedPath in _NewAuditedPathList)
					{
						((ScheduledFileSystemReport)propertyObject).FileSystemFilter.PathFilters.Add(auditedPath);
					}
					break;
				case ReportType.Permissions:
					((PermissionsFilter)((ScheduledFileSystemReport)propertyObject).FileSystemFilter).PathFilters.Clear();

					foreach (AuditedPath auditedPath in _NewAuditedPathList)
					{
						((PermissionsFilter)((ScheduledFileSystemReport)propertyObject).FileSystemFilter).PathFilters.Add(auditedPath);
					}
					break;
				case ReportType.Alerts:
					((ScheduledAlertReport)propertyObject).AlertFilter.PathFilters.Clear();

					foreach (AuditedPath auditedPath in _NewAuditedPathList)
					{
						((ScheduledAlertReport)propertyObject).AlertFilter.PathFilters.Add(auditedPath);
					}
					break;
			}
		}

		public override void UpdateButtonSave()
		{
			if (_isLoading)
				return;

			// The paths tab is CurrentModified only when at least one path exists and the list was
			// modified; an empty list always leaves it NotLoaded.
			_AutomaticReportConfigurationControl.TabPathsState = _NewAuditedPathList.Count > 0 && _IsModified ? FileAuditConfigurationControl.TabState.CurrentModified : FileAuditConfigurationControl.TabState.NotLoaded;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// ScheduledReportMonitoredPathsSection
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "ScheduledReportMonitoredPathsSection";
			this.Size = new System.Drawing.Size(810, 518);
			this.ResumeLayout(false);

		}
	}
}
