// Stand-in for STUICore.AppInfos: constants shared by the program's pages.
namespace STUICore
{
    public class AppInfos
    {
        /// <summary>Backup type of the system backup repository.</summary>
        public const string BackupTypeRepo = "Repository";
    }
}
