// Stand-in for the backup service's system-backup commands (FSB_*): lists the backup locations, records
// the repository's drive, moves the repository, and makes a recovery point by copying the stand-in
// system drive, less the exclusions, into the repository (format: README). Answers: events on id 26.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using STUICore;

namespace SftBRCC
{
    internal static class BackupCommands
    {
        private static volatile bool cancelled;

        /// <summary>FSB_LOCATIONS: location missing, the drives (repository drive first), no repository yet, repository MB.</summary>
        [BrccCommand("FSB_GET_AVAILABLE_LOCATIONS")]
        private static bool AvailableLocations(BRCCHandlerBase brcc, List<object> args)
        {
            string recorded = RepoTools.Location()[0], current = RepoTools.CurrentDrive();
            List<DrvInfo> drives = Drives();
            Answer(brcc, LocalBackupHandler.FSB_LOCATIONS, recorded != null && !drives.Any(d => d.DriveLetter == recorded),
                drives.OrderBy(d => d.DriveLetter == current ? 0 : 1).ToList(), RepoTools.GetCountRepos() == 0, RepoTools.ToMB(RepoTools.SizeOf(current)));
            return true;
        }

        /// <summary>
        /// FSB_LOCATION: location missing, the repository's drive. With args[0] true, a move recorded by
        /// FSB_SET_MOVE_INFO is done first: FSB_MOVABLE (whether files move), then the move's events.
        /// </summary>
        [BrccCommand("FSB_GET_LOCATION")]
        private static bool Location(BRCCHandlerBase brcc, List<object> args)
        {
            string to = RepoTools.Location()[1];
            if (args.Count > 0 && (bool)args[0])
            {
                string from = RepoTools.CurrentDrive();
                bool movable = to != null && from != to && RepoTools.ReadList(from).Count > 0;
                Answer(brcc, LocalBackupHandler.FSB_MOVABLE, movable);
                if (movable && !Move(brcc, args))
                {
                    return false;
                }
                if (to != null)
                {
                    RepoTools.SaveLocation(to, null);
                }
            }
            string drive = RepoTools.CurrentDrive();
            DrvInfo info = Drives().FirstOrDefault(d => d.DriveLetter == drive);
            Answer(brcc, LocalBackupHandler.FSB_LOCATION, info == null, info ?? new DrvInfo(drive, null, null, null, null) { FullPathRepoLocation = RepoTools.RepoPath(drive) });
            return true;
        }

        /// <summary>Records the drive the repository goes to (args: current drive, selected drive).</summary>
        [BrccCommand("FSB_SET_MOVE_INFO")]
        private static bool SetMoveInfo(BRCCHandlerBase brcc, List<object> args)
        {
            RepoTools.SaveLocation(RepoTools.Location()[0] ?? (string)args[0], (string)args[1]);
            return true;
        }

        /// <summary>
        /// Moves the repository's files to the drive recorded by FSB_SET_MOVE_INFO: FSB_MOVE_PROGRESS(percent)...,
        /// FSB_MOVE_END, or FSB_MOVE_ERROR leaving the repository where it was and forgetting the move.
        /// </summary>
        [BrccCommand("FSB_MOVE")]
        private static bool Move(BRCCHandlerBase brcc, List<object> args)
        {
            cancelled = false;
            string from = RepoTools.CurrentDrive(), to = RepoTools.Location()[1];
            string source = RepoTools.RepoPath(from);
            List<FileInfo> files = Directory.Exists(source) ? new DirectoryInfo(source).GetFiles("*", SearchOption.AllDirectories).ToList() : null;
            LocalBackupHandler.MoveRepoChainErrorType? error = null;
            if (to == null || to == from)
            {
                error = LocalBackupHandler.MoveRepoChainErrorType.MoveRepoChainErrorSourceTheSameAsDestination;
            }
            else if (files == null)
            {
                error = LocalBackupHandler.MoveRepoChainErrorType.MoveRepoChainErrorFilesMissingOnSource;
            }
            else if (!Directory.Exists(to))
            {
                error = LocalBackupHandler.MoveRepoChainErrorType.DISK_DISAPPEARED;
            }
            else if (files.Sum(f => f.Length) > Machine.FreeSpace(to))
            {
                error = LocalBackupHandler.MoveRepoChainErrorType.MoveRepoChainErrorNoSpaceOnDestination;
            }
            else if (!Copy(files, source, RepoTools.RepoPath(to), null, p => Answer(brcc, LocalBackupHandler.FSB_MOVE_PROGRESS, p)))
            {
                error = LocalBackupHandler.MoveRepoChainErrorType.MoveRepoChainErrorFilesMissingOnSource;
            }
            if (error != null)
            {
                RepoTools.SaveLocation(RepoTools.Location()[0], null);
                Answer(brcc, LocalBackupHandler.FSB_MOVE_ERROR, error.Value);
                return false;
            }
            Directory.Delete(source, true);
            RepoTools.SaveLocation(to, null);
            Answer(brcc, LocalBackupHandler.FSB_MOVE_END);
            return true;
        }

