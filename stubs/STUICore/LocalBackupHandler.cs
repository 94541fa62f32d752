// Stand-in for STUICore.LocalBackupHandler, the full-system-backup (FSB) client of the backup
// service: sends the commands to the service stand-in (SftBRCC/Service/BackupCommands.cs) and hands
// its answers to the page's callbacks on the page's thread.
using System;
using System.Collections.Generic;
using System.Threading;
using SftBRCC;

namespace STUICore
{
    public class LocalBackupHandler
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

        private readonly BRCCHandlerBase m_BRCCHandler;
        private readonly SynchronizationContext context;
        private ExclusionRules exclusions = new ExclusionRules();

        public LocalBackupHandler(BRCCHandlerBase brccHandler)
        {
            m_BRCCHandler = brccHandler;
            context = SynchronizationContext.Current ?? new SynchronizationContext();
        }

        /// <summary>Whether a drive holds a repository of this computer.</summary>
        public static bool IsRepoChainOnDrive(DrvInfo drive)
        {
            return RepoTools.ReadList(drive.DriveLetter).Count > 0;
        }

        /// <summary>Puts an old repository found on a drive aside (folder renamed with the date).</summary>
        public static void RenameOldRepoChainOnDrive(DrvInfo drive)
        {
            string repo = RepoTools.Native(RepoTools.RepoPath(drive.DriveLetter));
            System.IO.Directory.Move(repo, repo + ".old-" + DateTime.Now.ToString("yyyyMMddHHmmss"));
        }

        public void GetAvailableFsbLocation()
        {
            Send(BackupCommands.AvailableLocations, false);
        }

        /// <summary>The repository drive; a handler that follows moves (MoveIsRepoMovableFunc) first gets a pending move done.</summary>
        public void GetFsbLocation()
        {
            bool applyMove = MoveIsRepoMovableFunc != null;
            Send(a => BackupCommands.Location(applyMove, a), applyMove);
        }

        public void SetMoveInfo(DrvInfo currentDrive, DrvInfo selectedDrive)
        {
            BackupCommands.SetMoveInfo(currentDrive.DriveLetter, selectedDrive.DriveLetter);
        }

        public void MoveFsb()
        {
            Send(a => BackupCommands.Move(a), true);
        }

        public void SetExclusionFromSchedulerFile()
        {
            exclusions = ImageManagement.ReadExclusionInSchedulerFile().ExclusionRules;
        }

        public void CreateRecoveryPoint()
        {
            ExclusionRules rules = exclusions;
            string description = SystemBackupMsg, oobe = OobeMsg;
            Send(a => BackupCommands.CreateRecoveryPoint(rules, description, oobe, a), true);
        }

        public void CancelBackup()
        {
            BackupCommands.Cancel();
        }

        /// <summary>Files in the newest recovery point of the repository.</summary>
        public int GetNbFilesOfLatestRepo()
        {
            string drive = RepoTools.CurrentDrive();
            List<string[]> points = RepoTools.ReadList(drive);
            string folder = points.Count == 0 ? null : RepoTools.Native(RepoTools.RepoPath(drive)) + "/" + points[points.Count - 1][2];
            return folder != null && System.IO.Directory.Exists(folder) ? System.IO.Directory.GetFiles(folder, "*", System.IO.SearchOption.AllDirectories).Length : 0;
        }

        public void RegisterCd(string location, int nbMedia)
        {
            BackupCommands.RegisterCd(location, nbMedia);
        }

        /// <summary>Runs a command (in the background as the service would), its answers go to Notify on this handler's thread.</summary>
        private void Send(Action<BackupCommands.Answer> command, bool background)
        {
            BackupCommands.Answer answer = (kind, values) => context.Post(_ => Notify(kind, values), null);
            if (background)
            {
                new Thread(() => command(answer)) { IsBackground = true }.Start();
            }
            else
            {
                command(answer);
            }
        }

        private void Notify(string kind, object[] v)
        {
            switch (kind)
            {
                case "LOCATIONS":
                    if (GetAvailableLocationsDoneFunc != null) GetAvailableLocationsDoneFunc((bool)v[0], (List<DrvInfo>)v[1], (bool)v[2], (long)v[3]);
                    break;
                case "LOCATION":
                    if (GetFsbLocationDoneFunc != null) GetFsbLocationDoneFunc((bool)v[0], (DrvInfo)v[1]);
                    break;
                case "MOVABLE":
                    if (MoveIsRepoMovableFunc != null) MoveIsRepoMovableFunc((bool)v[0]);
                    break;
                case "MOVE_PROGRESS":
                    if (MoveProgressFunc != null) MoveProgressFunc((int)v[0]);
                    break;
                case "MOVE_END":
                    if (MoveEndFunc != null) MoveEndFunc();
                    break;
                case "MOVE_ERROR":
                    if (MoveErrorFunc != null) MoveErrorFunc((MoveRepoChainErrorType)v[0]);
                    break;
                case "SIZE":
                    if (BackupSizeReportFunc != null) BackupSizeReportFunc((long)v[0]);
                    break;
                case "FILE":
                    if (BackupFileReportFunc != null) BackupFileReportFunc((string)v[0]);
                    break;
                case "PROGRESS":
                    if (BackupProgressFunc != null) BackupProgressFunc((int)v[0]);
                    break;
                case "DONE":
                    if (BackupDoneFunc != null) BackupDoneFunc();
                    break;
                case "FAILED":
                    if (BackupFailedFunc != null) BackupFailedFunc((BackupErrorType)v[0]);
                    break;
            }
        }
    }
}
