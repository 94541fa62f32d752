// Stand-in for STUICore.BackupListHandler: the list of file backups made, Components\FileBackup\ffbackups.xml
// in the program's folder (<Backups><Backup date="..." folder="..."/>...</Backups>, oldest first).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml;

namespace STUICore
{
    public class BackupListHandler
    {
        /// <summary>The list's path as the pages name it.</summary>
        internal static string ListPath()
        {
            return Path.Combine(PathHelper.GetInstallationPath(), "Components", "FileBackup", "ffbackups.xml");
        }

        public static List<BackupInfo> GetBackupInfoList(string file)
        {
            List<BackupInfo> list = new List<BackupInfo>();
            if (File.Exists(file))
                foreach (XmlElement e in Load(file).DocumentElement.ChildNodes)
                    list.Add(new BackupInfo
                    {
                        CreationDate = DateTime.Parse(e.GetAttribute("date"), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind),
                        Folder = e.GetAttribute("folder")
                    });
            return list;
        }

        /// <summary>Date of the last file backup; null when none was made.</summary>
        public static DateTime? GetLastBackupDate()
        {
            List<BackupInfo> list = GetBackupInfoList(ListPath());
            return list.Count > 0 ? list[list.Count - 1].CreationDate : (DateTime?)null;
        }

        /// <summary>Removes the last backup of the list (a burn that did not end well).</summary>
        public static void DeleteLastBackupInfo(string file)
        {
            if (!File.Exists(file))
                return;
            XmlDocument doc = Load(file);
            if (doc.DocumentElement.LastChild != null)
                doc.DocumentElement.RemoveChild(doc.DocumentElement.LastChild);
            doc.Save(file);
        }

        /// <summary>Gives the last backup of the list a new date (when its burn ended).</summary>
        public static void UpdateLastBackupInfoDate(string file, DateTime date)
        {
            if (!File.Exists(file))
                return;
            XmlDocument doc = Load(file);
            XmlElement last = doc.DocumentElement.LastChild as XmlElement;
            if (last != null)
                last.SetAttribute("date", date.ToString("o"));
            doc.Save(file);
        }

        /// <summary>Adds a backup at the end of the list (the service, when a backup is made).</summary>
        internal static void AddBackupInfo(string file, BackupInfo info)
        {
            XmlDocument doc = new XmlDocument();
            if (File.Exists(file))
                doc = Load(file);
            else
            {
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                doc.AppendChild(doc.CreateElement("Backups"));
            }
            XmlElement e = doc.CreateElement("Backup");
            e.SetAttribute("date", info.CreationDate.ToString("o"));
            e.SetAttribute("folder", info.Folder);
            doc.DocumentElement.AppendChild(e);
            doc.Save(file);
        }

        private static XmlDocument Load(string file)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            return doc;
        }
    }
}
