// Stand-in for STUICore.BackupFileInformations: the file categories a file backup profile takes.
namespace STUICore
{
    public class BackupFileInformations
    {
        public bool IsPictures { get; set; }
        public bool IsVideo { get; set; }
        public bool IsMusic { get; set; }
        public bool IsOffices { get; set; }
        public bool IsMail { get; set; }
        public bool IsFinancial { get; set; }
    }
}
