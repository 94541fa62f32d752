// Stand-in for DsProtectionIndex.ProtectionIndexType: one kind of protection scored by the protection index.
namespace DsProtectionIndex
{
    public class ProtectionIndexType
    {
        public static readonly ProtectionIndexType SystemBackup = new ProtectionIndexType("SystemBackup");
        public static readonly ProtectionIndexType FileBackup = new ProtectionIndexType("FileBackup");
        public static readonly ProtectionIndexType RecoveryMedia = new ProtectionIndexType("RecoveryMedia");

        private ProtectionIndexType(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        /// <summary>The type of that name (case ignored); null for an unknown name.</summary>
        public static ProtectionIndexType ParseString(string name)
        {
            foreach (ProtectionIndexType type in new ProtectionIndexType[] { SystemBackup, FileBackup, RecoveryMedia })
                if (string.Equals(type.Name, name, System.StringComparison.OrdinalIgnoreCase))
                    return type;
            return null;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
