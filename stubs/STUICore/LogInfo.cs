// Stand-in for STUICore.LogInfo: one entry of the activity log.
using System;

namespace STUICore
{
    public class LogInfo
    {
        /// <summary>The process an entry is about (ACTI003's display list and a few others).</summary>
        public enum Component
        {
            CFG_DELETE,
            DELETE,
            EXECUTE_NETUPDATE,
            FFB_BACKUP,
            FILE_OPEN_WITH_STADR,
            FILE_RESTORE_NORMAL,
            FSB_BACKUP,
            FSB_IMPORT,
            MAINTAINET,
            MERGE,
            NEW_BRCC,
            PC_RECLAIM,
            RAPID_RESTORE,
            RAPID_RESTORE_SET,
            RMC_RESTORE,
            SPACE_REDUCE,
            STADR,
            CMPT_FSBR,
            MANUAL_BURN,
            MANUAL_BURN_NOPARAM,
            fullconsolidation,
            // The recovery media, logged by their pages as RMC and shown by ACTI003 as RAPID_RESTORE_SET.
            RMC = RAPID_RESTORE_SET
        }

        /// <summary>INFO is a success; any other type shows the failure icon.</summary>
        public enum LogType
        {
            INFO,
            ERROR
        }

        /// <summary>Where recovery media were written: a local disc/ISO (the default) or a USB key (its drive is shown).</summary>
        public enum RMCLocation
        {
            local,
            USB
        }

        public LogInfo()
        {
            DateTime = DateTime.Now;
            NbFilesBackupedUp = -1;
            MediaType = ST_MEDIA_TYPE.ST_MEDIA_NONE;
        }

        public Component ComponentId { get; set; }
        public LogType Type { get; set; }
        public DateTime DateTime { get; set; }
        public string Message { get; set; }
        public string ResultMessage { get; set; }
        public object Data { get; set; }
        public bool Scheduled { get; set; }
        public bool IsOOBE { get; set; }
        public int NbFilesBackupedUp { get; set; }
        public int NbRepoTreated { get; set; }
        public int NbMedia { get; set; }
        public ST_MEDIA_TYPE MediaType { get; set; }
        public RMCLocation RmcLocation { get; set; }
        public DrvInfo Location { get; set; }
        public ExclusionRules ExclusionRules { get; set; }
        public BackupSchedulerInfo SchedulerInfo { get; set; }
        public FileBackupProfile FfbProfile { get; set; }
    }
}
