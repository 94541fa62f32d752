// Stand-in for STUICore.SystemBackup: what the program keeps of the system backup (repository
// location, schedule, quotas, options, newest image), read from and written to the files above.
using System.Linq;

namespace STUICore
{
    public class SystemBackup
    {
        private SystemBackupConfig config;

        public DrvInfo CurrentRepoLocation { get; set; }
        public string NewRepoLocation { get; set; }
        public DrvInfo NewRepoLocationInfo { get; set; }
        public BackupSchedulerInfo SchedulerInfo { get; set; }
        public QuotaInfo Quotas { get; set; }
        public STImage Image { get; set; }
        public bool RecoveryEnvironnementCorrect { get; set; } = true;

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

        /// <summary>The quota of Quotas.xml (percent of the drive), 100 when none is stored.</summary>
        public void LoadQuotas()
        {
            STQuotaInfo stored = STQuotaManagement.LoadStQuotaInfos();
            Quotas = new QuotaInfo { AvailableSize = stored == null ? 100 : stored.AvailableSize };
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
                IsAvailable = System.IO.Directory.Exists(RepoTools.Native(drive)),
                Size = RepoTools.SizeOf(drive),
                Type = "FSB",
                Location = new LocationInfo { Path = RepoTools.RepoPath(drive), Type = "Local" },
                Chain = points.Select(p => new Description { Id = p[0], CreationDate = p[1], Value = p[3] }).ToList()
            };
        }
    }
}
