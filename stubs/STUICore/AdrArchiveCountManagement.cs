// Stand-in for STUICore.AdrArchiveCountManagement: the archive record, read from the activity log (each
// entry is an event of the item it is about: its component and message), and the count of
// application/driver archivings (Root/ProgramData/AdrArchiving.txt, one date a line); the archives
// waiting to be burned are folders of Root/RP/AdrArchives/.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace STUICore
{
    public class AdrArchiveCountManagement
    {
        /// <summary>The logged items, the most recent first, each with its events oldest first.</summary>
        public static AdrArchivingInfos GetAdrArchivingInfos()
        {
            AdrArchivingInfos infos = new AdrArchivingInfos();
            foreach (LogInfo log in ActivityLogHandler.getLogs())
            {
                string type = log.ComponentId.ToString();
                string desc = string.IsNullOrEmpty(log.Message) ? type : log.Message;
                DescItem item = infos.DescItems.Find(i => i.Type == type && i.Desc == desc);
                if (item == null)
                {
                    item = new DescItem { Type = type, TypeForDisplay = type, Desc = desc };
                }
                infos.DescItems.Remove(item);
                infos.DescItems.Insert(0, item);
                item.ArchivingEvents.Add(new ArchivingEvent(log));
                item.Version = log.DateTime.ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture);
                if ((log.ComponentId == LogInfo.Component.DELETE || log.ComponentId == LogInfo.Component.CFG_DELETE) && log.Type == LogInfo.LogType.INFO)
                    infos.FullDeletionDate.Add(log.DateTime);
            }
            return infos;
        }

        /// <summary>The application-drive archives waiting to be burned: the folders of Root/RP/AdrArchives/.</summary>
        public static List<AdrArchivingInfos> GetAdrArchivingInfos2Burn()
        {
            List<AdrArchivingInfos> archives = new List<AdrArchivingInfos>();
            foreach (string folder in StandInMedia.SortedFolders(Machine.Folder("RP", "AdrArchives")))
                archives.Add(new AdrArchivingInfos());
            return archives;
        }

        public static void IncrementAdrArchivingCount(DateTime date)
        {
            File.AppendAllText(CountFile, date.ToString("s", CultureInfo.InvariantCulture) + "\n");
        }

        private static string CountFile
        {
            get { return Machine.ProgramData("AdrArchiving.txt"); }
        }
    }
}
