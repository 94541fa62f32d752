// Stand-in for the backup service's repository-management commands: merges recovery points of a
// repository into one, and deletes a recovery point (Images.lst line and folder, format: README).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using STUICore;

namespace SftBRCC.Service
{
    internal static class ManageCommands
    {
        /// <summary>
        /// Merges points FirstPoint..LastPoint of the repository into the newest of them, which then holds
        /// the newest copy of every file found in any of them: MERGE_PROGRESS(percent)..., MERGE_END(0 or 1).
        /// </summary>
        [BrccCommand("FSB_MERGE")]
        private static bool Merge(BRCCHandlerBase brcc, List<object> args)
        {
            MergeFileStructure mfs = (MergeFileStructure)args[0];
            string repo = StandInMedia.Local(mfs.RepoLocation), merged = null;
            int error = 1;
            try
            {
                List<string[]> points = ReadList(repo);
                if (mfs.FirstPoint >= 1 && mfs.FirstPoint < mfs.LastPoint && mfs.LastPoint <= points.Count)
                {
                    List<string[]> range = points.GetRange(mfs.FirstPoint - 1, mfs.LastPoint - mfs.FirstPoint + 1);
                    string[] newest = range[range.Count - 1];
                    merged = Path.Combine(repo, newest[2] + ".merge");
                    for (int i = range.Count - 1; i >= 0; i--)
                    {
                        string folder = Path.Combine(repo, range[i][2]);
                        foreach (string file in Directory.GetFiles(folder, "*", SearchOption.AllDirectories))
                        {
                            string target = Path.Combine(merged, file.Substring(folder.Length + 1));
                            if (!File.Exists(target))
                            {
                                Directory.CreateDirectory(Path.GetDirectoryName(target));
                                File.Copy(file, target);
                            }
                        }
                        brcc.RaiseEvent(MergeSystemBackup.MESSAGE_ID, new BRCCEvent(MergeSystemBackup.MERGE_PROGRESS, 100 * (range.Count - i) / range.Count));
                    }
                    if (!string.IsNullOrEmpty(mfs.Description) && newest.Length > 3)
                        newest[3] = mfs.Description;
                    points.RemoveRange(mfs.FirstPoint - 1, range.Count - 1);
                    WriteList(repo, points);
                    foreach (string[] p in range)
                        Directory.Delete(Path.Combine(repo, p[2]), true);
                    Directory.Move(merged, Path.Combine(repo, newest[2]));
                    error = 0;
                }
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                UILoger.Log("FSB_MERGE: " + e.Message);
                if (merged != null && Directory.Exists(merged))
                    Directory.Delete(merged, true);
            }
            brcc.RaiseEvent(MergeSystemBackup.MESSAGE_ID, new BRCCEvent(MergeSystemBackup.MERGE_END, error));
            return error == 0;
        }

        /// <summary>Deletes the recovery point whose folder is args[0] from its repository; false if it is not listed there.</summary>
        [BrccCommand("FSB_DELETE_RECOVERY_POINT")]
        private static bool DeleteRecoveryPoint(BRCCHandlerBase brcc, List<object> args)
        {
            string folder = StandInMedia.Local(args[0].ToString()), repo = Path.GetDirectoryName(folder);
            List<string[]> points = ReadList(repo);
            if (points.RemoveAll(p => p[2] == Path.GetFileName(folder)) == 0)
                return false;
            WriteList(repo, points);
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
            return true;
        }

        /// <summary>Lines of a repository's Images.lst: id, creation date, folder, description.</summary>
        private static List<string[]> ReadList(string repo)
        {
            return File.ReadAllLines(Path.Combine(repo, "Images.lst")).Where(l => l.Trim().Length > 0).Select(l => l.Split('\t')).ToList();
        }

        private static void WriteList(string repo, List<string[]> points)
        {
            File.WriteAllLines(Path.Combine(repo, "Images.lst"), points.Select(p => string.Join("\t", p)));
        }
    }
}
