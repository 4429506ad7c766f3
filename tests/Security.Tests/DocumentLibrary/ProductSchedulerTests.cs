using System;
using System.IO;
using ObtaTia.Base.TaskScheduler;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.Scheduler;
using Xunit;

namespace Security.Tests.DocumentLibrary
{
    public class ProductSchedulerTests
    {
        private const string Executable = "/opt/FileAudit/FileAuditService.exe";

        [Fact]
        public void SavedTaskIsReadBackWithItsTriggerAndConfiguration()
        {
            // The scheduler's task folder has to exist before a task can be saved.
            Directory.CreateDirectory(TaskSchedulerHelper.GetFolder());
            // A random suffix keeps the name from clashing with existing tasks or other runs.
            string name = "Test " + Guid.NewGuid().ToString("N");
            const string config = "<Configuration><Action>Report</Action></Configuration>";
            using (var scheduler = new ProductScheduler(Executable))
            {
                var task = new ScheduledTask(name);
                task.Triggers.Add(new Trigger { TaskTriggerType = TriggerType.RunWeekly, StartHour = 6, StartMinute = 30, WeekDays = DaysOfTheWeek.Monday, BeginDate = DateTime.Today });
                scheduler.SetTask(task);
                scheduler.SetTaskConfig(name, config);
            }
            try
            {
                using (var scheduler = new ProductScheduler(Executable))
                {
                    ScheduledTask back = scheduler.GetTask(name);
                    Trigger trigger = Assert.Single(back.Triggers);
                    Assert.Equal(TriggerType.RunWeekly, trigger.TaskTriggerType);
                    Assert.Equal(6, trigger.StartHour);
                    Assert.Equal(30, trigger.StartMinute);
                    Assert.Equal(DaysOfTheWeek.Monday, trigger.WeekDays);
                    Assert.Equal(config, scheduler.GetTaskConfig(name));
                }
            }
            finally
            {
                // Deletion runs even when an assert fails, so no test task is left behind.
                using (var scheduler = new ProductScheduler(Executable))
                    scheduler.DeleteTask(name);
            }
        }

        [Fact]
        public void RenamedTaskRunsUnderItsNewName()
        {
            Directory.CreateDirectory(TaskSchedulerHelper.GetFolder());
            string name = "Test " + Guid.NewGuid().ToString("N");
            string newName = name + " renamed";
            try
            {
                using (var scheduler = new ProductScheduler(Executable))
                {
                    scheduler.SetTask(new ScheduledTask(name));
                    scheduler.SetTaskConfig(name, "<Configuration />");
                    scheduler.RenameTask(name, newName);
                    // The configuration is set again under the new name, so the test does not rely
                    // on the rename moving it.
                    scheduler.SetTaskConfig(newName, "<Configuration />");
                    scheduler.ExecuteTask(newName);
                }
                // The stored parameters carry the new name in quotes, so a name with spaces stays
                // one argument.
                using (var task = new TaskScheduler.ScheduledTasks().OpenTask(newName))
                    Assert.Equal("/EXECUTETASK \"" + newName + "\"", task.Parameters);
            }
            finally
            {
                using (var scheduler = new ProductScheduler(Executable))
                {
                    // Both names are deleted, since the test can fail before or after the rename.
                    scheduler.DeleteTask(name);
                    scheduler.DeleteTask(newName);
                }
            }
        }
    }
}
