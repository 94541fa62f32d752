/*
 * A Windows Forms button that paints itself in full. Mouse overrides set hover and press flags and
 * invalidate the control. OnPaint then layers a state background image picked by those flags and
 * the current DPI setting, an optional icon in a left margin strip, the text, a dotted focus
 * rectangle and a grey wash when disabled. On creation the control sizes itself to the normal
 * background image and, outside the designer, takes colors and font from a named style.
 * RightToLeft mirrors the background, the icon position and the text offsets.
 */
using System;

using System.Windows.Forms;
using System.Drawing.Design;
using System.Drawing;
using System.Windows;
using System.Drawing.Drawing2D;

namespace ValtaDor {
    /// <summary>
    /// Bitmap button (like clickable picture)
    /// </summary>
    [ToolboxBitmap(typeof(Button))]
    public class BitmapButton : Button {
        /// <summary>
        /// Set on mouse enter and cleared on leave; together with down it chooses the background
        /// image in DrawBackgroundImage.
        /// </summary>
        private bool over;
        /// <summary>
        /// Set on mouse down and cleared on mouse up; it also shifts the icon and text by one pixel
        /// so the button looks pressed.
        /// </summary>
        private bool down;
        /// <summary>
        /// Images ending in 96 are used when CurrentDPI is Normal; those ending in 120 are used for
        /// any other DPI value.
        /// </summary>
        private System.Drawing.Image backgroundNormalImage96;
        private System.Drawing.Image backgroundHoverImage96;
        private System.Drawing.Image backgroundDownImage96;
        private System.Drawing.Image backgroundDisabledImage96;
        private System.Drawing.Image buttonImage;
        private System.Drawing.Image backgroundNormalImage120;
        private System.Drawing.Image backgroundHoverImage120;
        private System.Drawing.Image backgroundDownImage120;
        private System.Drawing.Image backgroundDisabledImage120;
        private System.ComponentModel.IContainer components;
        private string styleName = "";
        /// <summary>
        /// Width in pixels of the strip reserved for ButtonImage; text layout starts after it. The
        /// default of 50 matches the DefaultValue attribute on TextMargin.
        /// </summary>
        private int textMargin = 50;

        public BitmapButton() {
            InitializeComponent();
            // With MiddleLeft, text starts right after the margin strip and is centred vertically,
            // unless TextAlign is changed later.
            TextAlign = ContentAlignment.MiddleLeft;
            // Every paint refills the clip area before redrawing the layers, so double buffering
            // keeps that from flickering.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }
       
        /// <summary>
        /// OnCreateControl event 
        /// </summary>
        protected override void OnCreateControl() {
            base.OnCreateControl();
            // AdjustSize reads the normal image for the current DPI without a null check, so that
            // image must be assigned before the control is created.
            AdjustSize();
            if(!DesignMode){
                // Style values replace the ForeColor, BackColor and Font set on the instance, but
                // only at run time.
                SetVisualStyle();
            }
        }

        /// <summary>
        /// Visual style setter.
        /// </summary>
        public void SetVisualStyle() {
            // A null or empty StyleName falls back to the style named "BitmapButton". If GetStyle
            // returns null, nothing changes, and each of ForeColor, BackColor and Font is copied
            // only when the style defines it.
            string theStyleName = string.IsNullOrEmpty(StyleName)?"BitmapButton":StyleName;
            Style aStyle = Common.Styles.GetStyle(theStyleName);
            if (aStyle != null) {
                if (aStyle.ForeColor != null) {
                    this.ForeColor = aStyle.ForeColor.Value;
                }
                if (aStyle.BackColor != null) {
                    this.BackColor = aStyle.BackColor.Value;
                }
                if (aStyle.Font != null) {
                    this.Font = aStyle.Font;
                }
            }
        }

        /// <summary>
        /// Style name
        /// </summary>
        [System.ComponentModel.Description("Style name of this instance")]
        [System.ComponentModel.DefaultValue("")]
        public string StyleName {
            get { return styleName; }
            set { styleName = value; }
        }

        /// <summary>
        /// Adjust the size to the Normal Image
        /// </summary>
        private void AdjustSize() {
            if (!DesignMode) {
                // The button takes exactly the pixel size of the normal background image, so a
                // 120x32 image gives a 120x32 button.
                if (DataSafeResources.Resources.CurrentDPI == DataSafeResources.Resources.DPIEnum.Normal) {
                    this.Size = new System.Drawing.Size(BackgroundNormalImage96.Width, BackgroundNormalImage96.Height);
                }
                else {
                    this.Size = new System.Drawing.Size(backgroundNormalImage120.Width, backgroundNormalImage120.Height);
                }
            }
        }

        /// <summary>
        /// Handle the mouse enters the button
        /// </summary>
        protected override void OnMouseEnter(EventArgs e) {
            base.OnMouseEnter(e);
            over = true;
            // Invalidate forces a repaint so the hover image replaces the normal one.
            this.Invalidate();
        }

        /// <summary>
        /// Handle the mouse leaves the button
        /// </summary>
        protected override void OnMouseLeave(EventArgs e) {
            base.OnMouseLeave(e);
            over = false;
            this.Invalidate();
        }

        /// <summary>
        /// Handle the mouse down event
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e) {
            base.OnMouseDown(e);
            down = true;
            // The repaint picks the down image, which takes priority over hover.
            this.Invalidate();
        }
       
