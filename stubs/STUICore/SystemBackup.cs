// Stand-in for STUICore.SystemBackup: the system backup's state (schedule, quota, repository location,
// whether the recovery environment is usable). The schedule is kept in Root/ProgramData/Scheduler.txt
// (lines Type=, Day=, Hour=, Priority=, Last=, Next=; dates "yyyy-MM-dd HH:mm:ss").
using System;
using System.Collections.Generic;
using System.Globalization;

namespace STUICore
{
    public class SystemBackup
    {
        public SystemBackup()
        {
            RecoveryEnvironnementCorrect = RecoveryHelper.checkBaseWim();
        }

        public bool RecoveryEnvironnementCorrect { get; set; }
        public DrvInfo CurrentRepoLocation { get; set; }
        public BackupSchedulerInfo SchedulerInfo { get; set; }
        public QuotaInfo Quotas { get; set; }

        public void ReadScheduler()
        {
            Dictionary<string, string> values = KeyValueFile.Read(Machine.ProgramData("Scheduler.txt"));
            int type, priority;
            SchedulerInfo = new BackupSchedulerInfo();
            SchedulerInfo.Type = int.TryParse(KeyValueFile.Get(values, "Type"), out type) ? type : -1;
            SchedulerInfo.Day = KeyValueFile.Get(values, "Day") ?? "1";
            SchedulerInfo.Hour = KeyValueFile.Get(values, "Hour") ?? "1200";
            SchedulerInfo.Priority = int.TryParse(KeyValueFile.Get(values, "Priority"), out priority) ? priority : 0;
            SchedulerInfo.Last = ReadDate(KeyValueFile.Get(values, "Last"));
            SchedulerInfo.Next = ReadDate(KeyValueFile.Get(values, "Next"));
        }

        /// <summary>The recovery points of the repository are read by the system backup pages themselves.</summary>
        public void LoadImageInfos()
        {
        }

        /// <summary>The share of the repository drive allowed to backups: the configured maximum.</summary>
        public void LoadQuotas()
        {
            QuotaInfo allowed = QuotasHandler.AllowedSizeOnDisk ?? new QuotaInfo();
            Quotas = new QuotaInfo { Step = allowed.Step, Minimum = allowed.Minimum, Maximum = allowed.Maximum, AvailableSize = allowed.Maximum };
        }

        private static DateTime ReadDate(string text)
        {
            DateTime date;
            return DateTime.TryParseExact(text, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out date) ? date : DateTime.MinValue;
        }
    }
}
