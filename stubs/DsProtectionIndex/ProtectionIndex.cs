// Stand-in for DsProtectionIndex.ProtectionIndex: the protection index, one item per kind of protection.
using System.Collections.Generic;
using DsProtectionIndex.ProtectionIndexItems;

namespace DsProtectionIndex
{
    public class ProtectionIndex
    {
        private static readonly List<ProtectionIndexItem> items = new List<ProtectionIndexItem>
        {
            new ProtectionIndexItem(ProtectionIndexType.SystemBackup),
            new ProtectionIndexItem(ProtectionIndexType.FileBackup),
            new ProtectionIndexItem(ProtectionIndexType.RecoveryMedia)
        };

        public static List<ProtectionIndexItem> ProtectionIndexItems
        {
            get { return items; }
        }
    }
}
