// Stand-in for STUICore.RMCSetInfoHandler: the recovery media records in the flag file on the recovery
// partition (lines "Rmc=<sets>;<yyyy-MM-dd HH:mm:ss>" and "AppDrive=<sets>;<date>").
using System;
using System.Globalization;
using SftBRCC;

namespace STUICore
{
    public class RMCSetInfoHandler
    {
        /// <summary>Name of the flag file, relative to the recovery partition.</summary>
        public const string RMC_MADE_FLAG_FILE = "RMCMade.flg";

        public static RMCSetInfo getRMCSetInfo(string flagFile)
        {
            return Read(flagFile, "Rmc");
        }

        public static RMCSetInfo getAppDriveInfo(string flagFile)
        {
            return Read(flagFile, "AppDrive");
        }

        public static int getNbRmcMade()
        {
            RMCSetInfo info = getRMCSetInfo(PathHelper.GetRecoveryPartitionLetterPath() + RMC_MADE_FLAG_FILE);
            return info == null ? 0 : info.SetNumber;
        }

        public static bool isCheckRMCAlreadyCreated(int allowedSets, BRCCHandlerBase brccHandler)
        {
            return getNbRmcMade() >= allowedSets;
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
            if (parts.Length > 1 && DateTime.TryParseExact(parts[1], "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out last))
                info.LastSet = last;
            return info;
        }
    }
}
