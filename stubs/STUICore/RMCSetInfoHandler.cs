// Stand-in for STUICore.RMCSetInfoHandler: the recovery media records in the flag file on the recovery
// partition (lines "Rmc=<sets>;<yyyy-MM-dd HH:mm:ss>", "AppDrive=..", "OsMedia=..", and "RmcMade=<count>"
// for the media flags set).
using System;
using System.Collections.Generic;
using System.Globalization;
using SftBRCC;

namespace STUICore
{
    public class RMCSetInfoHandler
    {
        /// <summary>Name of the flag file, relative to the recovery partition.</summary>
        public const string RMC_MADE_FLAG_FILE = "RMCMade.flg";

        private const string DateFormat = "yyyy-MM-dd HH:mm:ss";

        /// <summary>The recovery media sets made; none yet gives set 0 at DateTime.MinValue.</summary>
        public static RMCSetInfo getRMCSetInfo(string flagFile)
        {
            return Read(flagFile, "Rmc") ?? new RMCSetInfo();
        }

        public static RMCSetInfo getAppDriveInfo(string flagFile)
        {
            return Read(flagFile, "AppDrive") ?? new RMCSetInfo();
        }

        public static void SaveRmcSetInfo(string flagFile, RMCSetInfo info)
        {
            Write(flagFile, "Rmc", info);
        }

        public static void SaveAppDriveInfo(string flagFile, RMCSetInfo info)
        {
            Write(flagFile, "AppDrive", info);
        }

        public static bool SaveOsMediaInfo(string flagFile, RMCSetInfo info)
        {
            Write(flagFile, "OsMedia", info);
            return true;
        }

        /// <summary>How many times recovery media flags were set (RmcHandler2.CreateRMCFlags).</summary>
        public static int getNbRmcMade()
        {
            int made;
            int.TryParse(KeyValueFile.Get(KeyValueFile.Read(FlagFile()), "RmcMade"), out made);
            return made;
        }

        public static void incrementRmcMade()
        {
            Dictionary<string, string> values = KeyValueFile.Read(FlagFile());
            values["RmcMade"] = (getNbRmcMade() + 1).ToString();
            KeyValueFile.Write(FlagFile(), values);
        }

        public static bool isCheckRMCAlreadyCreated(int allowedSets, BRCCHandlerBase brccHandler)
        {
            return getNbRmcMade() >= allowedSets;
        }

        private static string FlagFile()
        {
            return PathHelper.GetRecoveryPartitionLetterPath() + RMC_MADE_FLAG_FILE;
        }

        private static void Write(string flagFile, string key, RMCSetInfo info)
        {
            Dictionary<string, string> values = KeyValueFile.Read(flagFile);
            values[key] = info.SetNumber + ";" + info.LastSet.ToString(DateFormat, CultureInfo.InvariantCulture);
            KeyValueFile.Write(flagFile, values);
        }

        private static RMCSetInfo Read(string flagFile, string key)
        {
            string value = KeyValueFile.Get(KeyValueFile.Read(flagFile), key);
            if (value == null)
                return null;
            string[] parts = value.Split(';');
            RMCSetInfo info = new RMCSetInfo();
            int sets;
            DateTime last;
            if (int.TryParse(parts[0], out sets))
                info.SetNumber = sets;
            if (parts.Length > 1 && DateTime.TryParseExact(parts[1], DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out last))
                info.LastSet = last;
            return info;
        }
    }
}
