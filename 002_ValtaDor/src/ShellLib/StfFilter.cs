using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ShellLib
{
  /// <summary>
  /// The fixed GUID and COM visibility let the shell call this object as its IFolderFilter.
  /// </summary>
  [ComVisible(true), Guid("3766C955-DA6F-4fbc-AD36-311E342EF180")]
  public class StfFilter : IFolderFilter
  {
    private const uint SFGAO_STREAM = 0x00400000;
    private const uint SHCONTF_FOLDERS = 0x0020;
    private const uint SHCONTF_NONFOLDERS = 0x0040;

    static private List<String> _lstDrives;

    /// <summary>
    /// Decides whether an item is shown in the folder browser.
    /// </summary>
    /// <param name="psf">IShellFolder interface to parent folder (that contains the item). pidlItem is relative to psf. </param>
    /// <param name="pidlFolder">A pointer to an item identifier list (ITEMIDLIST) structure that specifies an item's folder. This PIDL is relative to its parent folder</param>
    /// <param name="pidlItem">A pointer to an item identifier list (ITEMIDLIST) structure that specifies an item. This PIDL is relative to its parent folder</param>
    public int ShouldShow(object psf, IntPtr pidlFolder, IntPtr pidlItem)
    {
      string[] strExlude = new [] {
        "::{645FF040-5081-101B-9F08-00AA002F954E}", //Recycle Bin
        "::{26EE0668-A00A-44D7-9371-BEB064C98683}", //Control Panel
        "::{871C5380-42A0-1069-A2EA-08002B30309D}", //Internet Explorer Icon
        "::{2227A280-3AEA-1069-A2DE-08002B30309D}", //Printers and faxes
      };

      IShellFolder psfSelf = (IShellFolder)psf;
      ShellApi.STRRET strRet;
      // The parsing name is a path for file-system items and a "::{CLSID}" string for virtual
      // ones, which the exclusion list matches.
      psfSelf.GetDisplayNameOf(pidlItem, (uint)ShellApi.SHGNO.SHGDN_FORPARSING, out strRet);
      string strItem;
      ShellApi.StrRetToBSTR(ref strRet, IntPtr.Zero, out strItem);
      IntPtr[] apidl = new IntPtr[1];
      apidl[0] = pidlItem;


      bool bShow = true;
      foreach (string strExludeItem in strExlude)
      {
        // A substring match, so the CLSID may appear anywhere in the parsing name.
        if (strItem.IndexOf(strExludeItem) != -1)
        {
          bShow = false;
          break;
        }
      }

      if (bShow)
      {
        // Names without a drive root make DriveInfo throw, and the empty catch then keeps the item
        // shown.
        try
        {
          string sRoot = Path.GetPathRoot(strItem);
          if (sRoot.StartsWith("A:", StringComparison.InvariantCultureIgnoreCase) || sRoot.StartsWith("B:", StringComparison.InvariantCultureIgnoreCase))
          {
            bShow = false;
          }
          else
          {
            bShow = StfFilter.CheckDriveToInclude(sRoot);
          }
        }
        catch (System.Exception)
        {
        }
      }

      if (bShow)
      {
        //Hide stream items such as archives
        uint retAttr = SFGAO_STREAM;
        // retAttr is in/out: the requested mask goes in, and the attributes actually set come
        // back.
        psfSelf.GetAttributesOf(1, apidl, ref retAttr);
        if ((retAttr & SFGAO_STREAM) != 0)
          bShow = false;
      }

      return (!bShow) ? ShellApi.S_FALSE : ShellApi.S_OK;
    }

    /// <summary>
    /// To not show: CDRom, MEDIADIRECT and RECOVERY volumes, unlabeled fixed FAT drives
    /// </summary>
    public static bool CheckDriveToInclude(string DriveName)
    {
      bool ShouldShow = true;
      DriveInfo Info = new DriveInfo(DriveName);
      // Checked before IsReady, so optical drives are hidden even with no disc.
      if (Info.DriveType == DriveType.CDRom)
      {
        ShouldShow = false;
      }
      else if (Info.IsReady)
      {
        if (string.Compare(Info.VolumeLabel, "MEDIADIRECT", true) == 0 ||
            string.Compare(Info.VolumeLabel, "RECOVERY", true) == 0 ||
            (string.IsNullOrEmpty(Info.VolumeLabel) &&
             Info.DriveType == DriveType.Fixed &&
             string.Compare(Info.DriveFormat, "FAT", true) == 0))
        {
          ShouldShow = false;
        }
      }
      return ShouldShow;
    }


    public int GetEnumFlags(object psf, IntPtr pidlFolder, IntPtr phwnd, out uint pgrfFlags)
    {
      pgrfFlags = SHCONTF_FOLDERS | SHCONTF_NONFOLDERS;
      return ShellApi.S_OK;
    }
  }
}
