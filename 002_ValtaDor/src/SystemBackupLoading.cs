/*
 * A white panel control that shows a message label above a spinning circle animation, with a
 * one-pixel black border drawn around the panel. Setting MessageDisplayed copies the text and the
 * control's current ForeColor into the label. When the control is first created outside the
 * designer, SetVisualStyle applies a named style's colors and font and gives the animation the
 * same background. Each resize recenters the animation horizontally by changing its left margin.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace ValtaDor
{
    public partial class SystemBackupLoading : UserControl
    {
        /// <summary>
        /// A single pen shared by every instance; it is never disposed per control.
        /// </summary>
        private static Pen BorderPen = new Pen(Color.FromArgb(0, 0, 0));
        private string messageDisplayed;
        public string MessageDisplayed
        {
            get
            {
                return messageDisplayed;
            }
            set
            {
                messageDisplayed = value;
                // Init pushes the new text into the label at once, so the label always tracks the
                // property.
                Init();
            }
        }
        private string styleName = "";
        public SystemBackupLoading()
        {
            InitializeComponent();
            if (paneBtn != null)
            {
                // The border is painted on the panel, not on the control itself, because the panel
                // fills the whole control and would cover anything drawn underneath it.
                paneBtn.Paint += new PaintEventHandler(PaintPanelBorder);
            }
        }
        public SystemBackupLoading(string Message)
        {
            InitializeComponent();
            MessageDisplayed = Message;
            Init();
            if (paneBtn != null)
            {
                paneBtn.Paint += new PaintEventHandler(PaintPanelBorder);
            }
        }

        public void Init()
        {

            if (lblMessage != null)
            {
                lblMessage.Text = MessageDisplayed;
                // Because the label's color is set explicitly here, it stops following later
                // ForeColor changes on the control until Init runs again.
                lblMessage.ForeColor = ForeColor;
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // Styling is skipped in the designer, so design-time colors stay as set in the
            // designer.
            if (!DesignMode)
            {
                SetVisualStyle();
            }
        }

        public void SetVisualStyle()
        {
            Common.SetVisualStyle(this, "SystemBackupLoading", StyleName);
            // An empty StyleName falls back to the "SystemBackupLoading" style; each style
            // property is applied only when it is not null.
            string styleName = string.IsNullOrEmpty(StyleName) ? "SystemBackupLoading" : StyleName;
            Style style = Common.Styles.GetStyle(styleName);
            if (style != null)
            {
                if (style.ForeColor != null)
                    ForeColor = (Color)style.ForeColor;
                if (style.BackColor != null)
                    BackColor = (Color)style.BackColor;
                if (style.Font != null)
                    Font = style.Font;
            }

            // This runs even when no style is found, so the animation always matches the control's
            // current BackColor.
            animationBase1.BackColor = BackColor;
        }

        [Description("Style name of this instance"), DefaultValue("")]
        public string StyleName
        {
            get { return styleName; }
            set
            {
                styleName = value;
            }
        } 

        private void SystemBackupLoading_SizeChanged(object sender, EventArgs e)
        {
           Padding padding = animationBase1.Margin;
           // For example, a width of 384 and an animation width of 48 give a left margin of (384 -
           // 48) / 2 = 168, which centers it on its own row after the label's flow break.
           padding.Left = (this.Width - animationBase1.Width) / 2;
           animationBase1.Margin = padding;
        }

        private void PaintPanelBorder(object sender, PaintEventArgs e)
        {
            Control pan = (Control)sender;
            Rectangle rectPanelBorder = pan.ClientRectangle;
            // DrawRectangle draws one pixel wider and taller than the rectangle, so shrinking it
            // by one keeps the right and bottom edges inside the client area.
            rectPanelBorder.Width -= 1;
            rectPanelBorder.Height -= 1;
            e.Graphics.DrawRectangle(BorderPen, rectPanelBorder);
        }
    }
}
