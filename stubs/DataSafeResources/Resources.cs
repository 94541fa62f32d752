// Stand-in for DataSafeResources.Resources (outside image library): blank placeholder images, the screen's DPI.
using System;
using System.Drawing;
using System.Text.RegularExpressions;

namespace DataSafeResources
{
    public static class Resources
    {
        /// <summary>The two resolutions the images exist for: 96 and 120 dpi.</summary>
        public enum DPIEnum
        {
            Normal,
            DPI_120
        }

        private static DPIEnum? currentDPI;

        /// <summary>Skin of the resource set; the stand-in carries no branded skin.</summary>
        public static string Brand
        {
            get { return string.Empty; }
        }

        /// <summary>DPI_120 when the screen has 120 dpi or more, else Normal.</summary>
        public static DPIEnum CurrentDPI
        {
            get
            {
                if (currentDPI == null)
                {
                    float dpi = 96f;
                    try
                    {
                        using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
                        {
                            dpi = g.DpiX;
                        }
                    }
                    catch (Exception)
                    {
                        // No display: the default resolution.
                    }
                    currentDPI = dpi >= 120f ? DPIEnum.DPI_120 : DPIEnum.Normal;
                }
                return currentDPI.Value;
            }
        }

        /// <summary>
        /// A blank (transparent) image. Its size comes from the id where the id names one
        /// ("CHECK_28", "IMG_Z_FSBACKUP_64", "HarddiskBk63_x_48"), else 32 x 32.
        /// </summary>
        public static Image GetImage(ResourceIDs id)
        {
            int width = 32;
            int height = 32;
            string name = id.ToString();
            Match m = Regex.Match(name, @"(\d+)_x_(\d+)$");
            if (m.Success)
            {
                width = int.Parse(m.Groups[1].Value);
                height = int.Parse(m.Groups[2].Value);
            }
            else
            {
                m = Regex.Match(name, @"(\d+)$");
                if (m.Success && int.Parse(m.Groups[1].Value) >= 8)
                {
                    width = height = int.Parse(m.Groups[1].Value);
                }
            }
            // The About box takes its size from this image: its designer size.
            if (id == ResourceIDs.IMG_ABOUT)
            {
                width = 430;
                height = 292;
            }
            return new Bitmap(width, height);
        }
    }
}
