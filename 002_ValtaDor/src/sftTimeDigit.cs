/*
 * A spinner for one time field: a button shows the value, with up and down arrow picture boxes
 * above and below it. The control never changes Value itself. Pressing an arrow with the left
 * mouse button, or holding the Up or Down key, raises DigitUp or DigitDown once at once and then
 * again from a timer whose interval shrinks while the press lasts. Releasing the mouse button or
 * key stops that timer. Value is rendered either as a two-digit number or as the AM/PM texts. The
 * control's size is derived from the measured width of that text in the button font. Focus draws a
 * rounded grey background behind the parts.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SftBRCC;
using DataSafeResources;
using System.Drawing.Imaging;
using STUICore;

namespace ValtaDor
{
    public class sftTimeDigit : UserControl
    {
        #region "Events"
        /// <summary>
        /// Raised on the first press of the up arrow or Up key and again on every repeat tick.
        /// Exceptions thrown by handlers are logged and not rethrown.
        /// </summary>
        public event EventHandler DigitUp;

        public event EventHandler DigitDown;
        #endregion
        #region "Properties"
        bool isFocused = false;
        /// <summary>
        /// Set by the Enter and Leave handlers; Invalidate makes drawRectFocus add or remove the
        /// focus background.
        /// </summary>
        public bool IsFocused
        {
            get { return isFocused; }
            set
            {
                isFocused = value;
                Invalidate();
            }
        }

        private string amText = "AM";
        private string pmText = "PM";
        private string styleName = "";

        #endregion

        public sftTimeDigit()
        {
            InitializeComponent();
            AdjustSize();
            Paint += new PaintEventHandler(drawRectFocus);
        }
        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            // The control's font is copied onto the inner button and the size is recomputed, since
            // AdjustSize measures with LabelFont.
            LabelFont = Font;
            AdjustSize();
        }

        /// <summary>
        /// Reads and writes the inner button's font directly; nothing is stored separately.
        /// </summary>
        public System.Drawing.Font LabelFont
        {
            get { return Digit.Font; }
            set
            {
                Digit.Font = value;
            }
        }

        bool isAMPM = false;
        public bool IsAMPM
        {
            get { return isAMPM; }
            set 
            {
                isAMPM = value;
                // Reassigning Value re-renders Digit.Text in the new mode. AmText and PmText use
                // the same step.
                Value = Value; 
            }
        }

        public string AmText
        {
            get { return amText; }
            set 
            {
                amText = value;
                Value = Value;             
            }
        }

        public string PmText
        {
            get { return pmText; }
            set 
            {
                pmText = value;

                Value = Value;
            }
        }
       
        int value;
        public int Value
        {
            get { return value; }
            set
            {
                this.value = value;
                // In AM/PM mode, 0 shows amText and any other number shows pmText, so both 1 and
                // 12 show "PM".
                if (isAMPM)
                {
                    Digit.Text = value == 0 ? amText : pmText;
                    return;
                }

                // Pads to at least two digits: 7 gives "07", 123 gives "123" and -3 gives "-03".
                Digit.Text = value.ToString("00");
            }
        }      

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (!DesignMode)
            {
                SetVisualStyle();
            }
        }

        public void SetVisualStyle()
        {
            
            Common.SetVisualStyle(this, "sftTimeDigit", StyleName);
            // An empty StyleName falls back to the "sftTimeDigit" style; each style property is
            // applied only when it is not null.
            string styleName = string.IsNullOrEmpty(StyleName) ? "sftTimeDigit" : StyleName;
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
        

        /// <summary>
        /// Measures amText in AM/PM mode, or "00" otherwise, and pads the result by 35% in width
        /// and 30% in height. For example, 40x30 becomes 54x39. It then stacks the up arrow, the
        /// button and the down arrow, and sizes the control to the button's width and their
        /// combined height. It runs from the constructor and on every font change.
        /// </summary>
        void AdjustSize()
        {
            Graphics graphics = Digit.CreateGraphics();
            string txt = isAMPM ? amText : "00";
            SizeF sz = graphics.MeasureString(txt, LabelFont);
            sz.Width *= 1.35f;
            sz.Height *= 1.3f;
            Digit.Size = sz.ToSize();
            // The button sits directly under the up arrow. The down arrow is anchored to the
            // bottom, so it follows the new height.
            Digit.Location = new Point(0, pctUp.Bottom);
            Size = new Size(Digit.Width, pctUp.Height + Digit.Height + pctDown.Height);
        }

        /// <summary>
        /// Repeat timer for the down direction; it is null whenever no down press is active.
        /// </summary>
        Timer timDown;

        private void pctDown_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Focusing the inner button makes the control receive Enter, which turns on the
                // focus background.
                Digit.Focus();
                downArrowDown();
            }
        }

        void downArrowDown()
        {
            // Any earlier repeat is stopped first, so only one timer drives the down direction at
            // a time.
            downArrowUp();
            timDown = new Timer();
            // The first repeat waits 300 ms. Each tick then cuts 30 ms while the interval is above
            // 30: 300, 270, …, 60, 30, after which it stays at 30.
            timDown.Interval = 300;
            timDown.Tick += new EventHandler(timDown_Tick);
            Down();

            timDown.Start();

        }

        void timDown_Tick(object sender, EventArgs e)
        {
            Down();
            // If timDown became null while the event was being raised, a fresh cycle starts. That
            // cycle raises DigitDown once more and resets the delay to 300 ms.
            if (timDown == null)
            {
                downArrowDown();
                return;
            }
            if (timDown.Interval > 30)
                timDown.Interval -= 30;
        }

        /// <summary>
        /// Raises DigitDown only when there are subscribers; a handler exception is logged with its
        /// message only.
        /// </summary>
        void Down()
        {
            if (DigitDown != null)
            {
                try
                {
                    DigitDown(this, EventArgs.Empty);
                }
                catch (Exception ex)
                {
                    UILoger.Log("TimeDigit.Down error: " + ex.Message);
                }
            }
        }

        private void pctDown_MouseUp(object sender, MouseEventArgs e)
        {
            downArrowUp();
        }

        void  downArrowUp()
        {
            if(timDown != null)
            {
                timDown.Stop();
                // Unsubscribing before dropping the reference stops any further ticks from
                // reaching this control.
                timDown.Tick -= new EventHandler(timDown_Tick);
            }
            timDown = null;

        }

        /// <summary>
        /// Repeat timer for the up direction; it is null whenever no up press is active.
        /// </summary>
        Timer timUp;

        private void pctUp_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Digit.Focus();
                upArrowDown();
            }
        }

        void upArrowDown()
        {
            upArrowUp();
            timUp = new Timer();
            // The up repeat starts at 200 ms and shrinks by 30 per tick while above 30: 200, 170,
            // …, 50, 20, then stays at 20.
            timUp.Interval = 200;
            timUp.Tick += new EventHandler(timUp_Tick);
            Up();
            timUp.Start();

        }
        void timUp_Tick(object sender, EventArgs e)
        {
            Up();
            if (timUp == null)
            {
                upArrowDown();
                return;
            }
            if (timUp.Interval > 30)
                timUp.Interval -= 30;
        }

        void Up()
        {
            if (DigitUp != null)
            {
                try
                {
                    DigitUp(this, EventArgs.Empty);
                }
                catch (Exception ex)
                {
                    UILoger.Log("TimeDigit.Up error: " + ex.Message);
                }
            }
        }

        private void pctUp_MouseUp(object sender, MouseEventArgs e)
        {
            upArrowUp();
        }

        void upArrowUp()
        {
            if (timUp != null)
            {
                timUp.Stop();
                timUp.Tick -= new EventHandler(timUp_Tick);
            }
            timUp = null;
        }

        /// <summary>
        /// These flags make a held arrow key start its repeat only once, even though IsInputKey is
        /// called again for each auto-repeated key press. KeyUp clears them.
        /// </summary>
        bool isUpPressed = false;
        bool isDownPressed = false;

        private void sftTimeDigit_KeyUp(object sender, KeyEventArgs e)
        {
          
            // Releasing the key stops the same repeat timer that the mouse path uses.
            switch (e.KeyCode)
            {
                case Keys.Up:
                    isUpPressed = false;
                    upArrowUp();
                    break;
                case Keys.Down:
                    isDownPressed = false;
                    downArrowUp();
                    break;
            }

        }

        private void sftTimeDigit_KeyPress(object sender, KeyPressEventArgs e)
        {
            
        }

        /// <summary>
        /// Returning true for Up and Down makes them arrive as key input instead of focus
        /// navigation. This override also acts as the key-press hook that starts the repeat.
        /// </summary>
        protected override bool IsInputKey(Keys key)
        {
            switch (key)
            {
                case Keys.Down:
                    Console.WriteLine("key Down");
                    if (!isDownPressed)
                    {
                        downArrowDown();
                        isDownPressed = true;
                    }                        
                    return true;
                case Keys.Up:
                    Console.WriteLine("key Up");
                    if (!isUpPressed)
                    {
                        upArrowDown();
                        isUpPressed = true;
                    }            
                    return true;
                default:
                    return base.IsInputKey(key);
            }
           
        }

        private void sftTimeDigit_Enter(object sender, EventArgs e)
        {
            IsFocused = true;
        }

        private void sftTimeDigit_Leave(object sender, EventArgs e)
        {
            IsFocused = false;
        }

        public void drawRectFocus(object sender, PaintEventArgs e)
        {
            // Fills and outlines a rounded rectangle with radius 8, one pixel smaller than the
            // control so the outline stays inside. The arrow boxes are given the same grey so they
            // blend in.
            if (isFocused)
            {
                
                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                int width = this.Width;
                int height = this.Height;
                RoundedRectangle rect = new RoundedRectangle(0, 0, width - 1, height - 1, RoundedCorner.All, 8);
                Color color = Color.FromArgb(224, 225, 227);
                Color borderColor = Color.FromArgb(234, 235, 237);
                e.Graphics.FillPath(new SolidBrush(color), rect.ToGraphicsPath());
                e.Graphics.DrawPath(new Pen(borderColor), rect.ToGraphicsPath());
                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
                pctUp.BackColor = color;
                pctDown.BackColor = color;
                return;
            }

            // Without focus, the arrow boxes go back to the control's BackColor.
            BackColor = BackColor;
            pctUp.BackColor = BackColor;
            pctDown.BackColor = BackColor;

            
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        protected System.Windows.Forms.PictureBox pctUp;
        protected System.Windows.Forms.PictureBox pctDown;
        /// <summary>
        /// Shows the rendered Value. Its font is what LabelFont reads and writes and what
        /// AdjustSize measures.
        /// </summary>
        protected sftButton Digit;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                if (components != null)
                    components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pctDown = new System.Windows.Forms.PictureBox();
            this.pctUp = new System.Windows.Forms.PictureBox();
            this.Digit = new ValtaDor.sftButton();
            ((System.ComponentModel.ISupportInitialize)(this.pctDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctUp)).BeginInit();
            this.SuspendLayout();
            // 
            // pctDown
            // 
            this.pctDown.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pctDown.BackColor = System.Drawing.Color.White;
            this.pctDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pctDown.Image = DataSafeResources.Resources.GetImage(DataSafeResources.ResourceIDs.BottomArrow);
            this.pctDown.Location = new System.Drawing.Point(0, 107);
            this.pctDown.Margin = new System.Windows.Forms.Padding(0);
            this.pctDown.Name = "pctDown";
            this.pctDown.Size = new System.Drawing.Size(253, 17);
            this.pctDown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pctDown.TabIndex = 0;
            this.pctDown.TabStop = false;
            this.pctDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pctDown_MouseDown);
            this.pctDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pctDown_MouseUp);
            // 
            // pctUp
            // 
            this.pctUp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pctUp.BackColor = System.Drawing.Color.White;
            this.pctUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pctUp.Image = DataSafeResources.Resources.GetImage(DataSafeResources.ResourceIDs.TopArrow);
            this.pctUp.Location = new System.Drawing.Point(0, 0);
            this.pctUp.Margin = new System.Windows.Forms.Padding(0);
            this.pctUp.Name = "pctUp";
            this.pctUp.Size = new System.Drawing.Size(253, 17);
            this.pctUp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pctUp.TabIndex = 0;
            this.pctUp.TabStop = false;
            this.pctUp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pctUp_MouseDown);
            this.pctUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pctUp_MouseUp);
            // 
            // Digit
            // 
            this.Digit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Digit.Font = new System.Drawing.Font("Segoe UI", 22.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Digit.HelpID = null;
            this.Digit.Location = new System.Drawing.Point(43, 26);
            this.Digit.Margin = new System.Windows.Forms.Padding(0);
            this.Digit.Name = "Digit";
            this.Digit.PassiveMode = true;
            this.Digit.Size = new System.Drawing.Size(47, 71);
            this.Digit.TabIndex = 1;
            this.Digit.Text = "00";
            this.Digit.UseVisualStyleBackColor = true;
            // 
            // sftTimeDigit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pctDown);
            this.Controls.Add(this.Digit);
            this.Controls.Add(this.pctUp);
            this.Name = "sftTimeDigit";
            this.Size = new System.Drawing.Size(253, 124);
            this.Leave += new System.EventHandler(this.sftTimeDigit_Leave);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sftTimeDigit_KeyUp);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.sftTimeDigit_KeyPress);
            this.Enter += new System.EventHandler(this.sftTimeDigit_Enter);
            ((System.ComponentModel.ISupportInitialize)(this.pctDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctUp)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
