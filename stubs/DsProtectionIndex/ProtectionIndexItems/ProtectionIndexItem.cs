// Stand-in for DsProtectionIndex.ProtectionIndexItems.ProtectionIndexItem: the points a protection is worth.
namespace DsProtectionIndex.ProtectionIndexItems
{
    public class ProtectionIndexItem
    {
        public ProtectionIndexItem(ProtectionIndexType type)
        {
            Type = type;
        }

        public ProtectionIndexType Type { get; private set; }
        public int AvailablePoint { get; set; }
    }
}
