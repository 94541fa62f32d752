// Stand-in for STUICore.MergeConditions: when the recovery points should be merged (DataSafe XML config).
using System;

namespace STUICore
{
    public class MergeConditions
    {
        public MergeConditions()
        {
        }

        public MergeConditions(string days, string size, string numberOfSB)
        {
            int v;
            Days = int.TryParse(days, out v) ? v : 0;
            Size = int.TryParse(size, out v) ? v : 0;
            NumberOfSB = int.TryParse(numberOfSB, out v) ? v : 0;
        }

        public int Days { get; set; }
        public int Size { get; set; }
        public int NumberOfSB { get; set; }
        public int CurrentSbSize { get; set; }
        public bool ShowMergeAlert { get; set; }
        public DateTime LastMerge { get; set; }

        /// <summary>
        /// A merge is due when the repository holds at least three recovery points (the newest stays
        /// apart) and a threshold set in the configuration (0 = not used) is reached: NumberOfSB points,
        /// Days since the last merge, or a system backup of Size (CurrentSbSize).
        /// </summary>
        public bool MergeRequired
        {
            get
            {
                int count = RepoTools.GetCountRepos();
                return count >= 3 && ((NumberOfSB > 0 && count >= NumberOfSB)
                    || (Days > 0 && (DateTime.Now - LastMerge).TotalDays >= Days)
                    || (Size > 0 && CurrentSbSize >= Size));
            }
        }
    }
}