        /// <summary>
        /// Handle the mouse up event
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e) {
            // The flag is cleared before the base handler runs, so any MouseUp handler raised from
            // base already sees the button as released.
            down = false;
            this.Invalidate();
            base.OnMouseUp(e);
        }

        /// <summary>
        /// Image displayed next to the text
        /// </summary>
        [System.ComponentModel.Description("Image displayed next to the text")]
        public Image ButtonImage {
            get { return buttonImage; }
            // Unlike TextMargin, this setter does not invalidate, so a new image shows only at the
            // next repaint.
            set { buttonImage = value; }
        }

        
        /// <summary>
        /// Normal image shown when the button is not pushed normal dpi.
        /// </summary>
        public Image BackgroundNormalImage96 {
            get { return backgroundNormalImage96; }
            set { backgroundNormalImage96 = value; }
        }

        /// <summary>
        /// Over image shown when mouse it's over the button normal dpi.
        /// </summary>
        public Image BackgroundHoverImage96 {
            get { return backgroundHoverImage96; }
            set { backgroundHoverImage96 = value; }
        }

        /// <summary>
        /// Image shown when this button is down normal dpi.
        /// </summary>
        public Image BackgroundDownImage96 {
            get { return backgroundDownImage96; }
            set { backgroundDownImage96 = value; }
        }

        /// <summary>
        /// Image for the disabled button normal dpi.
        /// </summary>
        public Image BackgroundDisabledImage96 {
            get { return backgroundDisabledImage96; }
            set { backgroundDisabledImage96 = value; }
        }

        /// <summary>
        /// Normal image shown when the button is not pushed high dpi.
        /// </summary>
        public Image BackgroundNormalImage120 {
            get { return backgroundNormalImage120; }
            set { backgroundNormalImage120 = value; }
        }

        /// <summary>
        /// Over image shown when mouse it's over the button high dpi.
        /// </summary>
        public Image BackgroundHoverImage120 {
            get { return backgroundHoverImage120; }
            set { backgroundHoverImage120 = value; }
        }

        /// <summary>
        /// Image shown when this button is down high dpi.
        /// </summary>
        public Image BackgroundDownImage120 {
            get { return backgroundDownImage120; }
            set { backgroundDownImage120 = value; }
        }

        /// <summary>
        /// Image for the disabled button high dpi
        /// </summary>
        public Image BackgroundDisabledImage120 {
            get { return backgroundDisabledImage120; }
            set { backgroundDisabledImage120 = value; }
        }

