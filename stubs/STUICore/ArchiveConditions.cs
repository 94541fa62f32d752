// Stand-in for STUICore.ArchiveConditions: when the recovery points should be archived (DataSafe XML config).
using System;

namespace STUICore
{
    public class ArchiveConditions
    {
        public ArchiveConditions(string days, string size, string numberOfSB)
        {
            int v;
            Days = int.TryParse(days, out v) ? v : 0;
            Size = int.TryParse(size, out v) ? v : 0;
            NumberOfSB = int.TryParse(numberOfSB, out v) ? v : 0;
        }

        public int Days { get; set; }
        public int Size { get; set; }
        public int NumberOfSB { get; set; }
        public DateTime LastArchive { get; set; }

        /// <summary>
        /// An archiving is due when the repository holds a recovery point and a threshold set in the
        /// configuration (0 = not used) is reached: NumberOfSB points, Days since the last archiving,
        /// or a repository of Size MB.
        /// </summary>
        public bool ArchiveRequired
        {
            get
            {
                int count = RepoTools.GetCountRepos();
                return count >= 1 && ((NumberOfSB > 0 && count >= NumberOfSB)
                    || (Days > 0 && (DateTime.Now - LastArchive).TotalDays >= Days)
                    || (Size > 0 && RepoTools.ToMB(RepoTools.SizeOf(RepoTools.CurrentDrive())) >= Size));
            }
        }
    }
}
