// Stand-in for STUICore.RecoveryHelper: checks the factory image Preload\Base.wim against its CRC32 in
// Preload\ALL.CRC (lines "<crc32 hex> <file name>").
using System;
using System.IO;

namespace STUICore
{
    public class RecoveryHelper
    {
        /// <summary>True when Base.wim and ALL.CRC are there and the CRC of Base.wim matches.</summary>
        public static bool checkBaseWim()
        {
            string preload = PathHelper.GetRecoveryPartitionLetterPath() + "Preload";
            string wim = Path.Combine(preload, "Base.wim");
            string crcFile = Path.Combine(preload, "ALL.CRC");
            if (!File.Exists(wim) || !File.Exists(crcFile))
                return false;
            foreach (string line in File.ReadAllLines(crcFile))
            {
                string[] parts = line.Split(new char[] { ' ', '\t' }, 2, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length == 2 && string.Equals(parts[1].Trim(), "Base.wim", StringComparison.OrdinalIgnoreCase))
                    return string.Equals(parts[0], Crc32(wim), StringComparison.OrdinalIgnoreCase);
            }
            return false;
        }

        /// <summary>True when the partition holds a base image that fails its check (a missing one is not "broken").</summary>
        public static bool isBaseWimBroken()
        {
            return File.Exists(PathHelper.GetRecoveryPartitionLetterPath() + "Preload/Base.wim") && !checkBaseWim();
        }

        /// <summary>CRC-32 (IEEE) of a file as 8 hex digits.</summary>
        public static string Crc32(string file)
        {
            uint crc = 0xFFFFFFFF;
            foreach (byte b in File.ReadAllBytes(file))
            {
                crc ^= b;
                for (int k = 0; k < 8; k++)
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
            }
            return (~crc).ToString("X8");
        }
    }
}
