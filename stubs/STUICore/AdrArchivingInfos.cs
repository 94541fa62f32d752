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

        /// <summary>Items archived more than once.</summary>
        public List<DescItem> GetOverArchiveLimitItems()
        {
            return DescItems.FindAll(i => i.ArchivingEvents.Count > 1);
        }
    }
}
