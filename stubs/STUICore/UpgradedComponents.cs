// Stand-in for STUICore.UpgradedComponents: the purchased (upgraded) components. No licence exists on
// this machine, so both answer "not upgraded" unless a caller (a test) sets them.
namespace STUICore
{
    public class UpgradedComponents
    {
        public bool RecoveryComponent { get; set; }
        public bool FileBackupComponent { get; set; }
    }
}
