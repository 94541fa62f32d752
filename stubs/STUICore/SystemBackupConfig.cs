// Stand-in for STUICore.SystemBackupConfig: the system-backup options (element Config of systemBackup.xml).
namespace STUICore
{
    public class SystemBackupConfig
    {
        public bool IsAutoDeleteOnRepoAlert { get; set; }
    }
}
