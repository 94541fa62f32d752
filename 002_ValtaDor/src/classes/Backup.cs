namespace ValtaDor.classes
{
    /// <summary>
    /// Defines methods by which backup can be performed
    /// </summary>
    public abstract class Backup
    {
        /// <summary>
        /// Backup Name
        /// </summary>
        protected string _Name;

        /// <summary>
        /// Hour to Start Backup
        /// </summary>
        protected string _Hour;

        /// <summary>
        /// Day to Start Backup
        /// </summary>
        protected string _Day;

        /// <summary>
        /// Backup Execution Mode : Automatic or Manual
        /// </summary>
        protected TypeBackup _BackupType;

        /// <summary>
        /// Backup Type : Local, MiBackup, Custom or Grouped
        /// </summary>
        protected int _Type;

        /// <summary>
        /// Backup Sequence Priority of Execution
        /// </summary>
        protected int _Priority;

        /// <summary>
        /// LastBackupDate Property
        /// </summary>
        private System.DateTime lastBackupDate;

        /// <summary>
        /// NextBackupDate Property
        /// </summary>
        private System.DateTime nextBackupDate;

        /// <summary>
        /// Name Property
        /// </summary>
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// Hour Property
        /// </summary>
        public string Hour
        {
            get { return _Hour; }
            set { _Hour = value; }
        }

        /// <summary>
        /// Day Property
        /// </summary>
        public string Day
        {
            get { return _Day; }
            set { _Day = value; }
        }

        /// <summary>
        /// BackupType Property
        /// </summary>
        public TypeBackup BackupType
        {
            get { return _BackupType; }
            set { _BackupType = value; }
        }

        /// <summary>
        /// Type Property
        /// </summary>
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        /// <summary>
        /// Priority Property
        /// </summary>
        public int Priority
        {
            get { return _Priority; }
            set { _Priority = value; }
        }

        /// <summary>
        /// LastBackupDate Property
        /// </summary>
        public System.DateTime LastBackupDate
        {
            get { return lastBackupDate; }
            set { lastBackupDate = value; }
        }

        /// <summary>
        /// NextBackupDate Property
        /// </summary>
        public System.DateTime NextBackupDate
        {
            get { return nextBackupDate; }
            set { nextBackupDate = value; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        protected Backup()
        {
        }
    }

    /// <summary>
    /// This class performs the Function for Custom Backup
    /// </summary>
    public class BackupCustom : Backup
    {
        /// <summary>
        /// This Param defines the Path to a Configuration Profile
        /// </summary>
        protected string _ProfilePath;
        
        /// <summary>
        /// ProfilePath Property
        /// </summary>
        public string ProfilePath
        {
            get { return _ProfilePath; }
            set { _ProfilePath = value; }
        }

        /// <summary>
        /// Auxi var to determine Profile ID
        /// </summary>
        private int profileId;

        public int ProfileId
        {
            get { return profileId; }
            set { profileId = value; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public BackupCustom(string Name, TypeBackup backupType, string hour, string day, int type, int priority, System.DateTime lastBackup, System.DateTime nextBackup, string ProfilePath, int fileBackupProfileId)
        {
            this.Name = Name;
            BackupType = backupType;
            Hour = hour;
            Day = day;
            Type = type;
            Priority = priority;
            LastBackupDate = lastBackup;
            NextBackupDate = nextBackup;
            this.ProfilePath = ProfilePath;
            this.ProfileId = fileBackupProfileId;
        }

        /// <summary>
        /// Leaves every field at its default so the record can be filled property by property.
        /// </summary>
        public BackupCustom()
        {
        }
    }
    
    /// <summary>
    /// This class performs the Function for Local Backup
    /// </summary>
    public class BackupLocal : Backup
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public BackupLocal(string Name, TypeBackup backupType, string hour, string day,
                            int type, int priority, System.DateTime lastBackup, System.DateTime nextBackup)
        {
            this.Name = Name;
            BackupType = backupType;
            Hour = hour;
            Day = day;
            Type = type;
            Priority = priority;
            LastBackupDate = lastBackup;
            NextBackupDate = nextBackup;
        }
    }

}
