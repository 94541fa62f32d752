// Stand-in for STUICore.SchedulerConfigManagement: reads the scheduler's settings from systemBackup.xml
// (attribute TimeStamp of element Scheduler; MinValue when absent).
namespace STUICore
{
    public class SchedulerConfigManagement
    {
        public static SchedulerConfiguration GetConfiguration()
        {
            return new SchedulerConfiguration
            {
                TimeStamp = SchedulerReader.ReadDate(SystemBackupConfigManagement.Section(SystemBackupConfigManagement.Load(null), "Scheduler"), "TimeStamp")
            };
        }
    }
}
