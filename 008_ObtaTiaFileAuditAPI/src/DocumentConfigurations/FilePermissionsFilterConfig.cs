/*
 * Holds a permissions report configuration built around a PermissionsFilter and turns it into a
 * SQL query, an RTF description and output files. Query builds its SQL from the filter through a
 * short-lived connection, and DataSource runs that query as a QueryDataSet. GenerateDocuments
 * first points the filter at the newest snapshot and records a description of it. It then writes
 * either a formatted report through the static DocumentGenerator or a translated raw table as HTML
 * or CSV, impersonating when write access is not confirmed, and reports the outcome to FileAudit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using ObtaTia.BaseLibrary.Main;
using ObtaTia.Base;
using ObtaTia.DocumentConfigurations.DocumentConfigurations;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.FileAuditAPI.Alerts;
using ObtaTia.FileAuditAPI.Properties;
using ObtaTia.FileAuditAPI.Scanner;
using NativeLibrary;


namespace ObtaTia.FileAuditAPI.DocumentConfigurations
{
    public class FilePermissionsFilterConfig : DatabaseReportConfiguration
    {
        #region Constructors

        /// <summary>
        /// Starts with a new PermissionsFilter and an empty title, so Title falls back to the base
        /// title.
        /// </summary>
        public FilePermissionsFilterConfig()
        {
            DebugEx.AssertCallFromUIThreadOnly();

            m_Title = string.Empty;
            this.PermissionsFilter = new PermissionsFilter();
        }

        /// <summary>
        /// Keeps the given filter object itself, so changes made later in GenerateDocuments, such
        /// as the snapshot and its description, are made on the caller's instance.
        /// </summary>
        public FilePermissionsFilterConfig(PermissionsFilter permissionsFilter, string title = "")
        {
            DebugEx.AssertCallFromUIThreadOnly();

            m_Title = title;
            this.PermissionsFilter = permissionsFilter;
        }

        #endregion

        #region Public Properties

        [SerializeProperty(typeof(FilePermissionsFilterConfig))]
        public PermissionsFilter PermissionsFilter
        {
            get { return _permissionFilter; }
            set
            {
                _permissionFilter = value;
            }
        }
        private PermissionsFilter _permissionFilter;
        #endregion

        #region Private Methods

        /// <summary>
        /// Maps the filter to the Both, Yes or No text; any other value yields the literal enum
        /// name All rather than a localized string.
        /// </summary>
        private string GetInheritedFilterDescription(InheritedFilter filter)
        {
            switch (filter)
            {
                case InheritedFilter.All:
                    return Resources.Both;
                case InheritedFilter.Inherited:
                    return Resources.Yes;
                case InheritedFilter.NotInherited:
                    return Resources.No;
                default:
                    return InheritedFilter.All.ToString();
            }
        }

        /// <summary>
        /// Maps the filter to the Both, Allow or Deny text; any other value yields the literal enum
        /// name All.
        /// </summary>
        private string GetPermissionTypeFilterDescription(PermissionTypeFilter filter)
        {
            switch (filter)
            {
                case PermissionTypeFilter.All:
                    return Resources.Both;
                case PermissionTypeFilter.Allow:
                    return Properties.Resources.Allow;
                case PermissionTypeFilter.Deny:
                    return Properties.Resources.Deny;
                default:
                    return PermissionTypeFilter.All.ToString();
            }
        }

        #endregion

        #region Base Report Members

        public override string Title
        {
            get
            {
                if (string.IsNullOrWhiteSpace(m_Title)) return base.Title;
                return m_Title;
            }
        }
        private string m_Title;


        /// <summary>
        /// Each read builds a new QueryDataSet from the connection string with the password, the
        /// provider and the current Query. When it is read inside GenerateDocuments, the data
        /// therefore reflects the snapshot chosen there.
        /// </summary>
        public override object DataSource
        {
            get { return new QueryDataSet(this.GetConnectionStringWithPassword(), this.m_DatabaseProvider, this.Query); }
        }

        public override object GetDocument()
        {
            return null;
        }

        /// <summary>
        /// Lists the snapshot description and then each server and path pair under the
        /// configuration heading; a null server or path prints as empty text. The filter section
        /// holds only the inherited, permission type and owner criteria that differ from All or
        /// blank.
        /// </summary>
        public override string Description
        {
            get
            {
                string path = string.Empty;
                path += RtfHelper.GetBoolSectionDescription(Resources.Snapshot + ":", this.PermissionsFilter.SnapshotDescription, true);
                foreach (AuditedPath audPath in this.PermissionsFilter.PathFilters)
                {
                    path += RtfHelper.GetBoolSectionDescription(Resources.Server + ":", audPath.ServerName ?? "", false) + " " + RtfHelper.GetBoolSectionDescription(Resources.Path + ":", audPath.LocalPath ?? "", true);
                }
                if (path != string.Empty)
                    path = RtfHelper.GetSectionDescription(Resources.Configuration, path);
                string result = string.Empty;
                result += this.PermissionsFilter.InheritedFilter != InheritedFilter.All ? RtfHelper.GetBoolSectionDescription(Resources.Inherited + ":", GetInheritedFilterDescription(this.PermissionsFilter.InheritedFilter), true) : "";
                result += this.PermissionsFilter.PermissionTypeFilter != PermissionTypeFilter.All ? RtfHelper.GetBoolSectionDescription(Resources.Permission_Type + ":", GetPermissionTypeFilterDescription(this.PermissionsFilter.PermissionTypeFilter), true) : "";
                result += !string.IsNullOrWhiteSpace(this.PermissionsFilter.Owner) ? RtfHelper.GetBoolSectionDescription(Resources.Permission_Owner + ":", this.PermissionsFilter.Owner, true) : "";
                if (result != string.Empty)
                    result = RtfHelper.GetSectionDescription(ObtaTia.DocumentConfigurations.Properties.Resources.SortFilter, result);
                // %NoData% is appended even when no filter text exists.
                result += "%NoData%";
                return RtfHelper.GetFormatGlobalDescription(path + @"\par" + result);
            }
        }

        public override string DescriptionReportFooter
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Creates a connection only while the filter builds its SQL and disposes it right after,
        /// so each read uses a new connection.
        /// </summary>
        public override string Query
        {
            get
            {
                using (var conn = new DbConnectionEx(ConnectionString, DatabaseProvider, Password))
                {
                    return this.PermissionsFilter.GetQuery(conn);
                }
            }
        }

        /// <summary>
        /// Must be assigned before GenerateDocuments runs with RawData false, because that branch
        /// calls GenerateReport on it.
        /// </summary>
        public static IDocumentGenerator DocumentGenerator = null;

        public override void GenerateDocuments(ref List<string> files)
        {
            ImpersonateEngine impersonate = null;
            try
            {
                string fileToGenerate = FileToGenerate1.Value;

                // A timestamp goes before the extension so earlier runs are kept: report.csv
                // becomes report.<yyyy-MM-ddTHHmmss>.csv.
                if (KeepHistory)
                    fileToGenerate = Path.ChangeExtension(fileToGenerate, DateTime.Now.ToString("yyyy-MM-ddTHHmmss") + Path.GetExtension(fileToGenerate));

                // Impersonation is used when the write and delete check fails or throws; the
                // server for it comes from the UNC path.
                bool isImpersonate = false;
                try
                {
                    if (!PathEx.CheckWriteDeletePermissions(fileToGenerate))
                        isImpersonate = true;
                }
                catch (Exception)
                {
                    isImpersonate = true;
                }

                if (isImpersonate)
                {
                    impersonate = new ImpersonateEngine(PathEx.GetServerFromUnc(fileToGenerate));
                }

                // The report always uses the newest snapshot: the highest Id replaces any snapshot
                // set earlier. The description reads as the scan date followed by the scanned
                // kinds, for example "<date> (Files, Folders)" when both are scanned or "<date>
                // (Files)" when only files are. Max throws on an empty snapshot list, and Single
                // throws unless exactly one snapshot has that Id; either exception goes to the
                // catch block.
                this.PermissionsFilter.Snapshot = FileAudit.DefaultInstance.Snapshots.Max(s => s.Id);
                var snapshotInfo = FileAudit.DefaultInstance.Snapshots.Single(a => a.Id == this.PermissionsFilter.Snapshot);
                if (snapshotInfo != null)
                {
                    this.PermissionsFilter.SnapshotDescription = string.Format("{0} ({1}{2}{3})", 
                        snapshotInfo.ScanDate, 
                        snapshotInfo.ScanFiles ? Resources.Files : "", 
                        (snapshotInfo.ScanFiles && snapshotInfo.ScanFolders) ? ", " :"", 
                        snapshotInfo.ScanFolders ? Resources.Folders : "");
                }
                if (!RawData)
                {
                    DocumentGenerator.GenerateReport(fileToGenerate, this);
                }
                else
                {
                    // Raw output needs a DataTable, taken either from the data source itself or
                    // from the first table of a DataSet; without one, nothing is written and the
                    // path is still added to files.
                    var dataSource = this.DataSource;
                    var ds = dataSource as DataTable;
                    if (ds == null)
                    {
                        var dataSet = dataSource as DataSet;
                        if (dataSet != null && dataSet.Tables.Count >= 1)
                        {
                            ds = dataSet.Tables[0];
                        }
                    }
                    if (ds != null)
                    {
                        // The table is passed to TranslateFields with the filter's
                        // UseSimplifiedMode before it is exported.
                        PermissionsFilter.TranslateFields(ds, this.PermissionsFilter.UseSimplifiedMode);

                        // The extension comparison ignores case; .htm and .html produce HTML, and
                        // any other extension produces CSV.
                        string ext = Path.GetExtension(fileToGenerate).ToUpper();
                        if (ext == ".HTM" || ext == ".HTML")
                        {
                            HtmlConvertor htmlConv = new HtmlConvertor();
                            htmlConv.Convert(ds, fileToGenerate);
                        }
                        else
                        {
                            CsvConvertor.Convert(ds, fileToGenerate);
                        }
                    }
                }

                files.Add(fileToGenerate);

                // The variable is set to null after disposal so the catch block cannot dispose it
                // a second time.
                if (impersonate != null)
                {
                    impersonate.Dispose();
                    impersonate = null;
                }
            }
            catch (Exception ex)
            {
                // On any failure, impersonation is released, the error is reported and the
                // exception is rethrown; the success notice below runs only when no exception
                // occurred.
                if (impersonate != null)
                {
                    impersonate.Dispose();
                }

                FileAudit.DefaultInstance.NotifyScheduledTaskError(ex);

                throw;
            }
            FileAudit.DefaultInstance.NotifyScheduledTaskSuccess();
        }

        #endregion
    }
}
