// Stand-in for ShellLib.ShellFunctions (Windows shell namespace): the file system, a pidl is a handle to a path.
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace ShellLib
{
    public class ShellFunctions
    {
        private const uint SFGAO_STREAM = 0x00400000;

        public static IShellFolder GetDesktopFolder()
        {
            return new FileSystemFolder();
        }

        public static Type GetFolderFilterSiteType()
        {
            return typeof(IFolderFilterSite);
        }

        /// <summary>An item id for a path; free it with FreePidl.</summary>
        public static IntPtr PidlFromPath(string path)
        {
            return GCHandle.ToIntPtr(GCHandle.Alloc(path));
        }

        public static void FreePidl(IntPtr pidl)
        {
            GCHandle.FromIntPtr(pidl).Free();
        }

        private class FileSystemFolder : IShellFolder
        {
            /// <summary>Files are streams; folders are not.</summary>
            public int GetAttributesOf(int cidl, IntPtr[] apidl, ref uint rgfInOut)
            {
                bool stream = true;
                for (int i = 0; i < cidl; i++)
                {
                    stream &= File.Exists((string)GCHandle.FromIntPtr(apidl[i]).Target);
                }
                if (!stream)
                {
                    rgfInOut &= ~SFGAO_STREAM;
                }
                return ShellApi.S_OK;
            }

            public int GetDisplayNameOf(IntPtr pidl, uint uFlags, out ShellApi.STRRET pName)
            {
                pName = new ShellApi.STRRET();
                pName.Text = (string)GCHandle.FromIntPtr(pidl).Target;
                return ShellApi.S_OK;
            }
        }
    }
}
