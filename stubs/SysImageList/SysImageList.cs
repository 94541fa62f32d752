// Stand-in for SysImageList (Windows system image list): one blank icon per kind of item, added on first use.
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ShellLib;

namespace SysImageList
{
    public enum SysImageListSize
    {
        smallIcons,
        ExtraLargeIcons
    }

    public class SysImageList
    {
        private readonly Dictionary<string, int> indexes = new Dictionary<string, int>();

        public SysImageList(SysImageListSize size)
        {
            ImageList = new ImageList();
            int side = size == SysImageListSize.ExtraLargeIcons ? 48 : 16;
            ImageList.ImageSize = new Size(side, side);
        }

        /// <summary>The icons, for a TreeView or a ListView.</summary>
        public ImageList ImageList { get; private set; }

        public int IconIndex(ShellApi.CSIDL csidl)
        {
            return Index(csidl.ToString());
        }

        /// <summary>Index of the icon of a path: drive root, folder, or file by its extension.</summary>
        public int IconIndex(string path, bool forceLoadFromDisk)
        {
            string kind;
            if (path.EndsWith(":") || path.EndsWith(":\\") || path == "/")
            {
                kind = "drive";
            }
            else if (Directory.Exists(path) || Path.GetExtension(path) == string.Empty)
            {
                kind = "folder";
            }
            else
            {
                kind = Path.GetExtension(path).ToLowerInvariant();
            }
            return Index(kind);
        }

        private int Index(string kind)
        {
            int index;
            if (!indexes.TryGetValue(kind, out index))
            {
                index = ImageList.Images.Count;
                ImageList.Images.Add(new Bitmap(ImageList.ImageSize.Width, ImageList.ImageSize.Height));
                indexes.Add(kind, index);
            }
            return index;
        }
    }

    public class SysImageListHelper
    {
        /// <summary>Gives the tree view the icons as its image list (or state image list).</summary>
        public static void SetTreeViewImageList(object treeView, SysImageList sysImageList, bool forStateImages)
        {
            TreeView tv = (TreeView)treeView;
            if (forStateImages)
            {
                tv.StateImageList = sysImageList.ImageList;
            }
            else
            {
                tv.ImageList = sysImageList.ImageList;
            }
        }
    }
}
