/*
 * Writes one changed action back into a task's stored configuration without using a cached
 * ActionSequence. It re-reads the task's XML from the scheduler, replaces the entry with the same
 * InternalName, and stores the whole list again, so the other actions keep what is stored for
 * them.
 */
using System.Collections.Generic;
using ObtaTia.Base;
using ObtaTia.Base.TaskScheduler;
using ObtaTia.DocumentLibrary.DocumentConfigurations;

namespace ObtaTia.DocumentLibrary.Scheduler
{
    public class DocumentConfigurationTaskSaver : IDocumentConfigurationSaver
    {
        private readonly IScheduler _scheduler;

        private readonly string _taskName;

        public DocumentConfigurationTaskSaver(IScheduler scheduler, string taskName)
        {
            LicenseDocLib.BeginUseProduct();
            _taskName = taskName;
            _scheduler = scheduler;
        }

        public void SaveDocumentConfiguration(DocumentConfiguration documentConfiguration)
        {
            List<DocumentConfiguration> configurations = ActionSequence.GetSequenceFromXml(_scheduler.GetTaskConfig(_taskName));
            for (int i = 0; i < configurations.Count; i++)
            {
                // Only the first matching entry is replaced. If nothing matches, the re-read list
                // is written back as it was and the action is not added.
                if (configurations[i].InternalName == documentConfiguration.InternalName)
                {
                    configurations[i] = documentConfiguration;
                    break;
                }
            }

            _scheduler.SetTaskConfig(_taskName, ActionSequence.GetXmlFromSequence(configurations));
        }
    }
}
