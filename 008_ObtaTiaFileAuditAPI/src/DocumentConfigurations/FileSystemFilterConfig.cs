/*
 * Configures a file-system audit report: it holds a FileSystemFilter and turns it into a rich-text
 * description, a database query and output files. GenerateDocuments chooses the output path,
 * impersonating the output server when the write/delete check fails or throws. It then pins the
 * filter to the newest snapshot and either hands the work to the static DocumentGenerator or
 * writes the raw query result as HTML or CSV. The filter is shared state: GenerateDocuments sets
 * its Snapshot and SnapshotDescription before Description and Query read them. Each outcome is
 * reported to FileAudit.DefaultInstance as scheduled-task success or error.
 */
using ObtaTia.Base;
using ObtaTia.DocumentConfigurations.DocumentConfigurations;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.FileAuditAPI.Scanner;
using NativeLibrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using ObtaTia.FileAccessLibrary;
using ObtaTia.FileAuditAPI.Properties;
using ObtaTia.FileAuditAPI.MonitorRules;

namespace ObtaTia.FileAuditAPI.DocumentConfigurations
{
    [SrDisplayAttribute("FileSystemConfig_Title", "FileAuditReports", 1)]
    public class FileSystemFilterConfig : DatabaseReportConfiguration
    {
        #region Members
        private FileSystemFilter m_FileFilter;
        private string m_Title;
        #endregion Members

        #region Properties

        [SerializeProperty(typeof (FileSystemFilterConfig))]
        public FileSystemFilter FileSystemFilter
        {
            get { return m_FileFilter; }
            set { m_FileFilter = value; }
        }

        #endregion Properties

        #region Constructors
        /// <summary>
        /// Starts with an empty title, so Title falls back to the base title, and with a new
        /// default filter.
        /// </summary>
        public FileSystemFilterConfig()
        {
            m_Title = string.Empty;
            FileSystemFilter = new FileSystemFilter();
        }

        /// <summary>
        /// An empty or whitespace title, the default, means Title uses the base title.
        /// </summary>
        public FileSystemFilterConfig(FileSystemFilter fileSystemFilter, string title = "")
        {
            m_Title = string.Empty;
            m_Title = title;
            FileSystemFilter = fileSystemFilter;
        }
        #endregion Constructors

        /// <summary>
        /// Expands the flag value into its individual object types and looks up each one's text in
        /// AccessEvent.ObjectTypeIds by its integer value. The texts are joined with ", ", so an
        /// empty expansion gives an empty string.
        /// </summary>
        private static string GetString(FileSystemObjectTypeFilter objectType)
        {
            List<string> objectNames = new List<string>();
            foreach(var eValue in ObjectTypeConverter.ObjectTypeFilterToObjectTypeList(objectType))
            {                            
                objectNames.Add(AccessEvent.ObjectTypeIds[(int)eValue]);
            }
            return String.Join(", ", objectNames.ToArray());
        }
        /// <summary>
        /// Known modes map to localized resource text; any other value, including NoFilter, yields
        /// the unlocalized name of NoFilter.
        /// </summary>
        private string GetString(FileSystemTimeFilterMode dateType)
        {
            switch (dateType)
            {
                case FileSystemTimeFilterMode.Accessed:
                    return Resources.DateType_Accessed;
                case FileSystemTimeFilterMode.Created:
                    return Resources.DateType_Created;
                case FileSystemTimeFilterMode.Modified:
                    return Resources.DateType_Modified;
                default:
                    return FileSystemTimeFilterMode.NoFilter.ToString();
            }
        }

        /// <summary>
        /// Same pattern as the time-mode overload: unknown or NoFilter values give the plain name
        /// of NoFilter.
        /// </summary>
        private string GetString(SizeFilterMode sizeType)
        {
            switch (sizeType)
            {
                case SizeFilterMode.CompressedSize:
                    return Resources.SizeType_Compressed;
                case SizeFilterMode.RootSize:
                    return Resources.SizeType_Root;
                case SizeFilterMode.TotalSize:
                    return Resources.SizeType_Total;
                default:
                    return SizeFilterMode.NoFilter.ToString();
            }
        }

        /// <summary>
        /// All is shown as the localized "both" text; unrecognized values fall back to the
        /// unlocalized name of All.
        /// </summary>
        private string GetString(AttributeFilterMode flag)
        {
            switch (flag)
            {
                case AttributeFilterMode.All:
                    return Resources.Both;
                case AttributeFilterMode.Yes:
                    return Resources.Yes;
                case AttributeFilterMode.No:
                    return Resources.No;
                default:
                    return AttributeFilterMode.All.ToString();
            }
        }

        /// <summary>
        /// A whitespace-only title counts as unset.
        /// </summary>
        public override string Title => string.IsNullOrWhiteSpace(m_Title) ? base.Title : m_Title;

