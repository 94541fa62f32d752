/*
 * Paints a rounded rectangle filled with one color and outlined in another, with BackColor showing
 * around it. Colors start as fixed defaults and can be changed through FillColor and BorderColor.
 * At creation, outside the designer, a named style looked up through Common.Styles overrides them
 * once. OnPaint rebuilds the shape from the current size on every paint, and OnResize forces that
 * repaint.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ValtaDor.StandardControls
{
    /// <summary>
    /// Summary description for sftRoundRect.
    /// </summary>
    public class sftRoundRect : System.Windows.Forms.Control
    {
        private System.Drawing.Color fillColor;
        private System.Drawing.Color borderColor;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private string styleName = "";

        public sftRoundRect()
        {
            // Default fill and border colors, which any color from the style applied in
            // SetVisualStyle replaces when the control is created.
            this.fillColor = Color.FromArgb(245, 246, 248);
            this.borderColor = Color.FromArgb(234, 235, 237);
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            // BackColor is what shows outside the rounded shape, and a style's OuterColor replaces
            // it.
            this.BackColor = Color.White;
        }

        public Color FillColor
        {
            get { return fillColor; }
            set { fillColor = value; Invalidate(); }
        }

        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; Invalidate(); }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // Styles apply only at run time, so the designer shows the values set on the form; a
            // StyleName changed after creation has no effect until SetVisualStyle is called again.
            if (!DesignMode)
            {
                SetVisualStyle();
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            this.Invalidate();
        }

        public void SetVisualStyle()
        {
            // Uses the style named after the class when StyleName is null or empty. Each color is
            // copied only if the style supplies it, and the fields are written directly, so the
            // Invalidate in the property setters does not run here.
            string s = string.IsNullOrEmpty(this.StyleName) ? "sftRoundRect" : this.StyleName;
            Style styleGot = Common.Styles.GetStyle(s);
            if (styleGot != null)
            {
                if (styleGot.BorderColor != null)
                {
                    this.borderColor = (Color)styleGot.BorderColor;
                }
                if (styleGot.BackColor != null)
                {
                    this.fillColor = (Color)styleGot.BackColor;
                }
                if (styleGot.OuterColor != null)
                {
                    this.BackColor = (Color)styleGot.OuterColor;
                }
                if (styleGot.ForeColor != null)
                {
                    this.ForeColor = (Color)styleGot.ForeColor;
                }
            }
        }

        [Description("Style name of this instance")]
        [System.ComponentModel.DefaultValue("")]
        public string StyleName
        {
            get { return styleName; }
            set { styleName = value; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            // The shape is built from the current size and inset from the right and bottom edges,
            // so a 100x50 control gets a 96x48 path drawn from the origin.
            RoundedRectangle r1 = new RoundedRectangle(0, 0, this.Width - 4, this.Height - 2, RoundedCorner.All, 8);
            // The fill is drawn before the border so the outline sits on top of it.
            e.Graphics.FillPath(new SolidBrush(fillColor), r1.ToGraphicsPath());
            e.Graphics.DrawPath(new Pen(borderColor), r1.ToGraphicsPath());
            // The base call comes last, so Paint event handlers draw over the shape.
            base.OnPaint(e);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion


    }
}
