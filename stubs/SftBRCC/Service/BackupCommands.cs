// Stand-in for the backup service's system-backup commands: lists the backup locations, records
// the repository drive, moves the repository, and makes a recovery point by copying the stand-in
// system drive (less the exclusions) into the repository (format: README).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using STUICore;

namespace SftBRCC
{
    internal static class BackupCommands
    {
        /// <summary>Answers a command with an event: its kind, then its values.</summary>
        internal delegate void Answer(string kind, params object[] values);

        private static volatile bool cancelled;

        /// <summary>LOCATIONS: location missing, the drives (repository drive first), no repository yet, repository MB.</summary>
        internal static void AvailableLocations(Answer answer)
        {
            string recorded = RepoTools.Location()[0];
            List<DrvInfo> drives = Drives();
            string current = RepoTools.CurrentDrive();
            answer("LOCATIONS", recorded != null && !drives.Any(d => d.DriveLetter == recorded),
                drives.OrderBy(d => d.DriveLetter == current ? 0 : 1).ToList(), RepoTools.GetCountRepos() == 0, RepoTools.ToMB(RepoTools.SizeOf(current)));
        }

        /// <summary>
        /// LOCATION: location missing, the repository drive. With applyMove, a move recorded by
        /// SetMoveInfo is done first: MOVABLE (whether files move), then the move's own events.
        /// </summary>
        internal static void Location(bool applyMove, Answer answer)
        {
            string[] loc = RepoTools.Location();
            if (applyMove && loc[1] != null)
            {
                string from = RepoTools.CurrentDrive();
                bool movable = from != loc[1] && RepoTools.ReadList(from).Count > 0;
                answer("MOVABLE", movable);
                if (movable && !Move(answer))
                {
                    return;
                }
                RepoTools.SaveLocation(loc[1], null);
            }
            else if (applyMove)
            {
                answer("MOVABLE", false);
            }
            string drive = RepoTools.CurrentDrive();
            DrvInfo info = Drives().FirstOrDefault(d => d.DriveLetter == drive);
            answer("LOCATION", info == null, info ?? new DrvInfo(drive, null, null, null, null) { FullPathRepoLocation = RepoTools.RepoPath(drive) });
        }

        /// <summary>Records the drive the repository goes to; files move at the next backup or MoveFsb.</summary>
        internal static void SetMoveInfo(string current, string selected)
        {
            RepoTools.SaveLocation(RepoTools.Location()[0] ?? current, selected);
        }

        /// <summary>Moves the repository's files to the drive recorded by SetMoveInfo: MOVE_PROGRESS(percent)..., MOVE_END or MOVE_ERROR.</summary>
        internal static bool Move(Answer answer)
        {
            string from = RepoTools.CurrentDrive(), to = RepoTools.Location()[1];
            string source = RepoTools.Native(RepoTools.RepoPath(from)), target = RepoTools.Native(RepoTools.RepoPath(to ?? from));
            LocalBackupHandler.MoveRepoChainErrorType? error = null;
            List<FileInfo> files = Directory.Exists(source) ? new DirectoryInfo(source).GetFiles("*", SearchOption.AllDirectories).ToList() : null;
            if (to == null || to == from)
            {
                error = LocalBackupHandler.MoveRepoChainErrorType.MoveRepoChainErrorSourceTheSameAsDestination;
            }
            else if (files == null)
            {
                error = LocalBackupHandler.MoveRepoChainErrorType.MoveRepoChainErrorFilesMissingOnSource;
            }
            else if (!Directory.Exists(RepoTools.Native(to)))
            {
                error = LocalBackupHandler.MoveRepoChainErrorType.DISK_DISAPPEARED;
            }
            else if (files.Sum(f => f.Length) > Machine.FreeSpace(RepoTools.Native(to)))
            {
                error = LocalBackupHandler.MoveRepoChainErrorType.MoveRepoChainErrorNoSpaceOnDestination;
            }
            else if (!Copy(files, source, target, null, p => answer("MOVE_PROGRESS", p)))
            {
                error = LocalBackupHandler.MoveRepoChainErrorType.MoveRepoChainErrorFilesMissingOnSource;
            }
            if (error != null)
            {
                answer("MOVE_ERROR", error.Value);
                return false;
            }
            Directory.Delete(source, true);
            RepoTools.SaveLocation(to, null);
            answer("MOVE_END");
            return true;
        }

        /// <summary>
        /// Copies the system drive, less the exclusions, into a new recovery point of the repository:
        /// SIZE(bytes), FILE(path) and PROGRESS(percent) for each file, then DONE, or FAILED(error)
        /// leaving nothing behind.
        /// </summary>
        internal static void CreateRecoveryPoint(ExclusionRules exclusions, string description, string oobeDescription, Answer answer)
        {
            cancelled = false;
            string drive = RepoTools.CurrentDrive(), system = RepoTools.Native(RepoTools.SystemDrive);
            if (!Directory.Exists(RepoTools.Native(drive)))
            {
                answer("FAILED", LocalBackupHandler.BackupErrorType.DISK_DISAPPEARED);
                return;
            }
            List<FileInfo> files = new DirectoryInfo(system).GetFiles("*", SearchOption.AllDirectories)
                .Where(f => !exclusions.Excludes(f.FullName, f.Length)).ToList();
            long size = files.Sum(f => f.Length);
            answer("SIZE", size);
            if (size > Machine.FreeSpace(RepoTools.Native(drive)))
            {
                answer("FAILED", LocalBackupHandler.BackupErrorType.NOT_ENOUGH_SPACE);
                return;
            }
            List<string[]> points = RepoTools.ReadList(drive);
            int id = points.Count == 0 ? 1 : points.Max(p => int.Parse(p[0])) + 1;
            string folder = "RP" + id.ToString("D4"), repo = RepoTools.Native(RepoTools.RepoPath(drive));
            Directory.CreateDirectory(Path.Combine(repo, folder + ".part"));
            if (!Copy(files, system, Path.Combine(repo, folder + ".part"), f => answer("FILE", f), p => answer("PROGRESS", p)))
            {
                Directory.Delete(Path.Combine(repo, folder + ".part"), true);
                answer("FAILED", cancelled ? LocalBackupHandler.BackupErrorType.BACKUPCORE_DID_NOT_START : LocalBackupHandler.BackupErrorType.NOT_ENOUGH_SPACE);
                return;
            }
            Directory.Move(Path.Combine(repo, folder + ".part"), Path.Combine(repo, folder));
            DateTime now = DateTime.Now;
            RepoTools.AppendToList(drive, id.ToString(), now, folder, points.Count == 0 ? oobeDescription : description);
            RepoTools.SaveLocation(drive, null);
            new SchedulerWriter().writeLast(now);
            answer("DONE");
        }

        internal static void Cancel()
        {
            cancelled = true;
        }

        /// <summary>Records in the repository at location (a "System Recovery" folder) that it was archived on nbMedia discs.</summary>
        internal static void RegisterCd(string location, int nbMedia)
        {
            string repo = Path.Combine(RepoTools.Native(location), Environment.MachineName);
            Directory.CreateDirectory(repo);
            File.AppendAllText(Path.Combine(repo, "Cd.lst"), DateTime.Now.ToString(RepoTools.DateFormat) + "\t" + nbMedia + "\n");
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
