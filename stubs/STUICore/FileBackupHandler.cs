// Stand-in for STUICore.FileBackupHandler: the file backup's requests to the backup service, done here on
// the stand-in machine's files: category counts over the drives, the password's hash, the current
// profile (Root/ProgramData/CurrentFfbProfile.txt) and its backup. Answers come on a worker thread and
// reach the caller on the thread that made the handler (the UI thread), as the service's would.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Threading;
using System.Xml;
using SftBRCC;

namespace STUICore
{
    public class FileBackupHandler
    {
        public delegate void BackupGetCountFunction(FileBackupCategory category, long nbFiles, long diskSpace);
        public delegate void BackupGetCountDone();
        public delegate void GetPasswordEncryptedFunction(string encryptedPassword);
        public delegate void BackupSetCurrentProfileFunction(bool isOk);
        public delegate void BackupDoneFunction(int nbFilesBackedUp);

        /// <summary>The burn list of a backup made for disc, in the program's folder.</summary>
        internal const string BurnListName = "FFBackupForBurning.xml";

        private readonly SynchronizationContext context;

        public FileBackupHandler(BRCCHandlerBase brccHandler)
        {
            context = SynchronizationContext.Current;
        }

        public BackupGetCountFunction BackupGetCountFunc { get; set; }
        public BackupGetCountDone BackupGetCountDoneFunc { get; set; }
        public GetPasswordEncryptedFunction GetPasswordEncryptedFunc { get; set; }
        public BackupSetCurrentProfileFunction BackupSetCurrentProfileFunc { get; set; }

        /// <summary>Called when Backup() ends, with the number of files backed up (-1 when it failed).</summary>
        public BackupDoneFunction BackupDoneFunc { get; set; }

