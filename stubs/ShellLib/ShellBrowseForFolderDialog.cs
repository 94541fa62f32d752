// Stand-in for ShellLib.ShellBrowseForFolderDialog (Windows shell folder browser): the Windows Forms one.
using System;
using System.Windows.Forms;

namespace ShellLib
{
    public class ShellBrowseForFolderDialog
    {
        public enum BrowseInfoFlag
        {
            BIF_NEWDIALOGSTYLE = 0x0040
        }

        public enum RootTypeOptions
        {
            BySpecialFolder
        }

        public delegate void IUnknownHandler(ShellBrowseForFolderDialog sender, IUnknownEventArgs args);

        public delegate void SelChangedHandler(ShellBrowseForFolderDialog sender, SelChangedEventArgs args);

        public class IUnknownEventArgs : EventArgs
        {
            public IntPtr iunknown;
        }

        public class SelChangedEventArgs : EventArgs
        {
            public IntPtr pidl;
        }

        /// <summary>Item id of the root; the file system root has none.</summary>
        public static IntPtr PidlRoot = IntPtr.Zero;

        public IntPtr hwndOwner;
        public BrowseInfoFlag DetailsFlags;
        public RootTypeOptions RootType;
        public ShellApi.CSIDL RootSpecialFolder;
        public string Title;
        public string FullName;

        /// <summary>Raised by the Windows shell with its filter site; the stand-in has none.</summary>
        public event IUnknownHandler OnIUnknown;

        /// <summary>Raised with the chosen folder when the user confirms it.</summary>
        public event SelChangedHandler OnSelChanged;

        public bool ShowDialog()
        {
            // A Windows Forms FolderBrowserDialog replaces the shell dialog, so RootSpecialFolder
            // only preselects the profile folder instead of rooting the tree there.
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.Description = Title;
                dialog.ShowNewFolderButton = (DetailsFlags & BrowseInfoFlag.BIF_NEWDIALOGSTYLE) != 0;
                dialog.RootFolder = Environment.SpecialFolder.Desktop;
                if (RootSpecialFolder == ShellApi.CSIDL.CSIDL_PROFILE)
                {
                    dialog.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
                }
                if (dialog.ShowDialog(Control.FromHandle(hwndOwner)) != DialogResult.OK)
                {
                    return false;
                }
                FullName = dialog.SelectedPath;
            }
            if (OnSelChanged != null)
            {
                SelChangedEventArgs args = new SelChangedEventArgs();
                args.pidl = ShellFunctions.PidlFromPath(FullName);
                try
                {
                    OnSelChanged(this, args);
                }
                finally
                {
                    ShellFunctions.FreePidl(args.pidl);
                }
            }
            return true;
        }
    }
}
