namespace ValtaDor.classes
{
    /// <summary>
    /// Kind of a Backup (Backup.BackupType).
    /// </summary>
    public enum TypeBackup
    {
        Repository
    }
}
