// Stand-in for ShellLib.ShellApi (Windows shell API declarations): special folders from Environment.
using System;
using System.Text;

namespace ShellLib
{
    public class ShellApi
    {
        public const int S_OK = 0;
        public const int S_FALSE = 1;

        public enum CSIDL
        {
            CSIDL_DESKTOP = 0x0000,
            CSIDL_DRIVES = 0x0011,
            CSIDL_PROFILE = 0x0028
        }

        public enum SHGNO
        {
            SHGDN_FORPARSING = 0x8000
        }

        /// <summary>A display name handed back by IShellFolder.GetDisplayNameOf.</summary>
        public struct STRRET
        {
            public string Text;
        }

        /// <summary>
        /// Reads only Text and ignores pidl; the Windows StrRetToBSTR also converts the offset and
        /// ANSI forms of STRRET.
        /// </summary>
        public static int StrRetToBSTR(ref STRRET pstr, IntPtr pidl, out string pbstr)
        {
            pbstr = pstr.Text ?? string.Empty;
            return S_OK;
        }

        /// <summary>Path of a special folder; "My Computer" (CSIDL_DRIVES) has none.</summary>
        public static int SHGetFolderPath(IntPtr hwndOwner, int nFolder, IntPtr hToken, uint dwFlags, StringBuilder pszPath)
        {
            // hwndOwner, hToken and dwFlags are ignored here, unlike Windows.
            string path;
            switch ((CSIDL)nFolder)
            {
                case CSIDL.CSIDL_DESKTOP:
                    path = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                    break;
                case CSIDL.CSIDL_PROFILE:
                    path = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
                    break;
                default:
                    return S_FALSE;
            }
            pszPath.Length = 0;
            pszPath.Append(path);
            return S_OK;
        }
    }
}
