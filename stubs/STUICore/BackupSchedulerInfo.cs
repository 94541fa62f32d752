// Stand-in for STUICore.BackupSchedulerInfo: the system-backup schedule (element Scheduler of systemBackup.xml).
using System;

namespace STUICore
{
    public class BackupSchedulerInfo
    {
        /// <summary>-1 manual, 1 daily, 2 weekly, 3 monthly.</summary>
        public int Type { get; set; } = -1;

        /// <summary>Weekday 1 (Monday) to 7, or day of the month 1 to 28; "0" for daily.</summary>
        public string Day { get; set; } = "1";

        /// <summary>Time of day as "HHmm".</summary>
        public string Hour { get; set; } = "1200";

        public int Priority { get; set; }

        /// <summary>Date of the last system backup; MinValue when none.</summary>
        public DateTime Last { get; set; }

        /// <summary>Date of the next scheduled backup; MinValue when manual.</summary>
        public DateTime Next { get; set; }
    }
}
