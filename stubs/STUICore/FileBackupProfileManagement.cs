// Stand-in for STUICore.FileBackupProfileManagement: the file backup profiles, one XML file per profile
// in the user's AppData\local\Garrolia\Profiles (XML; the password only as its hash).
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace STUICore
{
    public class FileBackupProfileManagement
    {
        private static readonly XmlSerializer serializer = new XmlSerializer(typeof(FileBackupProfile));

        public static List<FileBackupProfile> LoadProfiles()
        {
            List<FileBackupProfile> profiles = new List<FileBackupProfile>();
            if (Directory.Exists(ProfilesFolder()))
                foreach (string file in Directory.GetFiles(ProfilesFolder(), "*.xml"))
                    profiles.Add(Load(file));
            return profiles;
        }

        /// <summary>
        /// A saved profile. Its password is only its hash: the hash becomes OldPassword and its first 5
        /// characters stand in the password box, so an unchanged box keeps the hash (see FFB002).
        /// </summary>
        internal static FileBackupProfile Load(string file)
        {
            FileBackupProfile profile;
            using (FileStream stream = File.OpenRead(file))
                profile = (FileBackupProfile)serializer.Deserialize(stream);
            string hash = profile.ArchiveInformations.HashedPassword;
            profile.ArchiveInformations.OldPassword = hash;
            profile.ArchiveInformations.Password = string.IsNullOrEmpty(hash) ? hash : hash.Substring(0, 5);
            return profile;
        }

        public static bool isProfilesExist()
        {
            return LoadProfiles().Count > 0;
        }

        public static string getProfileFullPath(FileBackupProfile profile)
        {
            return Path.Combine(ProfilesFolder(), profile.Name + ".xml");
        }

        public static void saveProfile(FileBackupProfile profile)
        {
            Directory.CreateDirectory(ProfilesFolder());
            using (FileStream stream = File.Create(getProfileFullPath(profile)))
                serializer.Serialize(stream, profile);
        }

        public static void deleteProfile(FileBackupProfile profile)
        {
            File.Delete(getProfileFullPath(profile));
        }

        private static string ProfilesFolder()
        {
            return Path.Combine(PathHelper.GetUserPath(), "AppData", "local", "Garrolia", "Profiles");
        }
    }
}
