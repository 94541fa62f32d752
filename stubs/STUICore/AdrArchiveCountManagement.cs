// Stand-in for STUICore.AdrArchiveCountManagement: the archive record, read from the activity log (each
// entry is an event of the item it is about: its component and message) and from the application-drive
// archivings (Root/ProgramData/AdrArchiving.txt, one a line: date, then the items it carried, tab-separated,
// each as its path in the item store Root/RP/Apdr); the items still to archive are those of the store not over
// the archive limit.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace STUICore
{
    public class AdrArchiveCountManagement
    {
        /// <summary>The logged and archived items, the most recent first, each with its events oldest first.</summary>
        public static AdrArchivingInfos GetAdrArchivingInfos()
        {
            AdrArchivingInfos infos = new AdrArchivingInfos();
            List<LogInfo> logs = ActivityLogHandler.getLogs();
            if (File.Exists(CountFile))
                foreach (string line in File.ReadAllLines(CountFile))
                {
                    string[] f = line.Split('\t');
                    DateTime date = DateTime.Parse(f[0], CultureInfo.InvariantCulture);
                    for (int i = 1; i < f.Length; i++)
                        logs.Add(new LogInfo { ComponentId = LogInfo.Component.MANUAL_BURN, Type = LogInfo.LogType.INFO, DateTime = date, Message = f[i] });
                }
            foreach (LogInfo log in logs.OrderBy(l => l.DateTime))
            {
                string type = log.ComponentId.ToString();
                string desc = string.IsNullOrEmpty(log.Message) ? type : log.Message;
                if (log.ComponentId == LogInfo.Component.MANUAL_BURN && Kinds.ContainsKey(desc.Split('/')[0]))
                {
                    type = Kinds[desc.Split('/')[0]];
                    desc = Path.GetFileName(desc);
                }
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

        /// <summary>The application-drive archive waiting to be burned: the items of the store not over the archive limit (none: no archive).</summary>
        public static List<AdrArchivingInfos> GetAdrArchivingInfos2Burn()
        {
            List<AdrArchivingInfos> archives = new List<AdrArchivingInfos>();
            if (AppDriveItems().Count > 0)
                archives.Add(new AdrArchivingInfos());
            return archives;
        }

        /// <summary>Records an application drive made now, with the items it carried.</summary>
        public static void IncrementAdrArchivingCount(DateTime date)
        {
            File.AppendAllText(CountFile, date.ToString("s", CultureInfo.InvariantCulture) + "\t" + string.Join("\t", AppDriveItems()) + "\n");
        }

        /// <summary>The items an application drive carries: those of the store not over the archive limit, as paths in the store.</summary>
        internal static List<string> AppDriveItems()
        {
            List<DescItem> over = GetAdrArchivingInfos().GetOverArchiveLimitItems();
            List<string> items = new List<string>();
            foreach (string kind in Kinds.Keys)
                foreach (string folder in AppDrvHandler.Items(kind))
                    if (!over.Exists(i => i.Type == Kinds[kind] && i.Desc == Path.GetFileName(folder)))
                        items.Add(folder.Substring(AppDrvHandler.Store.Length + 1));
            return items;
        }

        /// <summary>The files of the application drive, each with its path on the medium (its path in the store).</summary>
        internal static List<KeyValuePair<string, string>> AppDriveFiles()
        {
            List<KeyValuePair<string, string>> files = new List<KeyValuePair<string, string>>();
            foreach (string item in AppDriveItems())
                files.AddRange(StandInMedia.FolderFiles(Path.Combine(AppDrvHandler.Store, item), item));
            return files;
        }

        /// <summary>The store's kinds and their type in the archive record.</summary>
        private static readonly Dictionary<string, string> Kinds = new Dictionary<string, string> { { "Applications", "APP" }, { "Utilities", "UTIL" }, { "Drivers", "DRV" } };

        private static string CountFile
        {
            get { return Machine.ProgramData("AdrArchiving.txt"); }
        }
    }
}
