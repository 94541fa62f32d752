/*
 * Builds a tree node for a file-system entry and picks its display text. The shell's localized
 * name is tried first: SHGetLocalizedName gives a module path and a resource id, and the module is
 * loaded as a data file so the string can be read. If that yields nothing, the last segment of
 * Helper.GetTranslatedPath is used when it differs from the full path; otherwise the entry's plain
 * name stays. The node also ignores state-image changes unless its checkbox flag is on.
 */
namespace BrowseFolder
{
    using System;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Windows.Forms;
    using ValtaDor;
    using STUICore;

    internal class syrevanTreeNode : TreeNode
    {
        [DllImport("shell32.dll", EntryPoint = "SHGetLocalizedName", CharSet = CharSet.Unicode)]
        internal static extern int SHGetLocalizedName(string pszPath, StringBuilder pszResModule, int cch, out int pidsRes);
        [DllImport("user32.dll", EntryPoint = "LoadStringW", CharSet = CharSet.Unicode)]
        internal static extern int LoadString(IntPtr hModule, int resourceID, StringBuilder resourceValue, int len);
        [DllImport("kernel32.dll", EntryPoint = "LoadLibraryExW", CharSet = CharSet.Unicode, ExactSpelling = true)]
        internal static extern IntPtr LoadLibraryEx(string lpFileName, IntPtr hFile, uint dwFlags);
        [DllImport("kernel32.dll", EntryPoint = "FreeLibrary", ExactSpelling = true)]
        internal static extern int FreeLibrary(IntPtr hModule);
        [DllImport("kernel32.dll", EntryPoint = "ExpandEnvironmentStringsW", CharSet = CharSet.Unicode, ExactSpelling = true)]
        internal static extern uint ExpandEnvironmentStrings(string lpSrc, StringBuilder lpDst, int nSize);
        /// <summary>
        /// These two flags are combined so the module is mapped only for reading its strings, with
        /// its imports left unresolved.
        /// </summary>
        internal const uint DONT_RESOLVE_DLL_REFERENCES = 1;
        internal const uint LOAD_LIBRARY_AS_DATAFILE = 2;

        private bool showCheckbox;
        private FileSystemInfo fileSystemInfo;

        public syrevanTreeNode()
        {
        }

        /// <summary>
        /// A null FileSystemInfo throws before the body runs, because the base call reads its Name.
        /// </summary>
        public syrevanTreeNode(FileSystemInfo FileSystemInfo) : base(FileSystemInfo.Name)
        {
            this.FileSystemInfo = FileSystemInfo;
            String NewText = getLocalizedFolderName(FileSystemInfo.FullName);
            UILoger.Log(FileSystemInfo.FullName + "-" + NewText);
            if (FileSystemInfo.FullName != NewText)
            {
                this.Text = NewText;
            }
            else
            {
                NewText = Helper.GetTranslatedPath(FileSystemInfo.FullName);
                if (FileSystemInfo.FullName != NewText)
                {
                    // For example, a returned "C:\Users\Docs" shows as "Docs".
                    var Parts = NewText.Split(new char[] { '\\' });
                    this.Text = Parts[Parts.Length - 1];
                }
            }
        }

        public bool ShowCheckbox
        {
            get
            {
                return this.showCheckbox;
            }
            set
            {
                this.showCheckbox = value;
                // Turning the flag on resets the image to index 0. Turning it off leaves the
                // current image in place.
                if (this.showCheckbox) this.StateImageIndex = 0;
            }
        }

        /// <summary>
        /// Hides rather than overrides the base property, so code that holds the node as a plain
        /// TreeNode skips this check.
        /// </summary>
        public new int StateImageIndex
        {
            get
            {
                return base.StateImageIndex;
            }
            set
            {
                if (this.showCheckbox) base.StateImageIndex = value;
            }
        }

        public FileSystemInfo FileSystemInfo
        {
            get
            {
                return this.fileSystemInfo;
            }
            set
            {
                this.fileSystemInfo = value;
            }
        }

        /// <summary>
        /// Returns realFolderName unchanged unless SHGetLocalizedName returns 0, the expanded
        /// module path loads, and LoadString copies a non-empty string. The one 500-character
        /// buffer is reused for the module path, the expanded path and the result.
        /// </summary>
        private string getLocalizedFolderName(string realFolderName)
        {
            StringBuilder resource = new StringBuilder(500);
            int outRequiredLength = resource.Capacity;
            int outImageRef;
            string retValue = realFolderName;

            try
            {
                int retVal = SHGetLocalizedName(realFolderName, resource, outRequiredLength, out outImageRef);
            }
            catch (Exception ex)
            {
                var Message = ex.Message;
            }
            int retVal1 = SHGetLocalizedName(realFolderName, resource, outRequiredLength, out outImageRef);
            if (retVal1 == 0)
            {
                ExpandEnvironmentStrings(resource.ToString(), resource, resource.Capacity);
                IntPtr hMod = LoadLibraryEx(resource.ToString(), IntPtr.Zero, DONT_RESOLVE_DLL_REFERENCES | LOAD_LIBRARY_AS_DATAFILE);
                if (hMod != IntPtr.Zero)
                {
                    if (LoadString(hMod, outImageRef, resource, resource.Capacity) != 0)
                    {
                        retValue = resource.ToString();
                    }
                    // Freed whether or not the string was found, so each successful load is
                    // released.
                    FreeLibrary(hMod);
                }
            }
            else
            {
                retValue = realFolderName;
            }
            return retValue;
        }
    }
}
