/*
 * Holds one log record as settable properties over private fields: the kind of job, a success
 * flag, date and time kept as text, item and folder counts, and two descriptions.
 */
using System;

namespace ValtaDor
{
    internal class LogInfo
    {
        /// <summary>
        /// Members are numbered from 1, so a new LogInfo whose Type is never set holds 0, which
        /// matches no named member.
        /// </summary>
        public enum BackupType
        {
            FileFolder = 1,
            System = 2,
            RMC = 3,
            Restore = 4,
            PstImageEx = 5,
            Brcc = 6,
            Indexer = 7,
            Scheduler = 8
        }

        private BackupType type;
        private bool status;
        /// <summary>
        /// Date and time stay null until set, as nothing here parses or fills them.
        /// </summary>
        private string date;
        private string time;
        /// <summary>
        /// Counts are unsigned 64-bit, so they start at 0 and cannot go negative.
        /// </summary>
        private ulong items;
        private ulong folders;
        private string desc;
        private string descErr;

        public BackupType Type
        {
            get { return type; }
            set { type = value; }
        }

        public bool Status
        {
            get { return status; }
            set { status = value; }
        }

        public string Date
        {
            get { return date; }
            set { date = value; }
        }

        public string Time
        {
            get { return time; }
            set { time = value; }
        }

        public ulong Items
        {
            get { return items; }
            set { items = value; }
        }

        public ulong Folders
        {
            get { return folders; }
            set { folders = value; }
        }

        public string Desc
        {
            get { return desc; }
            set { desc = value; }
        }

        public string DescErr
        {
            get { return descErr; }
            set { descErr = value; }
        }
    }
}
