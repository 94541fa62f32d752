// Stand-in for STUICore.PathHelper: where the program, the recovery partition and the user live.
using System;
using System.IO;

namespace STUICore
{
    public class PathHelper
    {
        private static string userPath;

        /// <summary>The program's folder, absolute, with a trailing '/'.</summary>
        public static string GetInstallationPath()
        {
            return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/";
        }

        /// <summary>The recovery partition Root/RP of the stand-in machine, absolute, with a trailing '/'.</summary>
        public static string GetRecoveryPartitionLetterPath()
        {
            return Machine.Folder("RP") + "/";
        }

        /// <summary>
        /// User path of the running instance. It is also written to program data, so that a second
        /// start can compare its user path with the one of the instance already running.
        /// </summary>
        public static string UserPath
        {
            get { return GetUserPath(); }
            set
            {
                userPath = value;
                File.WriteAllText(Machine.ProgramData("UserPath.txt"), value ?? "");
            }
        }

        public static string GetUserPath()
        {
            if (userPath != null)
                return userPath;
            string file = Machine.ProgramData("UserPath.txt");
            return File.Exists(file) ? File.ReadAllText(file) : "";
        }
    }
}
