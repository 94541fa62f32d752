// Stand-in for STUICore.DescItem: one item of the archive record (what it is, its type, its archiving events).
using System;
using System.Collections.Generic;

namespace STUICore
{
    public class DescItem
    {
        public DescItem()
        {
            ArchivingEvents = new List<ArchivingEvent>();
        }

        public string Desc { get; set; }
        public string Type { get; set; }
        public string TypeForDisplay { get; set; }
        public string Version { get; set; }
        public string Path { get; set; }
        public string IconLocation { get; set; }
        public List<ArchivingEvent> ArchivingEvents { get; private set; }
    }

    /// <summary>One archiving (or other logged job) of an item: its date and its activity-log entry.</summary>
    public class ArchivingEvent
    {
        public ArchivingEvent(LogInfo log)
        {
            Log = log;
        }

        public LogInfo Log { get; private set; }

        public DateTime Date
        {
            get { return Log.DateTime; }
        }
    }
}
