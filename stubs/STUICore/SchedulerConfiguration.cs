// Stand-in for STUICore.SchedulerConfiguration: the scheduler's own settings (its time stamp).
using System;

namespace STUICore
{
    public class SchedulerConfiguration
    {
        public DateTime TimeStamp { get; set; }
    }
}
