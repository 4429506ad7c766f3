using System.IO;
using System.Runtime.Serialization;
using ObtaTia.Base.TaskScheduler;
using Xunit;

namespace Security.Tests.Base
{
    public class ScheduledTaskTests
    {
        [Fact]
        public void TaskWithItsTriggersCrossesTheServiceContract()
        {
            var task = new ScheduledTask("Weekly report") { Comment = "every monday" };
            task.Triggers.Add(new Trigger { TaskTriggerType = TriggerType.RunWeekly, WeekDays = DaysOfTheWeek.Monday, StartHour = 6 });

            // A DataContractSerializer round trip must carry the task and its triggers across.
            var serializer = new DataContractSerializer(typeof(ScheduledTask));
            var stream = new MemoryStream();
            serializer.WriteObject(stream, task);
            stream.Position = 0;
            var back = (ScheduledTask)serializer.ReadObject(stream);

            Assert.Equal("Weekly report", back.Name);
            // Status is never set on the task, so after the round trip it reads NotScheduled.
            Assert.Equal(TaskStatus.NotScheduled, back.Status);
            var trigger = Assert.Single(back.Triggers);
            Assert.Equal(TriggerType.RunWeekly, trigger.TaskTriggerType);
            Assert.Equal(DaysOfTheWeek.Monday, trigger.WeekDays);
            Assert.Equal(6, trigger.StartHour);
        }
    }
}
