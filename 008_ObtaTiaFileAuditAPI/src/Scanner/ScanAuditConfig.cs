/*
 * Holds the file-audit scan settings: exclusion lists, filter flags, audited paths and tuning
 * numbers. Load reads the four exclusion lists and the target computers from the XML, and
 * AgentConfiguration flattens the exclusion lists into KEY=value lines for the scan agent. Target
 * computers are stored as one semicolon-separated string under
 * ComputerSelectionSection/ComputerList. Save adds only that list to what base.Save writes.
 * GetDocument and GenerateDocuments both build a ScanAuditEngine over this object;
 * GenerateDocuments runs it to completion by calling StartScan and then WaitScan.
 */
using ObtaTia.BaseLibrary.Diagnostics;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.DocumentConfigurations.ConfigurationSections;
using NativeLibrary;
using System.Xml;
using DisplayAttribute = ObtaTia.DocumentLibrary.DocumentConfigurations.DisplayAttribute;

namespace ObtaTia.FileAuditAPI.Scanner
{
    using DatabaseHelper = ObtaTia.DocumentLibrary.DatabaseHelper;

    /// <summary>
    /// Same display registration as the ScanConfig base class.
    /// </summary>
    [Display("Scan file accesses", "FileAuditScanner", 0, "StartHere")]
    public class ScanAuditConfig : ScanConfig, IScanConfig
    {
        private bool booster;
        /// <summary>
        /// DefaultValue is metadata only, and the field itself starts false.
        /// </summary>
        [DefaultValue(false)]
        [SerializeProperty(typeof(FileAuditScanSection))]
        public bool Booster 
        {
            get { return booster; }
            set { booster = value; }
        }


        // --------------------------
        // SCAN AUDIT CONFIG SPECIFIC

        private string[] excludedExecutables;
        /// <summary>
        /// For each exclusion list, null means no entries, and AgentConfiguration skips a null
        /// list.
        /// </summary>
        public string[] ExcludedExecutables
        {
            get { return excludedExecutables; }
            set { excludedExecutables = value; }
        }

        private string[] excludedExtensions;
        public string[] ExcludedExtensions
        {
            get { return excludedExtensions; }
            set { excludedExtensions = value; }
        }

        private string[] excludedAccounts;
        public string[] ExcludedAccounts
        {
            get { return excludedAccounts; }
            set { excludedAccounts = value; }
        }

        private string[] excludedFilePatterns;
        public string[] ExcludedFilePatterns
        {
            get { return excludedFilePatterns; }
            set { excludedFilePatterns = value; }
        }

        private bool disableDebugPopup;
        public bool DisableDebugPopup
        {
            get { return disableDebugPopup; }
            set { disableDebugPopup = value; }
        }

        private bool ignoreReadExe;
        /// <summary>
        /// The attribute does not initialise the field, which starts false; true applies only
        /// through code that reads the attribute.
        /// </summary>
        [DefaultValue(true)]
        [SerializeProperty(typeof(FileAuditScanSection))]
        public bool IgnoreReadExe
        {
            get { return ignoreReadExe; }
            set { ignoreReadExe = value; }
        }

        private bool auditWriteAttributes;
        [DefaultValue(true)]
        [SerializeProperty(typeof(FileAuditScanSection))]
        public bool AuditWriteAttributes
        {
            get { return auditWriteAttributes; }
            set { auditWriteAttributes = value; }
        }

        private bool ignoreReadFolderDenied;
        public bool IgnoreReadFolderDenied
        {
            get { return ignoreReadFolderDenied; }
            set { ignoreReadFolderDenied = value; }
        }

        private bool ignoreNoAuditedLocations;
        public bool IgnoreNoAuditedLocations
        {
            get { return ignoreNoAuditedLocations; }
            set { ignoreNoAuditedLocations = value; }
        }

        private List<ConfiguredPath> configuredPaths;
        /// <summary>
        /// Must be non-null before GetAuditedPaths is called, because that method iterates it
        /// directly.
        /// </summary>
        public List<ConfiguredPath> ConfiguredPaths
        {
            get { return configuredPaths; }
            set { configuredPaths = value; }
        }

        private bool realTime;
        public bool RealTime
        {
            get { return realTime; }
            set { realTime = value; }
        }

        /// <summary>
        /// Lines come out in a fixed order: executables, extensions, accounts, then patterns. For
        /// example, ExcludedExecutables {"a.exe","b.exe"} plus ExcludedAccounts {"SYSTEM"} gives
        /// "EXCLUDEDEXECUTABLE=a.exe\nEXCLUDEDEXECUTABLE=b.exe\nEXCLUDEDACCOUNT=SYSTEM\n". When all
        /// four lists are null the result is an empty string.
        /// </summary>
        public override string AgentConfiguration 
        {
            get
            {
                var specificScanSettings = new StringBuilder();

                // Here we add the specific scan settings
                if (ExcludedExecutables != null)
                {
                    foreach (var executable in ExcludedExecutables)
                    {
                        specificScanSettings.Append(string.Format("EXCLUDEDEXECUTABLE={0}\n", executable));
                    }
                }
                if (ExcludedExtensions != null)
                {
                    foreach (var extension in ExcludedExtensions)
                    {
                        specificScanSettings.Append(string.Format("EXCLUDEDEXTENSION={0}\n", extension));
                    }
                }
                if (ExcludedAccounts != null)
                {
                    foreach (var account in ExcludedAccounts)
                    {
                        specificScanSettings.Append(string.Format("EXCLUDEDACCOUNT={0}\n", account));
                    }
                }
                if (ExcludedFilePatterns != null)
                {
                    foreach (var pattern in ExcludedFilePatterns)
                    {
                        specificScanSettings.Append(string.Format("EXCLUDEDFILEPATTERN={0}\n", pattern));
                    }
                }
                return specificScanSettings.ToString();
            }
        }

