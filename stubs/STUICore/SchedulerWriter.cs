// Stand-in for STUICore.SchedulerWriter: writes the schedule into systemBackup.xml and, as the
// Windows task scheduler would, works out the next run.
using System;
using System.Globalization;
using System.Xml.Linq;

namespace STUICore
{
    public class SchedulerWriter
    {
        /// <summary>"1" until the first system backup is made, then "0".</summary>
        public void updateOOBE(string value)
        {
            Set("OOBE", value);
        }

        internal void write(BackupSchedulerInfo info, bool planNext)
        {
            if (planNext)
            {
                info.Next = NextRun(info, DateTime.Now);
            }
            XDocument doc = SystemBackupConfigManagement.Load(null);
            XElement e = SystemBackupConfigManagement.Section(doc, "Scheduler");
            e.SetAttributeValue("Type", info.Type);
            e.SetAttributeValue("Day", info.Day);
            e.SetAttributeValue("Hour", info.Hour);
            e.SetAttributeValue("Priority", info.Priority);
            e.SetAttributeValue("Next", Format(info.Next));
            SystemBackupConfigManagement.Save(doc, null);
        }

        /// <summary>Records the date of the last system backup.</summary>
        internal void writeLast(DateTime last)
        {
            Set("Last", Format(last));
        }

        internal static DateTime NextRun(BackupSchedulerInfo info, DateTime now)
        {
            if (info.Type < 1 || info.Hour == null || info.Hour.Length < 4)
            {
                return DateTime.MinValue;
            }
            DateTime run = now.Date.AddHours(int.Parse(info.Hour.Substring(0, 2))).AddMinutes(int.Parse(info.Hour.Substring(2, 2)));
            int day = info.Day == null ? 0 : int.Parse(info.Day);
            if (info.Type == 3)
            {
                run = new DateTime(run.Year, run.Month, day, run.Hour, run.Minute, 0);
            }
            while (run <= now || (info.Type == 2 && ((int)run.DayOfWeek + 6) % 7 + 1 != day))
            {
                run = info.Type == 3 ? run.AddMonths(1) : run.AddDays(1);
            }
            return run;
        }

        private static string Format(DateTime d)
        {
            return d == DateTime.MinValue ? "" : d.ToString(SchedulerReader.DateFormat, CultureInfo.InvariantCulture);
        }

        private static void Set(string name, string value)
        {
            XDocument doc = SystemBackupConfigManagement.Load(null);
            SystemBackupConfigManagement.Section(doc, "Scheduler").SetAttributeValue(name, value);
            SystemBackupConfigManagement.Save(doc, null);
        }
    }
}
