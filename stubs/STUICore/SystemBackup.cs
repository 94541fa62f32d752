// Stand-in for STUICore.SystemBackup: the system backup's state (repository location, schedule, quota,
// options, newest image, whether the recovery environment is usable), read from and written to
// Components\PSTImageExt\systemBackup.xml, Quotas.xml and the repository.
using System.Linq;

namespace STUICore
{
    public class SystemBackup
    {
        private SystemBackupConfig config;

        public SystemBackup()
        {
            RecoveryEnvironnementCorrect = RecoveryHelper.checkBaseWim();
        }

        public bool RecoveryEnvironnementCorrect { get; set; }
        public DrvInfo CurrentRepoLocation { get; set; }
        public string NewRepoLocation { get; set; }
        public DrvInfo NewRepoLocationInfo { get; set; }
        public BackupSchedulerInfo SchedulerInfo { get; set; }
        public QuotaInfo Quotas { get; set; }
        public STImage Image { get; set; }

        public SystemBackupConfig Config
        {
            get { return config ?? (config = SystemBackupConfigManagement.LoadSystemBackupConfig()); }
            set { config = value; }
        }

        public void ReadScheduler()
        {
            SchedulerInfo = new SchedulerReader().read();
        }

        /// <summary>Writes the schedule; with registerTask the scheduler also plans the next run.</summary>
        public void WriteScheduler(bool registerTask = false)
        {
            new SchedulerWriter().write(SchedulerInfo ?? new BackupSchedulerInfo(), registerTask);
        }

        /// <summary>The share of the repository drive allowed to backups (QuotasHandler) and its slider bounds.</summary>
        public void LoadQuotas()
        {
            QuotaInfo allowed = QuotasHandler.AllowedSizeOnDisk ?? new QuotaInfo();
            Quotas = new QuotaInfo { Step = allowed.Step, Minimum = allowed.Minimum, Maximum = allowed.Maximum, AvailableSize = QuotasHandler.AllowedPercent() };
        }

        /// <summary>The newest recovery point of the repository, and the chain of all of them.</summary>
        public void LoadImageInfos()
        {
            string drive = RepoTools.CurrentDrive();
            var points = RepoTools.ReadList(drive);
            Image = points.Count == 0 ? null : new STImage
            {
                CreationDate = points.Last()[1],
                Description = points.Last()[3],
                IsAvailable = System.IO.Directory.Exists(drive),
                Size = RepoTools.SizeOf(drive),
                Type = "FSB",
                Location = new LocationInfo { Path = RepoTools.RepoPath(drive), Type = "Local" },
                Chain = points.Select(p => new Description { Id = p[0], CreationDate = p[1], Value = p[3] }).ToList()
            };
        }
    }
}
