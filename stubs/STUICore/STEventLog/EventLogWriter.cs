// Stand-in for STUICore.STEventLog.EventLogWriter: the Windows event log is a file in program data (and stderr).
using System;
using System.Diagnostics;
using System.IO;

namespace STUICore.STEventLog
{
    public class EventLogWriter
    {
        public static void WriteEventLog(string message)
        {
            WriteEventLog(message, EventLogEntryType.Information);
        }

        public static void WriteEventLog(string message, EventLogEntryType type)
        {
            string line = DateTime.Now.ToString("s") + " " + type + " DataSafe: " + message;
            Console.Error.WriteLine(line);
            File.AppendAllText(Machine.ProgramData("EventLog.txt"), line + Environment.NewLine);
        }
    }
}
