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

        /// <summary>A merge is due when Days have passed since the last one.</summary>
        public bool MergeRequired
        {
            get { return Days > 0 && (DateTime.Now - LastMerge).TotalDays >= Days; }
        }
    }
}