        private int databaseFlushTriggerTransactionsCount;
        public int DatabaseFlushTriggerTransactionsCount
        {
            get { return databaseFlushTriggerTransactionsCount; }
            set { databaseFlushTriggerTransactionsCount = value; }
        }

        private int accessEventAnalyzerGap;

        public int AccessEventAnalyzerGap
        {
            get { return accessEventAnalyzerGap; }
            set { accessEventAnalyzerGap = value; }
        }

        // END SCAN AUDIT CONFIG SPECIFIC
        // --------------------------

        protected override void AddPages()
        {
            // Three pages; only the Database page gets the Profile, which ScanConfig fixes as
            // "FileAudit".
            AddPage("ComputerSelection", "Computers to scan", typeof(ComputerSelectionSection));
            AddPage("FileAuditScanConfig", "Scan settings", typeof(FileAuditScanSection));
            AddPage("Database", "Database", typeof(DatabaseSection), Profile);
        }

        /// <summary>
        /// Returns an engine that has not been started; the caller must call StartScan.
        /// </summary>
        public override object GetDocument()
        {
            return new ScanAuditEngine(this);
        }

        /// <summary>
        /// Blocks until the database pool stops. The files list is left untouched.
        /// </summary>
        public override void GenerateDocuments(ref List<string> files)
        {
            var dataScan = new ScanAuditEngine(this);
            dataScan.StartScan();
            dataScan.WaitScan();
        }

        /// <summary>
        /// Reading this property always throws.
        /// </summary>
        public override string DescriptionReportFooter => throw new System.NotImplementedException();

        /// <summary>
        /// Splits ComputerList on ';', so "PC1;PC2" becomes two NetworkItems built by
        /// NetworkItem.Build. Returns null rather than an empty array when ReadStringList yields
        /// null.
        /// </summary>
        public static NetworkItem[] LoadTargetItems(XmlNode xmlConfigNode)
        {
            NetworkItem[] targetItems = null;

            var computerList = XmlDataHelper.ReadStringList(xmlConfigNode, "ComputerSelectionSection/ComputerList", ';');
            if (computerList != null)
            {
                targetItems = new NetworkItem[computerList.Length];
                for (var loopTargetItem = 0; loopTargetItem < computerList.Length; loopTargetItem++)
                {
                    targetItems[loopTargetItem] = NetworkItem.Build(computerList[loopTargetItem]);
                }
            }

            return targetItems;
        }

        /// <summary>
        /// A null array returns early and leaves any existing ComputerList in the XML as it is.
        /// Otherwise each item's TextInfo is joined with ';', the inverse of LoadTargetItems, and
        /// the section node is created if needed.
        /// </summary>
        public static void SaveTargetItems(XmlNode xmlConfigNode, NetworkItem[] targetItems)
        {
            if (targetItems == null)
            {
                return;
            }

            var computerList = new DatabaseHelper.MergeableString();
            foreach (var targetItem in targetItems)
            {
                computerList.MergeWithSeparator(targetItem.TextInfo, ";");
            }

            XmlDataHelper.WriteString(XmlDataHelper.GetCreateNode(xmlConfigNode, "ComputerSelectionSection"), "ComputerList", (string) computerList);
        }

        /// <summary>
        /// Reads from ConfigurationNode, so it is meaningful only after base.Load has run.
        /// </summary>
        protected NetworkItem[] LoadTargetItems()
        {
            return LoadTargetItems(ConfigurationNode);
        }

        /// <summary>
        /// base.Load must come first because the reads below go through ConfigurationNode.
        /// </summary>
        public override void Load(XmlDocument xmlConfiguration)
        {
            base.Load(xmlConfiguration);

            TargetItems = LoadTargetItems();
            ExcludedExecutables = XmlDataHelper.ReadStringList(ConfigurationNode, "FileAuditScanSection/ExcludedExecutables", ';');
            ExcludedExtensions = XmlDataHelper.ReadStringList(ConfigurationNode, "FileAuditScanSection/ExcludedExtensions", ';');
            ExcludedAccounts = XmlDataHelper.ReadStringList(ConfigurationNode, "FileAuditScanSection/ExcludedAccounts", ';');
            ExcludedFilePatterns = XmlDataHelper.ReadStringList(ConfigurationNode, "FileAuditScanSection/ExcludedFilePatterns", ';');
        }

        public override void Save(XmlNode xmlConfigurationNode)
        {
            base.Save(xmlConfigurationNode);

            SaveTargetItems(xmlConfigurationNode, TargetItems);
        }

        /// <summary>
        /// Server names are matched with ordinal, case-sensitive ==, while the returned paths are
        /// upper-cased. For example, entries (SRV1, "d:\data") and (SRV2, "e:\x") with serverName
        /// "SRV1" give {"D:\DATA"}.
        /// </summary>
        public string[] GetAuditedPaths(string serverName)
        {
            var paths = new List<string>();
            foreach (var configuredPath in ConfiguredPaths)
            {
                if (configuredPath.ServerName == serverName)
                {
                    paths.Add(configuredPath.LocalPath.ToUpper());
                }
            }
            return paths.ToArray();
        }
    }
}
