// Stand-in for the backup service's recovery-media reminder (REMIND): Later and Never are recorded, each
// on its own line "<date yyyy-MM-ddTHH:mm:ss><TAB>Later|Never", in Root/ProgramData/MediaReminder.txt.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using STUICore;

namespace SftBRCC.Service
{
    internal static class ReminderCommands
    {
        [BrccCommand("SCH_REMINDLATER")]
        private static bool RemindLater(BRCCHandlerBase brcc, List<object> args)
        {
            return Record("Later");
        }

        [BrccCommand("SCH_REMINDNEVER")]
        private static bool RemindNever(BRCCHandlerBase brcc, List<object> args)
        {
            return Record("Never");
        }

        private static bool Record(string choice)
        {
            File.AppendAllText(Machine.ProgramData("MediaReminder.txt"), DateTime.Now.ToString("s", CultureInfo.InvariantCulture) + "\t" + choice + "\n");
            return true;
        }
    }
}
