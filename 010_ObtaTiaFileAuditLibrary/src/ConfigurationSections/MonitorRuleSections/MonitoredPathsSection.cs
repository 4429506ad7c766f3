/*
 * Edits the list of audited paths of a RealTimeAccessEventFilter and reports whether the paths tab
 * of the alert configuration control is modified. LoadProperties copies the filter's PathFilters
 * into a working list, wraps it in a BindingList and hands the filter to the base section.
 * ApplyProperties later replaces PathFilters with that list's contents. UpdateButtonSave is
 * ignored while loading; otherwise it turns the base class's _IsModified flag and the list size
 * into a tab state.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.MonitorRules;
using ObtaTia.FileAuditLibrary.Controls;
using ObtaTia.FileAuditLibrary.Properties;

namespace ObtaTia.FileAuditLibrary.ConfigurationSections.MonitorRuleSections
{
	public class MonitoredPathsSection : MonitoredPathsSectionBase
	{
		#region Init

        private AlertConfigurationControl _AlertConfigurationControl;
        /// <summary>
        /// True while LoadProperties runs, so UpdateButtonSave calls made during loading leave the
        /// tab state alone.
        /// </summary>
        private bool isLoaded;

        public MonitoredPathsSection():base(null, null)
        {
			InitializeComponent();
		}

        /// <summary>
        /// Only this constructor resolves _AlertConfigurationControl, which UpdateButtonSave writes
        /// to.
        /// </summary>
        public MonitoredPathsSection(IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack) :
            base(fileAudit, fileAuditCallBack)
        {
            InitializeComponent();

            Document docAlertConfigurationControl = FileAuditMetroHelper.FindDocument("AlertConfigurationControl");
            _AlertConfigurationControl = docAlertConfigurationControl.Control as AlertConfigurationControl;
        }
        #endregion

        #region Properties

        public override void LoadProperties(object propertyObject)
        {
            isLoaded = true;
            var auditSection = (RealTimeAccessEventFilter)propertyObject;

            if (auditSection.PathFilters == null) return;

            // Copying into a new List keeps edits off auditSection.PathFilters until
            // ApplyProperties runs; the BindingList wraps that copy.
            _OldAuditedPathList = new List<AuditedPath>(auditSection.PathFilters);
            _NewAuditedPathList = new BindingList<AuditedPath>(_OldAuditedPathList);

            base.LoadProperties(auditSection);

            isLoaded = false;
        }

        public override void ApplyProperties(object propertyObject)
        {
			var auditSection = (RealTimeAccessEventFilter)propertyObject;
            // PathFilters is emptied and refilled in place, so it ends up holding the same paths
            // in the same order as _NewAuditedPathList; for example, three edited paths give three
            // filters.
            auditSection.PathFilters.Clear();

            foreach (var auditPath in _NewAuditedPathList)
            {
                auditSection.PathFilters.Add(auditPath);
            }
        }

        public override void UpdateButtonSave()
        {
            if (isLoaded) return;
            var isModified = _NewAuditedPathList.Count > 0 && _IsModified;
            // The paths tab shows CurrentModified only when at least one path exists and the list was
            // modified; an empty list always shows NotLoaded.
            _AlertConfigurationControl.TabPathsState = isModified ? FileAuditConfigurationControl.TabState.CurrentModified : FileAuditConfigurationControl.TabState.NotLoaded;

        }
        #endregion

        #region Component Designer generated code

        private IContainer components = null;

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
            // MonitoredPathsSection
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ContextMenuStrip = null;
            this.Name = "MonitoredPathsSection";
            this.Size = new Size(810, 518);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