        /// <summary>
        /// Each read builds a new QueryDataSet from the password-bearing connection string and a
        /// freshly built Query.
        /// </summary>
        public override object DataSource => new QueryDataSet(GetConnectionStringWithPassword(), m_DatabaseProvider,
            Query);

        #region Functions
        // ReSharper disable RedundantOverriddenMember
        public override object GetDocument()
        {
            // No in-memory document is produced here; output files come from GenerateDocuments.
            return null;
        }
        #endregion Functions
        // ReSharper restore RedundantOverriddenMember



        
        public override string Description
        {
            get
            {
                string text = String.Empty;

                // The configuration section lists the snapshot, then one server/path pair per
                // audited path, showing null server or path values as empty.
                text += RtfHelper.GetBoolSectionDescription(Resources.Snapshot + ":", this.FileSystemFilter.SnapshotDescription, true);
                foreach (AuditedPath auditEntry in this.FileSystemFilter.PathFilters)
                {
                    text += RtfHelper.GetBoolSectionDescription(Resources.Server + ":", auditEntry.ServerName ?? "", false) +
                            " " + RtfHelper.GetBoolSectionDescription(Resources.Path + ":", auditEntry.LocalPath ?? "", true);
                }
                // The section heading is added only when some text was produced.
                if (text != string.Empty)
                    text = RtfHelper.GetSectionDescription(Resources.Configuration, text);

                string sortFilterDescription = string.Empty;

                // Each object-type or attribute filter is listed only when it restricts something,
                // that is, when it is not All.
                sortFilterDescription += ((this.FileSystemFilter.ObjectType != FileSystemObjectTypeFilter.All)? RtfHelper.GetBoolSectionDescription(FileAccessLibrary.Properties.Resources.ObjectType + ":", GetString(this.FileSystemFilter.ObjectType), true) : "");
                sortFilterDescription += ((this.FileSystemFilter.ReadOnlyAttributeFilter != AttributeFilterMode.All) ? RtfHelper.GetBoolSectionDescription(Resources.FileProperties_ReadOnly + ":", GetString(this.FileSystemFilter.ReadOnlyAttributeFilter), true) : "");
                sortFilterDescription += ((this.FileSystemFilter.HiddenAttributeFilter != AttributeFilterMode.All) ? RtfHelper.GetBoolSectionDescription(Resources.FileProperties_Hidden + ":", GetString(this.FileSystemFilter.HiddenAttributeFilter), true) : "");
                sortFilterDescription += ((this.FileSystemFilter.CompressedAttributeFilter != AttributeFilterMode.All) ? RtfHelper.GetBoolSectionDescription(Resources.FileProperties_Compressed + ":", GetString(this.FileSystemFilter.CompressedAttributeFilter), true) : "");
                sortFilterDescription += ((this.FileSystemFilter.EncryptedAttributeFilter != AttributeFilterMode.All) ? RtfHelper.GetBoolSectionDescription(Resources.FileProperties_Encrypted + ":", GetString(this.FileSystemFilter.EncryptedAttributeFilter), true) : "");
                sortFilterDescription += ((this.FileSystemFilter.ArchiveAttributeFilter != AttributeFilterMode.All) ? RtfHelper.GetBoolSectionDescription(Resources.FileProperties_Archive + ":", GetString(this.FileSystemFilter.ArchiveAttributeFilter), true) : "");
                if (this.FileSystemFilter.TimeFilterMode != FileSystemTimeFilterMode.NoFilter)
                {
                    sortFilterDescription += (RtfHelper.GetBoolSectionDescription(Resources.DateType + ":", GetString(this.FileSystemFilter.TimeFilterMode), true));
                    // An open bound (begin at first event, end at last event) is shown as " -- "
                    // instead of a date.
                    sortFilterDescription += (RtfHelper.GetDiffDescription(Resources.Period, 
                        (this.FileSystemFilter.BeginModeEx != BeginTimeMode.FirstEvent) ? this.FileSystemFilter.FromDateTime.ToString() : " -- ", 
                        (this.FileSystemFilter.EndModeEx != EndTimeMode.LastEvent) ? this.FileSystemFilter.ToDateTime.ToString() : " -- "));
                }
                if (this.FileSystemFilter.SizeFilterMode != SizeFilterMode.NoFilter)
                {
                    sortFilterDescription += (RtfHelper.GetBoolSectionDescription(Resources.SizeType + ":", GetString(this.FileSystemFilter.SizeFilterMode), true));
                    // The limit and unit are printed with no space between them, e.g. SizeLimit 10
                    // and a unit printing as MB give "10MB".
                    sortFilterDescription += (RtfHelper.GetBoolSectionDescription(Resources.LargerThan + " ", string.Format("{0}{1}", this.FileSystemFilter.SizeLimit, this.FileSystemFilter.SizeUnit), true));
                }
                if (sortFilterDescription != string.Empty)
                    sortFilterDescription = RtfHelper.GetSectionDescription(global::ObtaTia.DocumentConfigurations.Properties.Resources.SortFilter, sortFilterDescription);

                // The %NoData% placeholder is appended unconditionally, even when no sort/filter
                // section was produced.
                sortFilterDescription += "%NoData%";

                // The two sections are separated by an RTF paragraph break before global
                // formatting is applied.
                return RtfHelper.GetFormatGlobalDescription(text + @"\par" + sortFilterDescription);
            }
        }