        /// <summary>
        /// Copies the system drive, less the exclusions (args: rules, description, description of the
        /// first point), into a new recovery point: FSB_BACKUP_SIZE(bytes), FSB_BACKUP_FILE(path) and
        /// FSB_BACKUP_PROGRESS(percent) for each file, then FSB_BACKUP_DONE, or FSB_BACKUP_FAILED(error)
        /// leaving nothing behind.
        /// </summary>
        [BrccCommand("FSB_CREATE_RECOVERY_POINT")]
        private static bool CreateRecoveryPoint(BRCCHandlerBase brcc, List<object> args)
        {
            cancelled = false;
            ExclusionRules exclusions = (ExclusionRules)args[0];
            string drive = RepoTools.CurrentDrive(), system = RepoTools.SystemDrive, repo = RepoTools.RepoPath(drive);
            if (!Directory.Exists(drive) || !Directory.Exists(system))
            {
                return Failed(brcc, Directory.Exists(drive) ? LocalBackupHandler.BackupErrorType.BACKUPCORE_DID_NOT_START : LocalBackupHandler.BackupErrorType.DISK_DISAPPEARED);
            }
            List<FileInfo> files = new DirectoryInfo(system).GetFiles("*", SearchOption.AllDirectories).Where(f => !exclusions.Excludes(f.FullName, f.Length)).ToList();
            long size = files.Sum(f => f.Length);
            Answer(brcc, LocalBackupHandler.FSB_BACKUP_SIZE, size);
            if (size > Machine.FreeSpace(drive))
            {
                return Failed(brcc, LocalBackupHandler.BackupErrorType.NOT_ENOUGH_SPACE);
            }
            List<string[]> points = RepoTools.ReadList(drive);
            int id = points.Count == 0 ? 1 : points.Max(p => int.Parse(p[0])) + 1;
            string folder = "RP" + id.ToString("D4"), part = Path.Combine(repo, folder + ".part");
            Directory.CreateDirectory(part);
            if (!Copy(files, system, part, f => Answer(brcc, LocalBackupHandler.FSB_BACKUP_FILE, f), p => Answer(brcc, LocalBackupHandler.FSB_BACKUP_PROGRESS, p)))
            {
                Directory.Delete(part, true);
                return Failed(brcc, cancelled ? LocalBackupHandler.BackupErrorType.BACKUPCORE_DID_NOT_START : LocalBackupHandler.BackupErrorType.NOT_ENOUGH_SPACE);
            }
            Directory.Move(part, Path.Combine(repo, folder));
            DateTime now = DateTime.Now;
            RepoTools.AppendToList(drive, id.ToString(), now, folder, (string)(points.Count == 0 ? args[2] : args[1]) ?? "");
            RepoTools.SaveLocation(drive, null);
            new SchedulerWriter().writeLast(now);
            Answer(brcc, LocalBackupHandler.FSB_BACKUP_DONE);
            return true;
        }

        [BrccCommand("FSB_CANCEL")]
        private static bool Cancel(BRCCHandlerBase brcc, List<object> args)
        {
            cancelled = true;
            return true;
        }

        /// <summary>Appends "date TAB number of discs" to Cd.lst of the repository at args[0] (a "System Recovery" folder).</summary>
        [BrccCommand("FSB_REGISTER_CD")]
        private static bool RegisterCd(BRCCHandlerBase brcc, List<object> args)
        {
            string repo = Path.Combine(StandInMedia.Local((string)args[0]), Helper.getComputerName());
            Directory.CreateDirectory(repo);
            File.AppendAllText(Path.Combine(repo, "Cd.lst"), DateTime.Now.ToString(RepoTools.DateFormat) + "\t" + args[1] + "\n");
            return true;
        }

        private static void Answer(BRCCHandlerBase brcc, uint code, params object[] values)
        {
            brcc.RaiseEvent(LocalBackupHandler.MESSAGE_ID, new BRCCEvent(code, values));
        }

        private static bool Failed(BRCCHandlerBase brcc, LocalBackupHandler.BackupErrorType error)
        {
            Answer(brcc, LocalBackupHandler.FSB_BACKUP_FAILED, error);
            return false;
        }

        /// <summary>The stand-in drives, with their repository folder.</summary>
        private static List<DrvInfo> Drives()
        {
            List<DrvInfo> drives = Machine.Drives();
            drives.ForEach(d => d.FullPathRepoLocation = RepoTools.RepoPath(d.DriveLetter));
            return drives;
        }

        /// <summary>Copies files below source to the same relative paths below target; false on an I/O error or a cancel.</summary>
        private static bool Copy(List<FileInfo> files, string source, string target, Action<string> fileDone, Action<int> progress)
        {
            long total = Math.Max(1, files.Sum(f => f.Length)), done = 0;
            try
            {
                foreach (FileInfo f in files)
                {
                    if (cancelled)
                    {
                        return false;
                    }
                    string relative = f.FullName.Substring(source.TrimEnd('/').Length + 1);
                    string dest = Path.Combine(target, relative);
                    Directory.CreateDirectory(Path.GetDirectoryName(dest));
                    f.CopyTo(dest, true);
                    done += f.Length;
                    if (fileDone != null)
                    {
                        fileDone(relative);
                    }
                    progress((int)(100 * done / total));
                }
                return true;
            }
            catch (IOException)
            {
                return false;
            }
        }
    }
}
