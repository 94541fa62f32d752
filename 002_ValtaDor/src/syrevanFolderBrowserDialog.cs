/*
 * Wraps ShellLib's browse-for-folder dialog so a WinForms form can pick a folder rooted at the
 * desktop and read the result afterwards. ShowDialog builds a fresh shell dialog on each call,
 * wires two event handlers, and on success copies the dialog's full name into selectedPath, which
 * SelectedPath returns. The IUnknown handler attaches a StfFilter to the dialog's folder filter
 * site, and the selection handler resolves each newly selected item to its parsing name.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ShellLib;

namespace ValtaDor
{
    public class syrevanFolderBrowserDialog
    {
        /// <summary>
        /// Must be non-null before ShowDialog, because its window handle becomes the dialog's
        /// parent.
        /// </summary>
        Form Owner;
        string Title;
        /// <summary>
        /// Set only when the dialog returns OK; a cancelled call keeps the previous value, so it
        /// stays null until the first success.
        /// </summary>
        string selectedPath;
        ShellBrowseForFolderDialog FolderDialog;

        public syrevanFolderBrowserDialog(Form Owner, string Title)
        {
            this.Owner = Owner;
            this.Title = Title;
        }

        public DialogResult ShowDialog()
        {
            FolderDialog = new ShellLib.ShellBrowseForFolderDialog();
            FolderDialog.hwndOwner = Owner.Handle;
            FolderDialog.DetailsFlags = ShellLib.ShellBrowseForFolderDialog.BrowseInfoFlag.BIF_NEWDIALOGSTYLE;
            FolderDialog.RootType = ShellBrowseForFolderDialog.RootTypeOptions.BySpecialFolder;
            FolderDialog.RootSpecialFolder = ShellLib.ShellApi.CSIDL.CSIDL_DESKTOP;
            FolderDialog.Title = Title;

            FolderDialog.OnIUnknown += new ShellLib.ShellBrowseForFolderDialog.IUnknownHandler(FolderDialog_OnIUnknown);
            FolderDialog.OnSelChanged += new ShellLib.ShellBrowseForFolderDialog.SelChangedHandler(FolderDialog_OnSelChanged);

            // True maps to DialogResult.OK and false to Cancel.
            if (FolderDialog.ShowDialog())
            {
                selectedPath = FolderDialog.FullName;
                return DialogResult.OK;
            }
            return DialogResult.Cancel;
        }

        void FolderDialog_OnIUnknown(ShellLib.ShellBrowseForFolderDialog sender, ShellLib.ShellBrowseForFolderDialog.IUnknownEventArgs e)
        {
            // A zero pointer is skipped so no interface query runs on it.
            if (e.iunknown == IntPtr.Zero) return;

            IntPtr ifolder;
            // Queries IFolderFilterSite from the dialog's IUnknown and wraps it as a managed
            // interface, so StfFilter can be registered on it.
            System.Runtime.InteropServices.Marshal.QueryInterface(e.iunknown, ref ShellLib.ShellGUIDs.IID_IFolderFilterSite, out ifolder);
            object iOjbect = System.Runtime.InteropServices.Marshal.GetTypedObjectForIUnknown(ifolder, ShellLib.ShellFunctions.GetFolderFilterSiteType());
            ShellLib.IFolderFilterSite filterSite = (ShellLib.IFolderFilterSite)iOjbect;
            ShellLib.StfFilter stf = new ShellLib.StfFilter();
            filterSite.SetFilter(stf);
        }

        void FolderDialog_OnSelChanged(ShellLib.ShellBrowseForFolderDialog sender, ShellLib.ShellBrowseForFolderDialog.SelChangedEventArgs e)
        {
            ShellLib.ShellApi.STRRET str;  
            // Resolves the selected pidl through the desktop folder with SHGDN_FORPARSING, and the
            // next lines convert the returned STRRET into a string.
            ShellLib.ShellFunctions.GetDesktopFolder().GetDisplayNameOf(e.pidl, (uint)ShellLib.ShellApi.SHGNO.SHGDN_FORPARSING, out str); 
            string path; 
            ShellLib.ShellApi.StrRetToBSTR(ref str, ShellBrowseForFolderDialog.PidlRoot, out path);
        }

        public string SelectedPath
        {
            get { return selectedPath; }
        }
    }
}
