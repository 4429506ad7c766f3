/*
 * Wraps one scheduler task's stored XML as an ordered list of DocumentConfiguration actions. The
 * list is parsed from the scheduler on the first read of DocumentConfigurations and then cached.
 * Each parsed action gets a saver bound to the same task, so it can write itself back on its own.
 * Add, insert and lookup work only on the cached list, and nothing reaches the scheduler until
 * SaveSequence serialises the whole list through GetXmlFromSequence and SetTaskConfig. Execute
 * skips the cache and passes freshly loaded XML to CommandLineBase.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using ObtaTia.Base;
using ObtaTia.Base.TaskScheduler;
using ObtaTia.DocumentLibrary.DocumentConfigurations;

namespace ObtaTia.DocumentLibrary.Scheduler
{
    public class ActionSequence : IActionSequence
    {
        /// <summary>
        /// Null until DocumentConfigurations is first read. After that the same list instance is
        /// kept, so later changes to the task's stored XML made through other paths do not show up
        /// here.
        /// </summary>
        private List<DocumentConfiguration> _configurations;

        private readonly IScheduler _scheduler;

        private readonly string _taskName;

        public ActionSequence(IScheduler scheduler, string taskName)
        {
            LicenseDocLib.BeginUseProduct();
            _taskName = taskName;
            _scheduler = scheduler;
        }

        public void Execute()
        {
            // Reads the scheduler's current XML on every call rather than the cached list, so
            // unsaved edits to DocumentConfigurations are not executed.
            var xmlDocument = new XmlDocument();

            // An unknown task yields string.Empty from ProductScheduler.GetTaskConfig, and LoadXml
            // rejects that with an XmlException.
            xmlDocument.LoadXml(_scheduler.GetTaskConfig(_taskName));
            CommandLineBase.ExecuteTask(xmlDocument);
        }

        public List<DocumentConfiguration> DocumentConfigurations
        {
            get
            {
                // The first read parses and caches. Every later read, including the repeated reads
                // inside InsertAction's loop, returns the same list without touching the
                // scheduler.
                if (_configurations == null)
                {
                    string xmlDocumentConfigurations = _scheduler.GetTaskConfig(_taskName);

                    _configurations = GetSequenceFromXml(xmlDocumentConfigurations);

                    // One saver instance is shared by all actions of this task. Each action saved
                    // through it re-reads the task's XML and replaces only its own entry.
                    var saver = new DocumentConfigurationTaskSaver(_scheduler, _taskName);

                    foreach (DocumentConfiguration documentConfiguration in _configurations)
                    {
                        documentConfiguration.Saver = saver;
                    }
                }

                return _configurations;
            }
        }

        public static List<DocumentConfiguration> GetSequenceFromXml(string xmlDocumentConfigurations)
        {
            var xmlDocument = new XmlDocument();

            // Null or empty input skips loading and leaves a document with no root element, which
            // is then passed as is to GetActionList. Execute has no such guard.
            if (!string.IsNullOrEmpty(xmlDocumentConfigurations))
            {
                xmlDocument.LoadXml(xmlDocumentConfigurations);
            }

            return CommandLineBase.GetActionList(xmlDocument);
        }

        public static string GetXmlFromSequence(List<DocumentConfiguration> documentConfigurations)
        {
            var xmlDocument = new XmlDocument();

            // Each action saves itself into a node under the configuration node, looked up or
            // created by its InternalName. The output starts from a fresh document, so the list is
            // the whole content.
            XmlNode xmlConfigurationNode = XmlDataHelper.GetCreateConfigurationNode(xmlDocument);

            foreach (DocumentConfiguration documentConfiguration in documentConfigurations)
            {
                documentConfiguration.Save(XmlDataHelper.GetCreateNode(xmlConfigurationNode, documentConfiguration.InternalName));
            }

            return xmlDocument.OuterXml;
        }

        public void SaveSequence()
        {
            // Goes through DocumentConfigurations, so a sequence that was never read is loaded
            // from the scheduler first and then written back unchanged.
            _scheduler.SetTaskConfig(_taskName, GetXmlFromSequence(DocumentConfigurations));
        }

        public List<object> Actions
        {
            get
            {
                // A new list holds the same action objects. Adding to or removing from the
                // returned list does not change the sequence, but changing an item does.
                List<object> list = new List<object>();

                foreach (DocumentConfiguration configuration in DocumentConfigurations)
                {
                    list.Add(configuration);
                }

                return list;
            }
        }

        public void AddAction(DocumentConfiguration documentConfiguration)
        {
            // A missing name becomes "Action-" followed by a new GUID, so every added action has a
            // name for lookups and for its XML node.
            if (string.IsNullOrEmpty(documentConfiguration.InternalName))
            {
                documentConfiguration.InternalName = $"Action-{Guid.NewGuid()}";
            }

            DocumentConfigurations.Add(documentConfiguration);
        }

        public void InsertAction(DocumentConfiguration documentConfiguration, string previousActionId)
        {
            // Example: with actions [A, B, C] and previousActionId "B", the index becomes 1, so
            // the new action lands between A and B and B moves to 2. With no match the index stays
            // 0 and the new action goes first. The loop does not stop at a match, so with
            // duplicate names the last one wins.
            int insertionIndex = 0;
            for (int i = 0; i < DocumentConfigurations.Count; i++)
            {
                if (DocumentConfigurations[i].InternalName == previousActionId)
                {
                    insertionIndex = i;
                }
            }

            if (string.IsNullOrEmpty(documentConfiguration.InternalName))
            {
                documentConfiguration.InternalName = $"Action-{Guid.NewGuid()}";
            }

            DocumentConfigurations.Insert(insertionIndex, documentConfiguration);
        }

        public DocumentConfiguration GetActionFromSequence(string actionName)
        {
            // Returns the first action whose name matches exactly, comparing case-sensitively, or
            // null if none matches.
            foreach (DocumentConfiguration configuration in DocumentConfigurations)
            {
                if (configuration.InternalName == actionName)
                {
                    return configuration;
                }
            }

            return null;
        }

        public DocumentConfiguration GetActionFromSequence(Type actionType)
        {
            foreach (DocumentConfiguration configuration in DocumentConfigurations)
            {
                // Compares exact runtime types, so an instance of a subclass of actionType does
                // not match.
                if (configuration.GetType() == actionType)
                {
                    return configuration;
                }
            }

            return null;
        }
    }
}
