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

        /// <summary>An archive is due when Days have passed since the last one.</summary>
        public bool ArchiveRequired
        {
            get { return Days > 0 && (DateTime.Now - LastArchive).TotalDays >= Days; }
        }
    }
}
