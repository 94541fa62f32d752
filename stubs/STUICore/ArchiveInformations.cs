// Stand-in for STUICore.ArchiveInformations: where a file backup profile writes its backup, under which
// name, and its password (kept only as its hash in the saved profile).
using System.Xml.Serialization;

namespace STUICore
{
    public class ArchiveInformations
    {
        /// <summary>Where a backup made for burning is written before it goes on disc.</summary>
        public static string FOLDER_PATH_4_BURN
        {
            get { return Machine.ProgramData("FileBackup4Burn"); }
        }

        public string Name { get; set; }
        public string DestinationFolder { get; set; }
        public bool Is4Burn { get; set; }

        /// <summary>The password's hash (FileBackupHandler.GetEncryptedPassword); empty without password.</summary>
        public string HashedPassword { get; set; }

        /// <summary>The password as typed; not saved. A loaded profile shows the first 5 characters of its hash.</summary>
        [XmlIgnore]
        public string Password { get; set; }

        /// <summary>The saved hash of a loaded profile; not saved again.</summary>
        [XmlIgnore]
        public string OldPassword { get; set; }
    }
}
