// Stand-in for STUICore.BackupSchedulerInfo: the system backup's schedule (Type -1 = manual).
using System;

namespace STUICore
{
    public class BackupSchedulerInfo
    {
        public int Type { get; set; }
        public string Day { get; set; }

        /// <summary>Time of day as "HHmm".</summary>
        public string Hour { get; set; }
        public int Priority { get; set; }
        public DateTime Last { get; set; }
        public DateTime Next { get; set; }
    }
}
