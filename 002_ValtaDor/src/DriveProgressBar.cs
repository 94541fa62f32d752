/*
 * Bar control that shows a percentage as a picture stretched over part of a bordered background,
 * switching to a red image above 80.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DataSafeResources;

namespace ValtaDor
{
    public partial class DriveProgressBar : UserControl
    {
        public DriveProgressBar()
        {
            InitializeComponent();
        }

        int _Value;
        public int Value
        {
            get
            {
                return _Value;
            }
            set
            {
                _Value = value;
                RenderProgress();
                this.Invalidate();
            }
        }

        /// <summary>
        /// Width is picBg.Width times Value/100, capped at 99%: with a 188-pixel background, 50
        /// gives 94 pixels and 100 gives 186. Right-to-left moves the bar so it ends at the right
        /// edge, x = 188-1-94 = 93; a value of exactly 80 still shows blue.
        /// </summary>
        private void RenderProgress()
        {
            double width = Convert.ToDouble(this.picBg.Width);
            double value;

            //Real space used for image 
            if (Value > 99)
            {
                value = width * 99/100;
            }
            else
            {
                value = width * Value / 100;
            }

            if (RightToLeft == RightToLeft.Yes)
                pic_DriveSize.Location = new Point(picBg.Width - 1 - Convert.ToInt32(value), 1);
            
            pic_DriveSize.Width = Convert.ToInt32(value);
            
            if (Value > 80)//Display a warning image
            {
                pic_DriveSize.Image = Resources.GetImage(ResourceIDs.ID_PROGRESS_BAR_RED);
            }
            else
            {
                pic_DriveSize.Image = Resources.GetImage(ResourceIDs.ID_PROGRESS_BAR_BLUE);
            }
        }

    }
}
