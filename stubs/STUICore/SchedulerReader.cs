// Stand-in for STUICore.SchedulerReader: reads the schedule from systemBackup.xml.
using System;
using System.Globalization;
using System.Xml.Linq;

namespace STUICore
{
    public class SchedulerReader
    {
        internal const string DateFormat = "yyyy-MM-dd HH:mm:ss";

        public BackupSchedulerInfo read()
        {
            XElement e = SystemBackupConfigManagement.Section(SystemBackupConfigManagement.Load(null), "Scheduler");
            BackupSchedulerInfo info = new BackupSchedulerInfo();
            info.Type = (int?)e.Attribute("Type") ?? info.Type;
            info.Day = (string)e.Attribute("Day") ?? info.Day;
            info.Hour = (string)e.Attribute("Hour") ?? info.Hour;
            info.Priority = (int?)e.Attribute("Priority") ?? info.Priority;
            info.Last = ReadDate(e, "Last");
            info.Next = ReadDate(e, "Next");
            return info;
        }

        internal static DateTime ReadDate(XElement e, string name)
        {
            DateTime d;
            return DateTime.TryParseExact((string)e.Attribute(name), DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out d) ? d : DateTime.MinValue;
        }
    }
}
