// Stand-in for STUICore.DashBoardInfoHandler: last-operation dates, kept in Root/ProgramData/DashBoard.txt
// (lines Fsb=, FsbType=, RMC=, TypeAppDrivUsb=; dates "yyyy-MM-dd HH:mm:ss").
using System;
using System.Collections.Generic;
using System.Globalization;

namespace STUICore
{
    public class DashBoardInfoHandler
    {
        private const string DateFormat = "yyyy-MM-dd HH:mm:ss";

        public static DashBoardInfo GetDashBoardInfo()
        {
            Dictionary<string, string> values = KeyValueFile.Read(File());
            DashBoardInfo info = new DashBoardInfo();
            DateTime fsb;
            if (DateTime.TryParseExact(KeyValueFile.Get(values, "Fsb"), DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out fsb))
                info.Fsb = fsb;
            string type = KeyValueFile.Get(values, "FsbType");
            if (type != null)
                info.FsbType = (FsbType)Enum.Parse(typeof(FsbType), type);
            return info;
        }

        public static void SaveDashBoardInfo(DashBoardInfo info)
        {
            Dictionary<string, string> values = KeyValueFile.Read(File());
            values["Fsb"] = info.Fsb.ToString(DateFormat, CultureInfo.InvariantCulture);
            values["FsbType"] = info.FsbType.ToString();
            KeyValueFile.Write(File(), values);
        }

        public static void SaveDashBoardInfo(DashBoardType type, DateTime date)
        {
            Dictionary<string, string> values = KeyValueFile.Read(File());
            values[type.ToString()] = date.ToString(DateFormat, CultureInfo.InvariantCulture);
            KeyValueFile.Write(File(), values);
        }

        private static string File()
        {
            return Machine.ProgramData("DashBoard.txt");
        }
    }
}
