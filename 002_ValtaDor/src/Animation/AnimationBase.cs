using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValtaDor.Animation
{
    /// <summary>
    /// Waiting animation: while Animation is not None, shows the images of ListImages one after
    /// the other, one every TimerInterval milliseconds, centred.
    /// </summary>
    public class AnimationBase : Control
    {
        public enum AnimationType
        {
            None,
            Circle
        }

        private readonly Timer timer = new Timer();
        private List<Image> listImages = new List<Image>();
        private AnimationType animation = AnimationType.None;
        private int currentImage;
        private string styleName = "";

        public AnimationBase()
        {
            this.SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            this.timer.Interval = 100;
            this.timer.Tick += new EventHandler(this.timer_Tick);
        }

        /// <summary>
        /// Setting a value other than None starts the animation from the first image; None stops
        /// it and clears the control.
        /// </summary>
        [DefaultValue(AnimationType.None)]
        public AnimationType Animation
        {
            get { return animation; }
            set
            {
                animation = value;
                currentImage = 0;
                timer.Enabled = (value != AnimationType.None);
                Invalidate();
            }
        }

        public List<Image> ListImages
        {
            get { return listImages; }
            set
            {
                listImages = value ?? new List<Image>();
                currentImage = 0;
                Invalidate();
            }
        }

        /// <summary>
        /// Milliseconds between two images.
        /// </summary>
        [DefaultValue(100)]
        public int TimerInterval
        {
            get { return timer.Interval; }
            set { timer.Interval = value; }
        }

        [Description("Style name of this instance"), DefaultValue("")]
        public string StyleName
        {
            get { return styleName; }
            set { styleName = value; }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (!DesignMode)
            {
                Common.SetVisualStyle(this, "AnimationBase", StyleName);
            }
        }

        /// <summary>
        /// Moves to the next image, back to the first after the last.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            if (listImages.Count > 0)
            {
                currentImage = (currentImage + 1) % listImages.Count;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (animation != AnimationType.None && currentImage < listImages.Count && listImages[currentImage] != null)
            {
                Image image = listImages[currentImage];
                e.Graphics.DrawImage(image, (Width - image.Width) / 2, (Height - image.Height) / 2, image.Width, image.Height);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                timer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
