/*
 * Abstract base for scan configurations: thread count, database provider, connection string and
 * password, and the target computer array. Derived classes must supply AgentConfiguration.
 * GetDocumentFormType and Description throw when used.
 */
using System.ComponentModel;

using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using System;
using ObtaTia.DocumentConfigurations.ConfigurationSections;
using NativeLibrary;
using DisplayAttribute = ObtaTia.DocumentLibrary.DocumentConfigurations.DisplayAttribute;

namespace ObtaTia.FileAuditAPI.Scanner
{
    /// <summary>
    /// Class to configure the scan engine.
    /// </summary>
    [Display("Scan file accesses", "FileAuditScanner", 0, "StartHere")]
    public abstract class ScanConfig : DocumentConfiguration, ITargetConfig
    {
        /// <summary>
        /// Agent settings text built by the derived class, such as the KEY=value lines in
        /// ScanAuditConfig.
        /// </summary>
        public abstract string AgentConfiguration { get; }

        /// <summary>
        /// DefaultValue(10) is metadata only; the field starts at 0 unless something applies the
        /// attribute.
        /// </summary>
        private int threadCount;
        [SerializeProperty(typeof(FileAuditScanSection))]
        [DefaultValue(10)]
        public int ThreadCount { get { return threadCount; } set { threadCount = value; } }

        private string databaseProvider;
        [SerializeProperty(typeof(DatabaseSection))]
        public string DatabaseProvider { get { return databaseProvider; } set { databaseProvider = value; } }

        private string connectionString;
        [SerializeProperty(typeof(DatabaseSection))]
        public string ConnectionString { get { return connectionString; } set { connectionString = value; } }

        private string databasePassword;
        [SerializeProperty(typeof(DatabaseSection))]
        public string DatabasePassword { get { return databasePassword; } set { databasePassword = value; } }

        public override Type GetDocumentFormType()
        {
            throw new NotImplementedException();
        }

        public override string Description
        {
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// ScanAuditConfig passes this profile to its Database page.
        /// </summary>
        public override string Profile { get { return "FileAudit"; } }

        private NetworkItem[] targetItems;
        /// <summary>
        /// Holds a null array until loaded or assigned.
        /// </summary>
        public NetworkItem[] TargetItems { get { return targetItems; } set { targetItems = value; } }
    }
}
