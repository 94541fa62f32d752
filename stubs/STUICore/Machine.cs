// The stand-in machine: one folder on disk that plays the Windows PC (drives, recovery partition,
// burners, USB keys). See README, "The stand-in machine".
using System;
using System.IO;

namespace STUICore
{
    public static class Machine
    {
        private static string root;

        /// <summary>Root folder of the stand-in machine: DATASAFE_MACHINE, else ~/DataSafeMachine.</summary>
        public static string Root
        {
            get
            {
                if (root == null)
                {
                    string r = Environment.GetEnvironmentVariable("DATASAFE_MACHINE");
                    if (string.IsNullOrEmpty(r))
                        r = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "DataSafeMachine");
                    Directory.CreateDirectory(r);
                    root = Path.GetFullPath(r);
                }
                return root;
            }
            set { root = value; }
        }
    }
}
