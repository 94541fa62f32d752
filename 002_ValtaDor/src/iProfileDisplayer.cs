using ValtaDor.classes;

namespace ValtaDor
{
    /// <summary>
    /// Implemented by the page that hosts a SystemBackupDisplayer (runs or edits its backup) and the
    /// RmcDisplayer (starts the recovery media creation).
    /// </summary>
    public interface iProfileDisplayer
    {
        void BackupNow(Backup backup);

        void Edit(Backup backup);

        void CreateRMC2();
    }
}
