/*
 * Runs document generation in batch from an XML configuration file. Either constructor records the
 * file path and sets QueryDataSetBase.Manual to true. Execute loads Default.xml from the
 * application data folder and publishes its Configuration node as Global.UserConfigNode. It then
 * loads the given file and passes it to ExecuteTask, which builds one DocumentConfiguration per
 * child of the root Configuration element. Each configuration generates its documents into one
 * list that all of them share.
 */
using DevExpress.Data.Utils.ServiceModel;
using DevExpress.XtraPrinting.DataNodes;
using ObtaTia.Base;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Xml;

namespace ObtaTia.DocumentLibrary
{
    public class CommandLineBase
    {
        string configurationFile;
        public CommandLineBase(string[] args)
        {
            // Only the first argument is used; an empty array throws IndexOutOfRangeException.
            configurationFile = args[0];
            QueryDataSetBase.Manual = true;
        }

        public CommandLineBase(string configurationFile)
        {
            this.configurationFile  = configurationFile;
            QueryDataSetBase.Manual = true;
        }

        private static DocumentConfiguration GetConfigNode(XmlNode node)
        {
            // The document type comes from the "SelectedDocument" value, with null as the default;
            // silent mode is set before Load reads the rest of the node.
            DocumentConfiguration newDocumentConfiguration =
                DocumentTreeHelper.BuildDocumentConfig(XmlDataHelper.ReadString(node, "SelectedDocument", null));
            newDocumentConfiguration.SilentMode = true;
            newDocumentConfiguration.Load(node);
            return newDocumentConfiguration;
        }

        public static List<DocumentConfiguration> GetActionList(XmlDocument config)
        {
            XmlNode baseConfig = config.SelectSingleNode(@"Configuration");
            List<DocumentConfiguration> returnedVal = new List<DocumentConfiguration>();
            if (baseConfig != null)
            {
                // Every child node is passed on, including comment or text nodes. A file without a
                // root Configuration element yields an empty list.
                foreach (XmlNode documentConfigNode in baseConfig.ChildNodes)
                {
                    returnedVal.Add(GetConfigNode(documentConfigNode));
                }
            }

            return returnedVal;
        }

        public static void ExecuteTask(XmlDocument xmlDocumentConfig)
        {
            List<string> returnedItems = new List<string>();
            var configList = GetActionList(xmlDocumentConfig);

            foreach (var configNode in configList)
            {
                try
                {
                    // The list is shared across all configurations by ref. A failure is traced and
                    // the loop moves on to the next configuration.
                    configNode.GenerateDocuments(ref returnedItems);

                }
                catch (Exception ex)
                {
                    Trace.TraceError(ex.ToString());
                    Trace.WriteLine(string.Empty);
                }
            }
            // Reports only the case with no configurations; failures alone never print this.
            if (configList.Count == 0)
            {
                Trace.WriteLine(@"No actions defined in the configuration file");
            }
        }

        public void Execute()
        {
            // The path is built with a backslash separator.
            string defaultConfigFile = Global.ApplicationDataFolder + @"\Default.xml";


            XmlDocument defaultConfig = new XmlDocument();
            if (File.Exists(defaultConfigFile))
                defaultConfig.Load(defaultConfigFile);

            // When Default.xml is absent, the empty document has no such node, so UserConfigNode
            // becomes null.
            Global.UserConfigNode = defaultConfig.SelectSingleNode(@"Configuration");


            XmlDocument baseConfig = new XmlDocument();
            // Not caught here: a missing or malformed file throws out of Execute.
            baseConfig.Load(configurationFile);

            ExecuteTask(baseConfig);
        }
    }
}
