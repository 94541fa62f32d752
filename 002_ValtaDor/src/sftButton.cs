/*
 * A WinForms button whose look, once created outside design mode, comes from a style looked up by
 * StyleName, falling back to the style "sftButton". When that style has a back color, the button
 * adds its own Paint handler. The handler draws a fill, a black border, the positioned text and a
 * dotted focus frame over the base rendering. Text drawing measures the text and may widen or
 * heighten the button from inside the paint. PassiveMode keeps mouse hover, enter, down and up
 * from reaching the base Button and turns off the Selectable style. A non-empty HelpID attaches a
 * tooltip whose text comes from HelpManager when the control is created.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace ValtaDor
{
    public class sftButton : Button
    {
        #region Fields

        /// <summary>
        /// Backs WordWrap; DrawButtonText reads it only when the text is wider than the client
        /// area, to choose between widening the button and doubling its height.
        /// </summary>
        bool _wordWrap;
        /// <summary>
        /// Backs PassiveMode; write it through the property so the Selectable style stays in step
        /// with it.
        /// </summary>
        private bool passiveMode;
        /// <summary>
        /// Read only by InitHelp during OnCreateControl, so setting HelpID after the control is
        /// created adds no tooltip.
        /// </summary>
        private string helpID;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Empty means SetVisualStyle uses the style named "sftButton".
        /// </summary>
        private string styleName = "";

        #endregion

        #region Constructor 

        public sftButton()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Styling and help run after base creation and only at runtime, so the designer shows a
        /// plain Button.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (!this.DesignMode)
            {
                SetVisualStyle();

                this.InitHelp();
            }
        }

        /// <summary>
        /// Three outcomes: no style found leaves the button untouched; a back color sets the colors
        /// and switches to customPaint; a fore color alone only recolors the text of the standard
        /// rendering. customPaint is attached on every call that finds a back color.
        /// </summary>
        public void SetVisualStyle()
        {
            string sn = string.IsNullOrEmpty(StyleName) ? "sftButton" : StyleName;

            Style s = Common.Styles.GetStyle(sn);
            if (s == null)
            {
                return;
            }

            if (s.BackColor != null)
            {
                this.BackColor = s.BackColor.Value;
                if (s.ForeColor != null)
                {
                    this.ForeColor = s.ForeColor.Value;
                }
                this.Paint += customPaint;
                return;
            }

            if (s.ForeColor != null)
            {
                this.ForeColor = s.ForeColor.Value;
            }
        }

        #endregion
       
        #region functions

        /// <summary>
        /// The width is taken from the bounds of one character range covering the whole text, laid
        /// out in a 1000 by 1000 box from the origin. The result is the right edge plus one,
        /// truncated: a right edge of 57.3 gives (int)58.3 = 58.
        /// </summary>
        public static int MeasureDisplayStringWidth(Graphics graphics, string text,
            Font font)
        {
            System.Drawing.StringFormat format = new System.Drawing.StringFormat();
            RectangleF rect = new RectangleF(0, 0, 1000, 1000);
            CharacterRange[] ranges 
                = { new CharacterRange(0, text.Length) };
            Region[] regions = new Region[1];

            format.SetMeasurableCharacterRanges(ranges);

            // Empty text returns 0 before the graphics object is used.
            if (text.Length == 0)
            {
                return 0;
            }
            regions = graphics.MeasureCharacterRanges(text, font, rect, format);
            rect = regions[0].GetBounds(graphics);

            return (int)(rect.Right + 1.0f);
        }

        #endregion
        #region Paint Methods

        /// <summary>
        /// Paints in layers: a fill in BackColor, or gray when disabled, then a one-pixel black
        /// border, then the text, then the focus frame. The border is drawn at Width - 1 and Height
        /// - 1 so its right and bottom edges fall inside the control.
        /// </summary>
        void customPaint(object sender, PaintEventArgs e)
        {
            Graphics graph = e.Graphics;
            SolidBrush backBrush;
            if (this.Enabled)
            {
                backBrush = new SolidBrush(BackColor);
            }
            else
            {
                backBrush = new SolidBrush(Color.Gray);
            }
            //Draw BackGroundColor
            graph.FillRectangle(backBrush, 0, 0, this.Width, this.Height);
            // Draw Surrounding Border
            graph.DrawRectangle(new Pen(new SolidBrush(Color.Black)), 0, 0, this.Width - 1, this.Height - 1);
            DrawButtonText(e);
            DrawButtonFocus(e);
        }
        #endregion

        /// <summary>
        /// Layout is computed by hand rather than through StringFormat alignment. The text height
        /// comes from MeasureString wrapped to the client width; the text width is the unwrapped
        /// width from MeasureDisplayStringWidth. With skip at 0, rc and tempWidth both cover the
        /// full client width as it was before any resize below.
        /// </summary>
        private void DrawButtonText(PaintEventArgs e)
        {
            int skip = 0;
            float tempWidth = this.ClientSize.Width - skip;
            Rectangle rc = new Rectangle(new Point(skip, 0),
                new Size(this.ClientSize.Width - skip, this.ClientSize.Height));

            StringFormat format = new StringFormat();
            format.Trimming = StringTrimming.None;
            format.FormatFlags = StringFormatFlags.NoClip;

            // The width set on the next line replaces this measured width, so only the wrapped
            // height from this call is used.
            SizeF textSize = e.Graphics.MeasureString(this.Text, this.Font, this.ClientSize.Width, format);
            textSize.Width = MeasureDisplayStringWidth(e.Graphics, this.Text, this.Font);

            // Without WordWrap, the button widens to text width plus 4, but only while the client
            // height is under two text lines. With WordWrap, the height doubles while the client
            // height is below the wrapped text height.
            if (textSize.Width > this.ClientSize.Width)
            {
                if (WordWrap == false)
                {
                    // No wordwrap & it is possble to just enlarge the width
                    if (this.ClientSize.Height < (textSize.Height * 2))
                    {
                        // This resizes the control from inside its own paint handler, for example
                        // to 154 pixels for text 150 pixels wide.
                        this.Width = (int)textSize.Width + 4;
                    }
                }
                else
                {
                    if (this.ClientSize.Height < textSize.Height)
                    {
                        // Each paint in which the client height is still below the text height
                        // doubles it again, for example 23 to 46.
                        this.Height = this.Height * 2;
                        // Need to recalc this in case we have graphic
                        rc = new Rectangle(new Point(skip, 0),
                            new Size(this.Width - skip, this.Height));
                    }
                }
            }

            // This default StringFormat, not the NoClip one used for measuring, governs the
            // DrawString below, so text wraps within the rectangle's width.
            StringFormat sf = new StringFormat();

            //SET TEXT X_AXIE
            float x_pos = 0f;
            // Fitting text is centered: client width 100 and text 60 give (100 - 60) / 2 = 20.
            // Wider text uses half its width: width 200 and text 210 give (200 - 105) / 2 = 47.5,
            // which is 32 or more and so is halved to 23.75.
            if (textSize.Width < this.ClientSize.Width)
            {
                x_pos = (tempWidth - textSize.Width) / 2f;
            }
            else
            {
                x_pos = (tempWidth - textSize.Width / 2f) / 2f;
                if (x_pos >= 32)
                    x_pos /= 2f;
            }
            float x = 0f;
            // Left alignment starts at rc.Left unless right-to-left. Right alignment uses the full
            // Width rather than the client width. Center alignment uses x_pos from above.
            switch (this.TextAlign)
            {
                case ContentAlignment.TopLeft:
                case ContentAlignment.MiddleLeft:
                case ContentAlignment.BottomLeft:
                    if (this.RightToLeft == RightToLeft.Yes)
                    {
                        x = rc.Right - textSize.Width - skip;
                    }
                    else
                    {
                        x = rc.Left;
                    }
                    break;

                case ContentAlignment.TopCenter:
                case ContentAlignment.MiddleCenter:
                case ContentAlignment.BottomCenter:
                    if (this.RightToLeft == RightToLeft.Yes)
                    {
                        x = x_pos + skip;
                    }
                    else
                    {
                        // When x_pos is zero or negative, x stays 0 and the text starts at the
                        // left edge.
                        if (x_pos > 0)
                        {
                            x = x_pos + skip;
                        }
                    }
                    break;

                case ContentAlignment.TopRight:
                case ContentAlignment.MiddleRight:
                case ContentAlignment.BottomRight:
                    if (this.RightToLeft == RightToLeft.Yes)
                    {
                        x = 0;
                    }
                    else
                    {
                        x = this.Width - textSize.Width;
                    }
                    break;
            }
            //SET TEXT Y_AXIE
            // Setting up the vertical text alignment
            float y = 0f;
            // Vertical placement is measured against the full Height, not the client height;
            // middle with Height 23 and text 15 gives y = 4.
            switch (this.TextAlign)
            {
                case ContentAlignment.TopLeft:
                case ContentAlignment.TopCenter:
                case ContentAlignment.TopRight:
                    y = 0;
                    break;
                case ContentAlignment.MiddleLeft:
                case ContentAlignment.MiddleCenter:
                case ContentAlignment.MiddleRight:
                    y = (this.Height - textSize.Height) / 2f;
                    break;
                case ContentAlignment.BottomLeft:
                case ContentAlignment.BottomCenter:
                case ContentAlignment.BottomRight:
                    y = (this.Height - textSize.Height);
                    break;
            }
            //set to middle if big字
            if (textSize.Width > tempWidth)
            {
                // tempWidth holds the client width from before any widening, so the text is raised
                // by half a line even in the paint that just widened the button.
                y = y - textSize.Height / 2;
            }
            // Setup the DrawString
            SolidBrush drawBrush = new SolidBrush(ForeColor);
            try
            {
                PointF textPoint = new PointF(x, y);
                // The layout box starts at (x, y) and keeps rc's full size, so it runs past the
                // right and bottom edges by x and y.
                RectangleF cr = new RectangleF(textPoint, new SizeF(rc.Width, rc.Height));
                // Draw the string
                e.Graphics.DrawString(Text, Font, drawBrush, cr, sf);
            }
            finally
            {
                // The brush is released even if DrawString throws.
                if (drawBrush != null)
                    drawBrush.Dispose();
            }
        }


        /// <summary>
        /// Drawn only when the button is enabled and focused: a dotted white frame inset 3 pixels
        /// on every side, so a 75 by 23 button gets a 69 by 17 frame at (3, 3).
        /// </summary>
        private void DrawButtonFocus(PaintEventArgs e)
        {
            if (this.Enabled && this.Focused)
            {
                Pen FocusPen = new Pen(new SolidBrush(Color.White));
                FocusPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

                Rectangle FocusRectangle = new Rectangle(3, 3, this.Width - 6, this.Height - 6);
                e.Graphics.DrawRectangle(FocusPen, FocusRectangle);
            }
        }

        #region Custom Methods and Properties

        // Custom Properites
        [DefaultValue("false")]
        [Description("Allow wrapping of the text")]
        public bool WordWrap
        {
            get { return _wordWrap; }
            set { _wordWrap = value; }
        }

        [Description("Style name of this instance")]
        [DefaultValue("")]
        public string StyleName
        {
            get { return styleName; }
            set { styleName = value; }
        }


        [Description("If true, the mouse has no action on the control")]
        [DefaultValue(false)]
        public bool PassiveMode
        {
            get { return passiveMode; }
            set
            {
                passiveMode = value;
                // Clearing Selectable stops a passive button from receiving focus; setting the
                // property back to false restores it.
                this.SetStyle(ControlStyles.Selectable, !passiveMode);
            }
        }

        /// <summary>
        /// This and the next three overrides skip the base handler while passive, so the base
        /// Button's handling for these mouse actions and the matching events do not run.
        /// </summary>
        protected override void OnMouseHover(EventArgs e)
        {
            if (!passiveMode)
                base.OnMouseHover(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            if (!passiveMode)
                base.OnMouseEnter(e);
        }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            if (!passiveMode)
                base.OnMouseDown(mevent);
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            if (!passiveMode)
                base.OnMouseUp(mevent);
        }

        public string HelpID
        {
            get { return helpID; }
            set { helpID = value; }
        }

        /// <summary>
        /// A tooltip is added only when both the help ID and the text returned for it are
        /// non-empty. The ToolTip is created here and is not added to components.
        /// </summary>
        private void InitHelp()
        {
            if (!string.IsNullOrEmpty(helpID))
            {
                string s = HelpManager.GetHelpText(helpID);
                if (!string.IsNullOrEmpty(s))
                {
                    ToolTip tt = new ToolTip();
                    tt.SetToolTip(this, s);
                }
            }
        }

        #endregion

        /// <summary>
        /// Releases the components container, then lets the base Button dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }


}
