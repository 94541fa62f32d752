// Stand-in for STUICore.AdrArchivingInfos: the archive record as read by AdrArchiveCountManagement.
using System;
using System.Collections.Generic;

namespace STUICore
{
    public class AdrArchivingInfos
    {
        public AdrArchivingInfos()
        {
            DescItems = new List<DescItem>();
            FullDeletionDate = new List<DateTime>();
        }

        public List<DescItem> DescItems { get; private set; }

        /// <summary>Dates on which recovery points were deleted from the disk.</summary>
        public List<DateTime> FullDeletionDate { get; private set; }

        /// <summary>Applications, utilities and drivers archived more than once: no application drive carries them again.</summary>
        public List<DescItem> GetOverArchiveLimitItems()
        {
            return DescItems.FindAll(i => (i.Type == "APP" || i.Type == "UTIL" || i.Type == "DRV") && i.ArchivingEvents.Count > 1);
        }
    }
}
