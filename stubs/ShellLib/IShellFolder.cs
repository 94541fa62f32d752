// Stand-in for ShellLib's shell folder interfaces (IShellFolder, IFolderFilter, IFolderFilterSite).
using System;

namespace ShellLib
{
    /// <summary>
    /// Declares two methods; the Windows IShellFolder interface has more.
    /// </summary>
    public interface IShellFolder
    {
        int GetAttributesOf(int cidl, IntPtr[] apidl, ref uint rgfInOut);

        int GetDisplayNameOf(IntPtr pidl, uint uFlags, out ShellApi.STRRET pName);
    }

    public interface IFolderFilter
    {
        int ShouldShow(object psf, IntPtr pidlFolder, IntPtr pidlItem);

        int GetEnumFlags(object psf, IntPtr pidlFolder, IntPtr phwnd, out uint pgrfFlags);
    }

    public interface IFolderFilterSite
    {
        void SetFilter(IFolderFilter filter);
    }
}