        /// <summary>Counts the files and bytes of each category on the drives: BackupGetCountFunc per category, then BackupGetCountDoneFunc.</summary>
        public void getCategoriesCount()
        {
            new Thread(() =>
            {
                List<string> files = DriveFiles(BackupsMade());
                foreach (FileBackupCategory category in FileBackupCategory.all)
                {
                    long nbFiles = 0, size = 0;
                    foreach (string file in files)
                        if (Array.IndexOf(category.Extensions, Path.GetExtension(file).ToLowerInvariant()) >= 0)
                        {
                            nbFiles++;
                            size += new FileInfo(file).Length;
                        }
                    Post(() => { if (BackupGetCountFunc != null) BackupGetCountFunc(category, nbFiles, size); });
                }
                Post(() => { if (BackupGetCountDoneFunc != null) BackupGetCountDoneFunc(); });
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// The password's one-way hash (PBKDF2, random salt): the 16-byte salt and the 32-byte key in hex,
        /// letters and digits as the password boxes take (FFB002 shows its first 5 characters).
        /// </summary>
        public void GetEncryptedPassword(string password)
        {
            byte[] salt = new byte[16];
            using (RandomNumberGenerator random = RandomNumberGenerator.Create())
                random.GetBytes(salt);
            byte[] hash = new byte[48];
            using (Rfc2898DeriveBytes pbkdf2 = new Rfc2898DeriveBytes(password, salt, 10000))
                Array.Copy(pbkdf2.GetBytes(32), 0, hash, 16, 32);
            Array.Copy(salt, hash, 16);
            if (GetPasswordEncryptedFunc != null)
                GetPasswordEncryptedFunc(BitConverter.ToString(hash).Replace("-", ""));
        }

        /// <summary>Makes a saved profile the one the next file backup runs; answers whether the profile exists.</summary>
        public void setCurrentProfile(string profilePath)
        {
            bool isOk = File.Exists(profilePath);
            if (isOk)
                File.WriteAllText(Machine.ProgramData("CurrentFfbProfile.txt"), profilePath);
            if (BackupSetCurrentProfileFunc != null)
                BackupSetCurrentProfileFunc(isOk);
        }

        /// <summary>
        /// Backs up the current profile: copies its files (its categories on the drives and its chosen
        /// files and folders) into &lt;destination&gt;/&lt;name&gt;_&lt;date&gt;/, keeping their paths, and
        /// records the backup in ffbackups.xml and in the profile. A backup for disc is written to
        /// ArchiveInformations.FOLDER_PATH_4_BURN and named in the burn list FFBackupForBurning.xml.
        /// </summary>
        public void Backup()
        {
            new Thread(() =>
            {
                int nbFiles;
                try
                {
                    nbFiles = RunCurrentProfile();
                }
                catch (Exception e)
                {
                    UILoger.Log("File backup failed: " + e);
                    nbFiles = -1;
                }
                Post(() => { if (BackupDoneFunc != null) BackupDoneFunc(nbFiles); });
            }) { IsBackground = true }.Start();
        }

        /// <summary>Removes a backup made for disc once its burn has ended: the written files and the burn list.</summary>
        public void DeleteBackupFiles()
        {
            if (Directory.Exists(ArchiveInformations.FOLDER_PATH_4_BURN))
                Directory.Delete(ArchiveInformations.FOLDER_PATH_4_BURN, true);
            File.Delete(Path.Combine(PathHelper.GetInstallationPath(), BurnListName));
        }

        /// <summary>The drives of the machine (their letters), which a file backup reads.</summary>
        public List<string> GetLocalDrives()
        {
            List<string> letters = new List<string>();
            foreach (DrvInfo drive in Machine.Drives())
                letters.Add(drive.DriveLetter);
            return letters;
        }

        private static int RunCurrentProfile()
        {
            FileBackupProfile profile = FileBackupProfileManagement.Load(File.ReadAllText(Machine.ProgramData("CurrentFfbProfile.txt")));
            ArchiveInformations archive = profile.ArchiveInformations;
            string destination = Path.GetFullPath(archive.DestinationFolder).TrimEnd('/');
            DateTime now = DateTime.Now;
            string folder = Path.Combine(destination, archive.Name + now.ToString("_yyyyMMdd_HHmmss"));

            // Neither the destination nor the backups made are backed up again.
            List<string> skip = BackupsMade();
            skip.Add(destination);
            List<FileBackupCategory> categories = profile.BackupFileInformations.Categories();
            List<string> files = new List<string>();
            foreach (string file in DriveFiles(skip))
                foreach (FileBackupCategory category in categories)
                    if (Array.IndexOf(category.Extensions, Path.GetExtension(file).ToLowerInvariant()) >= 0)
                        files.Add(file);
            foreach (string chosen in profile.BackupFileInformations.Files4Backup ?? new List<string>())
                if (Directory.Exists(chosen))
                    Walk(Path.GetFullPath(chosen), skip, files);
                else if (File.Exists(chosen))
                    files.Add(Path.GetFullPath(chosen));

            string drives = Machine.Folder("Drives") + "/";
            HashSet<string> done = new HashSet<string>();
            foreach (string file in files)
            {
                if (!done.Add(file))
                    continue;
                string target = Path.Combine(folder, file.StartsWith(drives) ? file.Substring(drives.Length) : file.TrimStart('/'));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target);
            }
            Directory.CreateDirectory(folder);

            BackupListHandler.AddBackupInfo(BackupListHandler.ListPath(), new BackupInfo { CreationDate = now, Folder = folder });
            if (archive.Is4Burn)
            {
                XmlDocument burnList = new XmlDocument();
                burnList.AppendChild(burnList.CreateElement("Factory"))
                    .AppendChild(burnList.CreateElement("FILE"))
                    .AppendChild(burnList.CreateElement("FullPath")).InnerText = folder;
                burnList.Save(Path.Combine(PathHelper.GetInstallationPath(), BurnListName));
            }
            profile.LastBackup = now;
            FileBackupProfileManagement.saveProfile(profile);
            return done.Count;
        }

        /// <summary>The folders of the file backups made.</summary>
        private static List<string> BackupsMade()
        {
            List<string> folders = new List<string>();
            foreach (BackupInfo made in BackupListHandler.GetBackupInfoList(BackupListHandler.ListPath()))
                folders.Add(made.Folder);
            return folders;
        }

        /// <summary>The files of all drives, but those of the "System Recovery" folders and of the skipped folders.</summary>
        private static List<string> DriveFiles(List<string> skip)
        {
            List<string> files = new List<string>();
            foreach (DrvInfo drive in Machine.Drives())
                Walk(drive.DriveLetter.TrimEnd('/'), skip, files);
            return files;
        }

        private static void Walk(string dir, List<string> skip, List<string> files)
        {
            files.AddRange(Directory.GetFiles(dir));
            foreach (string sub in Directory.GetDirectories(dir))
                if (Path.GetFileName(sub) != "System Recovery" && !skip.Contains(sub))
                    Walk(sub, skip, files);
        }

        private void Post(Action action)
        {
            if (context == null)
                action();
            else
                context.Post(state => action(), null);
        }
    }
}
