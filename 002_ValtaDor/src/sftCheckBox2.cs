using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Permissions;

namespace ValtaDor
{
    /// <summary>
    /// Check box that draws its own label text, placed by TextAlign and RightToLeft.
    /// </summary>
    public class sftCheckBox2 : CheckBox
    {
        public sftCheckBox2()
        {
            InitializeComponent();
        }
        
        string _text;
        /// <summary>
        /// The setter stores the string that DrawButtonText draws and then repaints. The getter
        /// returns that same string.
        /// </summary>
        public new string Text
        {
            get { return _text; }
            set 
            {
                _text = value;
                this.Invalidate();
            }
        }
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // The style is applied only at run time, so the designer shows the plain control.
            if (!DesignMode)
            {
                SetVisualStyle();
            }
        }
        public void SetVisualStyle()
        {
            Common.SetVisualStyle(this, "sftCheckBox", styleName);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The text is drawn after the base painting so it lands on top of it.
            DrawButtonText(e);
        }
        string styleName = "";
        [DefaultValue(""), Description("Style name of this instance")]
        public string StyleName
        {
            get
            {
                return styleName;
            }
            set
            {
                styleName = value;
            }
        }
        private void DrawButtonText(PaintEventArgs e)
        {
            // Prep up the spacing so we don't start the text to close to the checkbox
            int xSpacing = 17;
            // This is the width left for text after the 17-pixel gap, e.g. a 117-wide control
            // leaves 100.
            float availableWidth = (float)this.Width - xSpacing;
            Rectangle rect = new Rectangle(new Point(xSpacing, 0), new Size(this.Width - xSpacing, this.Height));

            // Set the text's size
            SizeF size = e.Graphics.MeasureString(_text, this.Font);

            // Prepare the strong format so the alignment (justification) works
            StringFormat stringFormat = new StringFormat();

            // Set the center based on the available space
            float centerPointX = (availableWidth - size.Width) / 2F;
            float startPointX = 0;

            switch(this.TextAlign)
            {
                case ContentAlignment.TopLeft:
                case ContentAlignment.MiddleLeft:
                case ContentAlignment.BottomLeft:
                {
                    // Left-To-Right:
                    if (this.RightToLeft == System.Windows.Forms.RightToLeft.Yes)
                    {
                        // The text ends 17 pixels short of rect.Right. With width 117 and text 40
                        // wide: 117 - 40 - 17 = 60.
                        startPointX = (float)rect.Right - size.Width - xSpacing;
                    }
                    else
                    {
                        startPointX = rect.Left;
                    }

                    break;
                }
                case ContentAlignment.TopCenter:
                case ContentAlignment.MiddleCenter:
                case ContentAlignment.BottomCenter:
                {
                    // Right-To-Left:
                    if (this.RightToLeft == RightToLeft.Yes)
                    {
                        stringFormat.FormatFlags = StringFormatFlags.DirectionRightToLeft;
                        // With 100 available and text 40 wide, the centre offset is 30, so x = 100
                        // - 30 = 70.
                        startPointX = (availableWidth) - centerPointX;
                    }
                    else
                    {
                        // Same numbers without right-to-left: 30 + 17 = 47.
                        startPointX = centerPointX + xSpacing;
                    }

                    break;
                }
                case ContentAlignment.TopRight:
                case ContentAlignment.MiddleRight:
                case ContentAlignment.BottomRight:
                {
                    // Right-To-Left:
                    if (this.RightToLeft == System.Windows.Forms.RightToLeft.Yes)
                    {
                        startPointX = 0f;
                    }
                    else
                    {
                        // The text ends at the control's right edge, e.g. 117 - 40 = 77.
                        startPointX = (float)this.Width - size.Width;
                    }

                    break;
                }
            }

            // Then set the line up, top, center, bottom accordingly (Public TextBox does not
            // allow top multiple lines, Center only supports single lines.  Second line spans under
            // the checkbox only.  We could modify it in the future, but this will do
            // for our user's needs.  - 09/11/2006)
            float startPointY = 0;

            switch (this.TextAlign)
            {
                case ContentAlignment.TopLeft:
                case ContentAlignment.TopCenter:
                case ContentAlignment.TopRight:
                {
                    // Top
                    startPointY = 0f;
                    break;
                }
                case ContentAlignment.MiddleLeft:
                case ContentAlignment.MiddleCenter:
                case ContentAlignment.MiddleRight:
                {
                    // Middle (single line only; we won't allow multiline await adding code to handle..):
                    startPointY = ((float)this.Height - (float)size.Height) / 2F;
                    break;
                }
                case ContentAlignment.BottomLeft:
                case ContentAlignment.BottomCenter:
                case ContentAlignment.BottomRight:
                {
                    // Bottom
                    startPointY = (float)this.Height - size.Height ;
                    break;
                }
            }
            // MeasureString gets no width limit, so size is one unwrapped line. Wider text wraps
            // inside recText.
            if (size.Width > availableWidth)
            {
                // Move up half the height of our font's line so that second line text is still visible (ie, isn't cut off by control edge)
                startPointY -= (size.Height / 2.0f);
            }
            
            // The brush is disposed in finally even if DrawString throws.
            SolidBrush sb = new SolidBrush(this.ForeColor);
            try
            {
                // Text wider than the available width starts at the edge of the text area, so the
                // wrapped lines stay inside the control.
                PointF ScreenPoint = new PointF(size.Width > availableWidth ? (this.RightToLeft == RightToLeft.Yes ? 0f : (float)xSpacing) : startPointX, startPointY);
                // The width is always the available width, so wrapping happens there.
                RectangleF recText = new RectangleF(ScreenPoint, new SizeF(rect.Width, rect.Height));
                e.Graphics.DrawString(_text , this.Font, sb, recText, stringFormat);
            }
            finally
            {
                if (sb != null)
                {
                    sb.Dispose();
                }
            }
        }
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
