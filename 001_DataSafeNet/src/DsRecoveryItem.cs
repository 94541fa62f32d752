using System;
using System.Linq;
using STUICore;
using System.Drawing;
using DataSafeResources;

namespace DataSafe.Net
{
    public class DsRecoveryItem : RecoveryItem
    {
        private Image _iconImage;

        /// <summary>
        /// Copies fields from the given item and loads the icon eagerly, so a missing DescItem here
        /// means the default icon.
        /// </summary>
        public DsRecoveryItem(RecoveryItem recoveryItem) : base()
        {
            base.Index = recoveryItem.Index;
            base.Description = recoveryItem.Description;
            base.DescItem = recoveryItem.DescItem;
            _iconImage = GetImage();
        }

        /// <summary>
        /// Version of Backup technology
        /// </summary>
        public string Version
        {
            get
            {
                // Null when there is no descriptor. Setting Version is ignored in that case.
                if (DescItem == null) return null;
                return DescItem.Version;
            }
            set 
            {
                if (DescItem != null)
                {
                    DescItem.Version = value;
                }
            }
        }

        /// <summary>
        /// ICON to be used to display backup type  
        /// </summary>
        public Image IconImage
        {
            get { return _iconImage; }
            set { _iconImage = value; }
        }

        /// <summary>
        /// Fetch the FilePath from the descItem. Extract the Directory and look for a file with the specified name
        /// and extension specified in the descItem. If found, return this as an Image. Else return the
        /// DataSafe Image as the Icon.
        /// </summary>
        /// <returns></returns>
        private Image GetImage()
        {
            Image iconImage = Resources.GetImage(ResourceIDs.JOB_50);
            
            if (DescItem == null || DescItem.Path == null || DescItem.IconLocation == null) 
            {
                return iconImage;
            }

            try
            {
                // A Path without a backslash makes Substring throw, which is caught, so the
                // default icon is returned.
                string directory = DescItem.Path.Substring(0,  DescItem.Path.LastIndexOf("\\"));                
                string iconLocation = System.IO.Path.Combine(directory, DescItem.IconLocation);
                

                if (System.IO.File.Exists(iconLocation))
                {
                    // A file without an extension makes Substring throw, which is caught, so the
                    // default icon is returned.
                    if (iconLocation.Substring(iconLocation.LastIndexOf(".")).ToLower() == ".ico")
                    {
                        Icon icon = new Icon(iconLocation);
                        iconImage = icon.ToBitmap();
                    }
                    else
                    {
                        iconImage = ImageFromFileReleaseHandle(iconLocation);
                    }
                    
                    if (iconImage == null)
                        iconImage = Resources.GetImage(ResourceIDs.JOB_50);
                }

            }
            catch
            {
                //Ignore Exc
            }

            return iconImage;
        }

        /// <summary>
        /// Get image of file, don't lock file during load.
        /// 
        /// Use this instead of Image.FromFile();
        /// </summary>
        /// <param name="filename"></param>
        /// <returns>Image or null on error</returns>
        public static Image ImageFromFileReleaseHandle(string filename)
        {
            //this makes that file can be modified because previously it is locked with Image.FromFile()
            System.IO.FileStream fs = null;
            
            try
            {
                // Image.FromStream with a closed stream can fail on later use for some formats.
                // The file handle is released in the finally block.
                fs = new System.IO.FileStream(filename, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                using (Image src = Image.FromStream(fs))
                {
                    Image img = new Bitmap(src);
                    return img;
                }
            }
            catch
            {
                return null; //fail silently  
            }
            finally
            {
                if (fs != null)
                    fs.Close();
            }
        }
    }
}
