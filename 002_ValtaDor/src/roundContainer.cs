/*
 * Panel that paints itself as a rounded box and takes keyboard focus through an invisible child
 * button. That button's Enter and Leave set IsFocused, which repaints, and then call FocusedFunc.
 * Its Click calls ClickBoxFunc and logs any exception thrown. OnPaint covers the whole area with
 * CornerColor, then draws the rounded fill and border with radius 8, adding a focus fill or a
 * dotted inner outline according to FocusType. SetVisualStyle applies the shared style and then
 * takes the border and corner colors from Common.Styles.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using STUICore;

namespace ValtaDor
{
    /// <summary>
    /// Panel with rounded corners and focus drawing; the panel sibling of roundContainerTable.
    /// </summary>
    public class roundContainer : Panel
    {
        public enum FocusTypeEnum
        {
            Background,
            DotedLine,
            None
        }

        public delegate void ClickBoxFunction(Object sender, EventArgs e);

        public delegate void FocusedFunction(Object sender, EventArgs e);

        private Button dummyBtn;
        private bool isFocused;
        private Color borderColor;
        /// <summary>
        /// Used only when FocusType is Background. Color.Empty keeps the normal BackColor even
        /// while the panel is focused.
        /// </summary>
        private Color backgoundFocusColor;
        private Color lineFocusColor;
        /// <summary>
        /// Painted over the whole client area first, so it shows only outside the rounded outline.
        /// Color.Empty is replaced by the parent's BackColor at the next paint.
        /// </summary>
        private Color cornerColor;
        /// <summary>
        /// Defaults to Background, the first member of the enum.
        /// </summary>
        private FocusTypeEnum focusType;
        private ClickBoxFunction clickBoxFunc;
        private FocusedFunction focusedFunc;
        private string styleName = "";

        public roundContainer()
        {
            // The zero-size button takes keyboard focus for the whole panel.
            this.dummyBtn = new Button();
            this.dummyBtn.Location = new Point(0, 0);
            this.dummyBtn.Margin = new Padding(0);
            this.dummyBtn.Size = new Size(0, 0);
            this.dummyBtn.Click += new EventHandler(this.dummyBtn_Click);
            this.dummyBtn.Enter += new EventHandler(this.dummyBtn_Enter);
            this.dummyBtn.Leave += new EventHandler(this.dummyBtn_Leave);
            this.Controls.Add(this.dummyBtn);
        }

        #region Public Properties
        public bool IsFocused
        {
            get { return isFocused; }
            // Invalidate makes the focus look change at once, without waiting for another paint.
            set { isFocused = value; this.Invalidate(); }
        }

        [Description("Container's border color")]
        public Color BorderColor
        {
            get { return borderColor; }
            // No repaint is requested here, so a new color shows only at the next paint. The same
            // holds for the other color setters.
            set { borderColor = value; }
        }

        [Description("Container's backgound color on focus")]
        public Color BackgoundFocusColor
        {
            get { return backgoundFocusColor; }
            set { backgoundFocusColor = value; }
        }

        [Description("Container's line color on focus")]
        public Color LineFocusColor
        {
            get { return lineFocusColor; }
            set { lineFocusColor = value; }
        }

        [Description("Color outside the rounded corners")]
        public Color CornerColor
        {
            get { return cornerColor; }
            set { cornerColor = value; }
        }

        [Description("Type of focus to draw")]
        public FocusTypeEnum FocusType
        {
            get { return focusType; }
            set { focusType = value; }
        }

        /// <summary>
        /// Called when the panel is activated from the keyboard.
        /// </summary>
        public ClickBoxFunction ClickBoxFunc
        {
            get { return clickBoxFunc; }
            set { clickBoxFunc = value; }
        }

        /// <summary>
        /// Called after the panel gains or loses the focus (IsFocused is already set).
        /// </summary>
        public FocusedFunction FocusedFunc
        {
            get { return focusedFunc; }
            set { focusedFunc = value; }
        }

        [Description("Style name of this instance"), DefaultValue("")]
        public string StyleName
        {
            get { return styleName; }
            set { styleName = value; }
        }
        #endregion

        /// <summary>
        /// The style's BackColor fills the panel, BorderColor draws the border and OuterColor
        /// the corners. An empty StyleName falls back to "roundContainer".
        /// </summary>
        public void SetVisualStyle()
        {
            // The lookup below repeats the "roundContainer" fallback, so both calls work on the
            // same style.
            Common.SetVisualStyle(this, "roundContainer", StyleName);
            Style style = Common.Styles.GetStyle(string.IsNullOrEmpty(StyleName) ? "roundContainer" : StyleName);
            if (style != null)
            {
                // A style that lacks BorderColor or OuterColor leaves the current value of that
                // color as it is.
                if (style.BorderColor != null)
                {
                    this.BorderColor = style.BorderColor.Value;
                }
                if (style.OuterColor != null)
                {
                    this.CornerColor = style.OuterColor.Value;
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // An empty CornerColor is replaced once with the parent's color and then kept.
            if (CornerColor == Color.Empty && Parent != null)
            {
                CornerColor = Parent.BackColor;
            }
            e.Graphics.FillRectangle(new SolidBrush(CornerColor), new Rectangle(0, 0, this.Width, this.Height));

            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            // Width - 1 and Height - 1 keep the right and bottom border lines inside the client
            // area. For example, a 200x100 panel gets an outline from 0,0 to 199,99 with 16-pixel
            // corner arcs.
            RoundedRectangle r = new RoundedRectangle(0, 0, this.Width - 1, this.Height - 1, RoundedCorner.All, 8);
            // The focus fill replaces BackColor only when FocusType is Background, the panel is
            // focused, and a focus color is set.
            Color fill = (FocusType == FocusTypeEnum.Background && IsFocused && BackgoundFocusColor != Color.Empty) ? BackgoundFocusColor : this.BackColor;
            e.Graphics.FillPath(new SolidBrush(fill), r.ToGraphicsPath());
            e.Graphics.DrawPath(new Pen(BorderColor), r.ToGraphicsPath());

            if (IsFocused && FocusType == FocusTypeEnum.DotedLine)
            {
                // The outline is inset by 3 pixels on each side: Width - 7 is (Width - 1) - 6. On
                // a 200x100 panel, the dotted outline runs from 3,3 to 196,96.
                RoundedRectangle focus = new RoundedRectangle(3, 3, this.Width - 7, this.Height - 7, RoundedCorner.All, 8);
                Pen p = new Pen(new SolidBrush(LineFocusColor));
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                e.Graphics.DrawPath(p, focus.ToGraphicsPath());
            }
            // Smoothing is turned off again before base.OnPaint raises the Paint event with the
            // same Graphics.
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            base.OnPaint(e);
        }

        #region Callbacks
        private void dummyBtn_Enter(object sender, EventArgs e)
        {
            IsFocused = true;
            // Enter and Leave both go through OnFocusChanged, so one callback serves both, and
            // IsFocused tells them apart.
            OnFocusChanged(e);
        }

        private void dummyBtn_Leave(object sender, EventArgs e)
        {
            IsFocused = false;
            OnFocusChanged(e);
        }

        private void OnFocusChanged(EventArgs e)
        {
            if (FocusedFunc != null)
            {
                FocusedFunc(this, e);
            }
        }

        private void dummyBtn_Click(object sender, EventArgs e)
        {
            // With no ClickBoxFunc set, a click on the panel does nothing.
            if (ClickBoxFunc != null)
            {
                try
                {
                    ClickBoxFunc(this, e);
                }
                catch (Exception ex)
                {
                    // The exception is logged with its message and not rethrown, so the click ends
                    // normally.
                    UILoger.Log("roundContainer dummyBtn_Click: " + ex.Message);
                }
            }
        }
        #endregion
    }
}