        /// <summary>
        /// Left margin
        /// </summary>
        [System.ComponentModel.Description("The left margin that may include an image."), System.ComponentModel.DefaultValue(50)]
        public int TextMargin {
            get { return textMargin; }
            set { 
                textMargin = value;
                // Repaints at once because both the icon and the text positions depend on the
                // margin.
                this.Invalidate();
            }
        }

        
        /// <summary>
        /// The main drawing function.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e) {
            // Order matters: the background covers the whole clip area first, and the disabled
            // mask comes last so it tints every layer beneath it.
            DrawBackgroundImage(e);
            DrawButtonImage(e);
            DrawButtonText(e);
            DrawButtonFocus(e);
            DrawDisabledMask(e);
        }

        

        /// <summary>
        /// Creation parameters with the transparent extended style
        /// </summary>
        protected override CreateParams CreateParams {
            get {
                CreateParams cp = base.CreateParams;
                // 0x20 is the Win32 WS_EX_TRANSPARENT extended window style.
                cp.ExStyle |= 0x20;
                return cp;
            }
        }

        
        /// <summary>
        /// Method to draw the disabled mask.
        /// </summary>
        private void DrawDisabledMask(PaintEventArgs e) {
            if (!this.Enabled) {
                // An alpha of 64 out of 255 lays a light grey at about a quarter opacity over the
                // clip area.
                using (Brush aBrush = new SolidBrush(Color.FromArgb(64, 192, 192, 192))) {
                    e.Graphics.FillRectangle(aBrush, e.ClipRectangle);
                }
            }
        }

        /// <summary>
        /// Button text.
        /// </summary>
        private void DrawButtonText(PaintEventArgs e) {
            // Horizontal space left after the margin strip; centring and overflow checks are
            // measured against it.
            float width = this.Width-textMargin;

            // Compute text rectangle.
            Rectangle boxCoords = new Rectangle(new System.Drawing.Point(textMargin, 0), new System.Drawing.Size(Width - textMargin, Height));
            
            // Formatting for normal text.
            StringFormat formattingOptions = new StringFormat();
          
            // Formatting for measuring the text.
            StringFormat formattingNoClip = new StringFormat();
            formattingNoClip.Trimming = StringTrimming.None;
            formattingNoClip.FormatFlags = StringFormatFlags.NoClip;

            // Measure the text.
            SizeF length = e.Graphics.MeasureString(Text, Font, ClientSize.Width, formattingNoClip);
            // For Width 200, margin 50 and text 90 wide, width is 150 and hOffset is 30.
            // MiddleCenter without RTL then gives x = 80, so the text spans 80 to 170, centred in
            // the 50 to 200 strip.
            float hOffset = (width - length.Width)/2;//always set the text in the middle
            
            // Compute horizontal text offset
            float x = 0;
            switch (TextAlign) {
            case ContentAlignment.TopLeft:
            case ContentAlignment.MiddleLeft:
            case ContentAlignment.BottomLeft:
                if (RightToLeft == RightToLeft.Yes) {
                    // boxCoords.Right equals Width, so the text ends textMargin pixels from the
                    // right edge, mirroring the icon strip. With the figures above, x is 60 and
                    // the text ends at 150.
                    x = boxCoords.Right - length.Width - textMargin;
                } else {
                    x = boxCoords.Left;
                }
                break;

            case ContentAlignment.TopCenter:
            case ContentAlignment.MiddleCenter:
            case ContentAlignment.BottomCenter:
                if (RightToLeft == RightToLeft.Yes) {
                    // This flag makes GDI+ lay out the string right to left. x becomes width minus
                    // hOffset, which is 120 with the figures above.
                    formattingOptions.FormatFlags = StringFormatFlags.DirectionRightToLeft;
                    x = width - hOffset;
                } else {
                    x = hOffset+ textMargin;
                }
                break;

            case ContentAlignment.TopRight:
            case ContentAlignment.MiddleRight:
            case ContentAlignment.BottomRight:
                if (RightToLeft == RightToLeft.Yes) {
                    x = 0;
                } else {
                    // Right alignment puts the text flush against the control's right edge and
                    // ignores the margin; with RTL the text starts at 0 instead.
                    x = Width - length.Width;
                }
                break;
            }

            // Compute vertical text offset.
            float y = 0;
            switch (TextAlign) {
            case ContentAlignment.TopLeft:
            case ContentAlignment.TopCenter:
            case ContentAlignment.TopRight:
                y = 0;
                break;

            case ContentAlignment.MiddleLeft:
            case ContentAlignment.MiddleCenter:
            case ContentAlignment.MiddleRight:
                // For Height 40 and a text height of 16, y is 12.
                y = (Height - length.Height) / 2;
                break;

            case ContentAlignment.BottomLeft:
            case ContentAlignment.BottomCenter:
            case ContentAlignment.BottomRight:
                y = Height - length.Height;
                break;
            }

            // Button pressed? Move the text by one pixel to make the button
            // look "pressed".
            if (down) {
                // One pixel down and one toward the reading direction, matching the shift in
                // DrawButtonImage.
                y++;
                if (RightToLeft == RightToLeft.Yes) {
                    x--;
                }else{
                    x++;
                }

            }

            //over our text width
            if (length.Width > width) {
                y -= length.Height / 2;
                if (y < 0) {
                    y = -1;
                }
            }

            // Draw the text.
            using (SolidBrush textBrush = new SolidBrush(this.ForeColor)) {
                PointF location = new PointF(x, y);
                // The rectangle has the box's size but starts at x, so wrapping happens at
                // boxCoords.Width from wherever the text starts.
                RectangleF textRect = new RectangleF(location, new System.Drawing.SizeF(boxCoords.Width, boxCoords.Height));
                e.Graphics.DrawString(this.Text, this.Font, textBrush, textRect, formattingOptions);
            }

           
        }

        /// <summary>
        /// Method to draw the button image...
        /// </summary>
        private void DrawButtonImage(PaintEventArgs e) {
            if (buttonImage == null) {
                return;
            }

            // Centres the icon in the margin strip: margin 50 and an icon 32 wide give x = 9. With
            // RTL and Width 200, x becomes 159, the same gap from the right edge.
            float x = (textMargin - buttonImage.Width) / 2f;//always set the image in the middle
            if (RightToLeft == RightToLeft.Yes) {
                x = this.Width - x - buttonImage.Width;
            }
            // Centred vertically across the full height; the press offset below adds one more
            // pixel.
            float y = (this.Height - buttonImage.Height) / 2f;
            if (down) {
                y++;
                if (RightToLeft == RightToLeft.Yes) {
                    x--;
                } else {
                    x++;
                }
            }

            e.Graphics.DrawImage(buttonImage, x, y);
        }

        /// <summary>
        /// Method to draw background image...
        /// </summary>
        private void DrawBackgroundImage(PaintEventArgs e) {
            // Filling with BackColor first lets transparent parts of the image show the control
            // color.
            e.Graphics.FillRectangle(new SolidBrush(this.BackColor), e.ClipRectangle);
            DataSafeResources.Resources.DPIEnum currentDPI = DataSafeResources.Resources.CurrentDPI;
            Image im = null;

            // Pressed wins over hover, and hover wins over normal. Each choice then takes the 96
            // image at Normal DPI and the 120 image otherwise.
            if (down) {
                im = currentDPI == DataSafeResources.Resources.DPIEnum.Normal ? BackgroundDownImage96 : BackgroundDownImage120;
            }else if (over) {
                im = currentDPI == DataSafeResources.Resources.DPIEnum.Normal ? BackgroundHoverImage96 : BackgroundHoverImage120;
            }else {
                im = currentDPI == DataSafeResources.Resources.DPIEnum.Normal ? BackgroundNormalImage96 : BackgroundNormalImage120;
            }
            
            if (im != null) {
                if (RightToLeft == RightToLeft.Yes) {
                    // RotateFlip changes an image in place, so the flip is done on a clone that is
                    // disposed after drawing, which leaves the stored image unflipped for the next
                    // paint.
                    using (Image aim = (Image)im.Clone()) {
                        aim.RotateFlip(RotateFlipType.RotateNoneFlipX);
                        // Drawn at its own pixel size from the top left, not stretched to the
                        // control's bounds.
                        e.Graphics.DrawImage(aim, new Rectangle(0, 0, aim.Width, aim.Height));
                    }
                } else {
                    e.Graphics.DrawImage(im, new Rectangle(0, 0, im.Width, im.Height));
                }
            } else {
                // With no image for the current state, the clip area is filled with AliceBlue
                // instead.
                e.Graphics.FillRectangle(System.Drawing.Brushes.AliceBlue, e.ClipRectangle);
            }
        }


        /// <summary>
        /// Method to draw focus
        /// </summary>
        private void DrawButtonFocus(PaintEventArgs e) {
            if (this.Enabled && this.Focused) {
                using (Pen p = new Pen(new SolidBrush(Color.White))) {
                    p.DashStyle = DashStyle.Dot;
                    int offsetX = 3;
                    int offsetY = 3;
                    // Inset 3 pixels on every side, so a 200x40 button gets a 194x34 dotted white
                    // rectangle.
                    Rectangle focusRect = new Rectangle(offsetX,
                        offsetY,
                        this.Width - offsetX * 2,
                        this.Height - offsetY * 2);
                    e.Graphics.DrawRectangle(p, focusRect);
                }
            }
        }

        /// <summary>
        /// Dispose
        /// </summary>
        protected override void Dispose(bool disposing) {
            // The only container here is the one created in InitializeComponent; it is released
            // only on explicit disposal, before the base class cleans up.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
        }
 
    }

}
