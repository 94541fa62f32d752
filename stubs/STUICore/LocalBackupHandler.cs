// Stand-in for STUICore.LocalBackupHandler, the system backup's (FSB) client of the backup service:
// sends its commands to the service stand-in (SftBRCC/Service/BackupCommands.cs) and hands the answers
// (events on message id 26) to the page's callbacks.
using System;
using System.Collections.Generic;
using SftBRCC;

namespace STUICore
{
    public class LocalBackupHandler : iBRCCCallBackAbonne
    {
        public enum MoveRepoChainErrorType
        {
            MoveRepoChainErrorNoSpaceOnDestination,
            MoveRepoChainErrorFilesMissingOnSource,
            MoveRepoChainErrorSourceTheSameAsDestination,
            DISK_DISAPPEARED
        }

        public enum BackupErrorType
        {
            NOT_ENOUGH_SPACE,
            BACKUPCORE_DID_NOT_START,
            HASH_INDEX_FILE_MISSING,
            DISK_DISAPPEARED,
            INDEXATION_ERROR
        }

        public delegate void MoveProgressFunction(int percent);
        public delegate void MoveEndFunction();
        public delegate void MoveErrorFunction(MoveRepoChainErrorType moveRepoChainErrorType);
        public delegate void GetFsbLocationDoneFunction(bool isRepoLocationMissing, DrvInfo repoLocationInfo);

        public Action<bool, List<DrvInfo>, bool?, long?> GetAvailableLocationsDoneFunc;
        public GetFsbLocationDoneFunction GetFsbLocationDoneFunc;
        public Action<bool> MoveIsRepoMovableFunc;
        public MoveProgressFunction MoveProgressFunc;
        public MoveEndFunction MoveEndFunc;
        public MoveErrorFunction MoveErrorFunc;
        public Action<int> BackupProgressFunc;
        public Action<long> BackupSizeReportFunc;
        public Action<string> BackupFileReportFunc;
        public Action<BackupErrorType> BackupFailedFunc;
        public Action BackupDoneFunc;

        /// <summary>Description of a new recovery point, and of the first one.</summary>
        public string SystemBackupMsg;
        public string OobeMsg;
        public TaskPriority TaskPriority;

        /// <summary>Message id of the service's answers, and their event codes.</summary>
        internal const ushort MESSAGE_ID = 26;
        internal const uint FSB_LOCATION = 700, FSB_LOCATIONS = 701, FSB_MOVABLE = 702, FSB_MOVE_PROGRESS = 703, FSB_MOVE_END = 704,
            FSB_MOVE_ERROR = 705, FSB_BACKUP_SIZE = 706, FSB_BACKUP_FILE = 707, FSB_BACKUP_PROGRESS = 708, FSB_BACKUP_DONE = 709, FSB_BACKUP_FAILED = 710;

        private readonly BRCCHandlerBase brccHandler;
        private ExclusionRules exclusions = new ExclusionRules();

        public LocalBackupHandler(BRCCHandlerBase brccHandler)
        {
            this.brccHandler = brccHandler;
        }

        /// <summary>Whether a drive holds a repository of this computer.</summary>
        public static bool IsRepoChainOnDrive(DrvInfo drive)
        {
            return RepoTools.ReadList(drive.DriveLetter).Count > 0;
        }

        /// <summary>Puts an old repository found on a drive aside (its folder renamed with the date).</summary>
        public static void RenameOldRepoChainOnDrive(DrvInfo drive)
        {
            string repo = RepoTools.RepoPath(drive.DriveLetter);
            System.IO.Directory.Move(repo, repo + ".old-" + DateTime.Now.ToString("yyyyMMddHHmmss"));
        }

        /// <summary>The drives a repository can go to, the repository's drive first (GetAvailableLocationsDoneFunc).</summary>
        public void GetAvailableFsbLocation()
        {
            Send("FSB_GET_AVAILABLE_LOCATIONS", false);
        }

        /// <summary>The repository's drive (GetFsbLocationDoneFunc); a handler that follows moves (MoveIsRepoMovableFunc) first gets a recorded move done.</summary>
        public void GetFsbLocation()
        {
            Send("FSB_GET_LOCATION", true, MoveIsRepoMovableFunc != null);
        }