        public override string DescriptionReportFooter => string.Empty;

        public override string Query
        {
            get
            {
                // The connection is disposed as soon as GetQuery returns, so the query text has to
                // be usable without this connection staying open.
                using (DbConnectionEx connection = new DbConnectionEx(ConnectionString, DatabaseProvider, Password))
                {
                    return FileSystemFilter.GetQuery(connection);
                }
            }
        }

        /// <summary>
        /// Static and shared by every instance; it is used only when RawData is false, so it has to
        /// be assigned before such a report is generated.
        /// </summary>
        public static IDocumentGenerator DocumentGenerator;

        public override void GenerateDocuments(ref List<string> files)
        {
            ImpersonateEngine impersonateEngine = null;
            try
            {
                string outputFile = FileToGenerate1.Value;
                if (KeepHistory)
                {
                    // Inserts a timestamp before the extension, so "report.csv" becomes
                    // "report.yyyy-MM-ddTHHmmss.csv" filled with the current local time.
                    outputFile = Path.ChangeExtension(outputFile, DateTime.Now.ToString("yyyy-MM-ddTHHmmss") + Path.GetExtension(outputFile));
                }
                // Impersonation is used when the permission check returns false or throws; the
                // engine targets the server parsed from the UNC output path.
                bool impersonate = false;
                try
                {
                    if (!PathEx.CheckWriteDeletePermissions(outputFile))
                        impersonate = true;
                }
                catch (Exception)
                {
                    impersonate = true;
                }
                if (impersonate)
                    impersonateEngine = new ImpersonateEngine(PathEx.GetServerFromUnc(outputFile));
                // Always reports on the snapshot with the highest Id; Single then needs exactly
                // one snapshot with that Id.
                FileSystemFilter.Snapshot = FileAudit.DefaultInstance.Snapshots.Max(s => s.Id);
                SnapshotInfo snapshotInfo = FileAudit.DefaultInstance.Snapshots.Single(s => s.Id == FileSystemFilter.Snapshot);
                if (snapshotInfo != null)
                {
                    // Produces the scan date followed by the scanned kinds in parentheses; the ",
                    // " separator appears only when both files and folders were scanned.
                    FileSystemFilter.SnapshotDescription = string.Format("{0} ({1}{2}{3})",
                        snapshotInfo.ScanDate,
                        snapshotInfo.ScanFiles ? Resources.Files : "",
                        (snapshotInfo.ScanFiles&&snapshotInfo.ScanFolders)?", " : "",
                        snapshotInfo.ScanFolders ? Resources.Folders : "");
                }


                if(!RawData)
                    DocumentGenerator.GenerateReport(outputFile, this);
                else
                {
                    // raw data
                    object resultData = this.DataSource;
                    // The data source may come back as a DataTable or a DataSet; for a DataSet
                    // only its first table is used.
                    DataTable dt = resultData as DataTable;
                    if (dt == null)
                    {
                        var ds = resultData as DataSet;
                        if (ds != null && ds.Tables.Count >= 1)
                        {
                            dt = ds.Tables[0];
                        }
                    }
                    // With no table available, no raw data file is written.
                    if (dt != null)
                    {
                        // translate query fields
                        FileSystemFilter.TranslateFields(dt);

                        // The extension check ignores case: .htm or .html gives HTML output, and
                        // every other extension gives CSV.
                        string ext = Path.GetExtension(outputFile).ToUpper();
                        if (ext == ".HTM" || ext == ".HTML")
                        {
                            HtmlConvertor convertor = new HtmlConvertor();
                            convertor.Convert(dt, outputFile);
                        }
                        else
                        {
                            CsvConvertor.Convert(dt, outputFile);
                        }
                    }
                }
                files.Add(outputFile);
                // Impersonation ends before the success notification, and the field is cleared so
                // it is not disposed a second time.
                if (impersonateEngine != null)
                {
                    impersonateEngine.Dispose();
                    impersonateEngine = null;
                }
            }
            catch (Exception e)
            {
                // On any failure the impersonation is ended and the scheduled task error is
                // reported. The exception is then rethrown, so the success notification below is
                // skipped.
                if (impersonateEngine != null)
                {
                    impersonateEngine.Dispose();
                }

                // notify task error
                FileAudit.DefaultInstance.NotifyScheduledTaskError(e);

                throw;
            }
            // notify task OK
            FileAudit.DefaultInstance.NotifyScheduledTaskSuccess();
        }
    }
}