        /// <summary>Records the drive the repository goes to; its files move with MoveFsb or at the next backup.</summary>
        public void SetMoveInfo(DrvInfo currentDrive, DrvInfo selectedDrive)
        {
            Send("FSB_SET_MOVE_INFO", false, currentDrive.DriveLetter, selectedDrive.DriveLetter);
        }

        public void MoveFsb()
        {
            Send("FSB_MOVE", true);
        }

        public void SetExclusionFromSchedulerFile()
        {
            exclusions = ImageManagement.ReadExclusionInSchedulerFile().ExclusionRules;
        }

        public void CreateRecoveryPoint()
        {
            Send("FSB_CREATE_RECOVERY_POINT", true, exclusions, SystemBackupMsg, OobeMsg);
        }

        public void CancelBackup()
        {
            Send("FSB_CANCEL", false);
        }

        /// <summary>Files in the newest recovery point of the repository.</summary>
        public int GetNbFilesOfLatestRepo()
        {
            string drive = RepoTools.CurrentDrive();
            List<string[]> points = RepoTools.ReadList(drive);
            string folder = points.Count == 0 ? null : RepoTools.RepoPath(drive) + "/" + points[points.Count - 1][2];
            return folder != null && System.IO.Directory.Exists(folder) ? System.IO.Directory.GetFiles(folder, "*", System.IO.SearchOption.AllDirectories).Length : 0;
        }

        /// <summary>Records that the repository at location (a "System Recovery" folder) was archived on nbMedia discs.</summary>
        public void RegisterCd(string location, int nbMedia)
        {
            brccHandler.Register(this, 0);
            brccHandler.execCommand("FSB_REGISTER_CD", new List<object> { location, nbMedia }, false);
        }

        public void Notify(BRCCEvent e)
        {
            switch (e.MessageId)
            {
                case FSB_LOCATIONS:
                    brccHandler.Unregister(this, MESSAGE_ID);
                    if (GetAvailableLocationsDoneFunc != null) GetAvailableLocationsDoneFunc((bool)e.VP1, (List<DrvInfo>)e.VP2, (bool)e.VP3, (long)e.VP4);
                    break;
                case FSB_LOCATION:
                    brccHandler.Unregister(this, MESSAGE_ID);
                    if (GetFsbLocationDoneFunc != null) GetFsbLocationDoneFunc((bool)e.VP1, (DrvInfo)e.VP2);
                    break;
                case FSB_MOVABLE:
                    if (MoveIsRepoMovableFunc != null) MoveIsRepoMovableFunc((bool)e.VP1);
                    break;
                case FSB_MOVE_PROGRESS:
                    if (MoveProgressFunc != null) MoveProgressFunc((int)e.VP1);
                    break;
                case FSB_MOVE_END:
                    if (MoveEndFunc != null) MoveEndFunc();
                    break;
                case FSB_MOVE_ERROR:
                    brccHandler.Unregister(this, MESSAGE_ID);
                    if (MoveErrorFunc != null) MoveErrorFunc((MoveRepoChainErrorType)e.VP1);
                    break;
                case FSB_BACKUP_SIZE:
                    if (BackupSizeReportFunc != null) BackupSizeReportFunc((long)e.VP1);
                    break;
                case FSB_BACKUP_FILE:
                    if (BackupFileReportFunc != null) BackupFileReportFunc((string)e.VP1);
                    break;
                case FSB_BACKUP_PROGRESS:
                    if (BackupProgressFunc != null) BackupProgressFunc((int)e.VP1);
                    break;
                case FSB_BACKUP_DONE:
                    brccHandler.Unregister(this, MESSAGE_ID);
                    if (BackupDoneFunc != null) BackupDoneFunc();
                    break;
                case FSB_BACKUP_FAILED:
                    brccHandler.Unregister(this, MESSAGE_ID);
                    if (BackupFailedFunc != null) BackupFailedFunc((BackupErrorType)e.VP1);
                    break;
            }
        }

        /// <summary>Runs a command on the service stand-in (SftBRCC/Service/BackupCommands.cs); its answers come to Notify.</summary>
        private void Send(string command, bool isAsync, params object[] args)
        {
            brccHandler.Register(this, MESSAGE_ID);
            brccHandler.execCommand(command, new List<object>(args), isAsync);
        }
    }
}
