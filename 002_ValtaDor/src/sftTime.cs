/*
 * A time picker made of hour and minute digits, a colon label and an AM/PM digit laid out in a
 * flow panel. Time holds the value as a TimeSpan, and its setter turns it into the values the
 * digits show. Each digit's up and down events compute new display values, and SetTime turns them
 * back into a 24-hour TimeSpan assigned through Time, so every change passes through that one
 * setter. maxHourValue is 12 or 24 depending on Display24Hours and drives both conversions, so
 * Display24Hours should be set before Time.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValtaDor

{

    public class sftTime : UserControl
    {
        private static TimeSpan ts12 = TimeSpan.FromHours(12);
        /// <summary>
        /// Chooses between 12-hour display with an AM/PM digit and 24-hour display without one.
        /// </summary>
        private bool display24Hours = false;
        private TimeSpan time;
        private IContainer components;
        /// <summary>
        /// AM and PM captions are stored on the AM/PM digit itself and forwarded here.
        /// </summary>
        public string AmText
        {
            get { return dgtAMPM.AmText; }
            set { dgtAMPM.AmText = value; }
        }
        public string PmText
        {
            get { return dgtAMPM.PmText; }
            set { dgtAMPM.PmText = value; }
        }

        private string styleName = "";
        /// <summary>
        /// Hour limit used by the conversions and the hour wrap: 12 in 12-hour mode, 24 in 24-hour
        /// mode; only update24HoursDisplay changes it.
        /// </summary>
        private int maxHourValue = 12;

        /// <summary>
        /// Constructor
        /// </summary>
        public sftTime()
        {
            InitializeComponent();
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
            // Same lookup as the other styled controls, falling back to the style named after the
            // class; setting Font here also runs OnFontChanged, which passes the font on to the
            // child controls.
            string s = string.IsNullOrEmpty(this.StyleName) ? "sftTime" : this.StyleName;
            Style styleGot = Common.Styles.GetStyle(s);
            if (styleGot != null)
            {
                if (styleGot.ForeColor != null)
                {
                    this.ForeColor = (Color)styleGot.ForeColor;
                }
                if (styleGot.BackColor != null)
                {
                    this.BackColor = (Color)styleGot.BackColor;
                }
                if (styleGot.Font != null)
                {
                    this.Font = styleGot.Font;
                }
            }
        }

        [Description("Display the AM/PM seperator")]
        [DefaultValue("")]
        public bool Display24Hours
        {
            get { return display24Hours; }
            set
            {
                // Only the mode and limit change here; the digits keep showing the old value until
                // Time is assigned again.
                display24Hours = value;
                update24HoursDisplay();
            }
        }
        /// <summary>
        /// Style name of this instance
        /// </summary>

        [DefaultValue("")]
        [Description("Style name of this instance")]
        public string StyleName
        {
            get { return styleName; }
            set { styleName = value; }
        }
        /// <summary>
        /// The time
        /// </summary>
        public TimeSpan Time
        {
            get { return time; }
            set
            {
                time = value;

                // TimeSpan.Hours is the hour part only, 0 to 23 for a non-negative span, so days
                // and seconds are not shown.
                int h = time.Hours;
                // In 12-hour mode, 00:30 shows 12:30 AM, 12:15 shows 12:15 PM and 13:45 shows 1:45
                // PM; in 24-hour mode hours stay 0 to 23 and the AM/PM value stays 0.
                if (h == 0)
                {
                    if (!display24Hours)
                    {
                        h = maxHourValue;
                    }
                    dgtAMPM.Value = 0;
                }
                else if (h == maxHourValue)
                {
                    dgtAMPM.Value = 1;
                }
                else if (h > maxHourValue)
                {
                    h -= maxHourValue;
                    dgtAMPM.Value = 1;
                }
                else
                {
                    dgtAMPM.Value = 0;
                }
                this.dgtHour.Value = h;
                this.dgtMinute.Value = time.Minutes;
            }
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            // Copies the font to each direct child; InitializeComponent adds only the flow panel
            // directly.
            foreach (Control c in this.Controls)
            {
                c.Font = this.Font;
            }
        }
        #region event handlers
        private void dgtMinute_DigitDown(object sender, EventArgs e)
        {
            // Wraps values below 5 to 55 without carrying into the hour, so 10:00 stepped down gives 10:55.
            int min = dgtMinute.Value >= 5 ? dgtMinute.Value - 5 : 55;
            SetTime(dgtHour.Value, min, dgtAMPM.Value);
        }

        private void dgtMinute_DigitUp(object sender, EventArgs e)
        {
            // Steps in fives and wraps 55 to 0 without carrying into the hour.
            int min = dgtMinute.Value < 55 ? dgtMinute.Value + 5 : 0;
            SetTime(dgtHour.Value, min, dgtAMPM.Value);
        }

        private void dgtHour_DigitDown(object sender, EventArgs e)
        {
            int h = 0;
            if (!display24Hours)
            {
                // In 12-hour mode hours run 1 to 12, so stepping down from 1 wraps to 12.
                h = dgtHour.Value > 1 ? dgtHour.Value - 1 : maxHourValue;
            }
            else
            {
                // In 24-hour mode hours run 0 to 23, so stepping down from 0 wraps to 23.
                h = dgtHour.Value > 0 ? dgtHour.Value - 1 : maxHourValue - 1;
            }
            SetTime(h, dgtMinute.Value, dgtAMPM.Value);
        }

        private void dgtHour_DigitUp(object sender, EventArgs e)
        {
            int h = 0;
            if (!display24Hours)
            {
                // Stepping up from 12 wraps to 1, and in 24-hour mode stepping up from 23 wraps to
                // 0.
                h = dgtHour.Value < maxHourValue ? dgtHour.Value + 1 : 1;
            }
            else
            {
                h = dgtHour.Value + 1 < maxHourValue ? dgtHour.Value + 1 : 0;
            }
            SetTime(h, dgtMinute.Value, dgtAMPM.Value);
        }

        private void dgtAMPM_DigitDownUp(object sender, EventArgs e)
        {
            // Either arrow on the AM/PM digit toggles between 0 and 1.
            int ampm = 1 - dgtAMPM.Value;
            SetTime(dgtHour.Value, dgtMinute.Value, ampm);
        }
        #endregion
        #region private functions
        private void SetTime(int Hours, int Minutes, int AMPM)
        {
            // Converts display values to 24-hour form: (3, 30, PM) gives 15:30, (12, 0, AM) gives
            // 0:00 and (12, 0, PM) stays 12:00.
            if (Hours != maxHourValue)
            {
                if (AMPM == 1)
                {
                    Hours += maxHourValue;
                }
            }
            else
            {
                if (AMPM == 0)
                {
                    Hours = 0;
                }
            }

            TimeSpan ts = new TimeSpan(Hours, Minutes, 0);
            // Assigning through the property, not the field, refreshes all three digits from the
            // new value.
            Time = ts;
        }
        private void update24HoursDisplay()
        {
            // Hides the AM/PM digit in 24-hour mode and sets the hour limit used by the
            // conversions.
            dgtAMPM.Visible = !display24Hours;
            maxHourValue = display24Hours ? 24 : 12;
        }
        #endregion
        #region Component Designer generated code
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.flp = new System.Windows.Forms.FlowLayoutPanel();
            this.dgtHour = new ValtaDor.sftTimeDigit();
            this.sftLabel1 = new ValtaDor.sftLabel();
            this.dgtMinute = new ValtaDor.sftTimeDigit();
            this.dgtAMPM = new ValtaDor.sftTimeDigit();
            this.flp.SuspendLayout();
            this.SuspendLayout();
            // 
            // flp
            // 
            this.flp.Controls.Add(this.dgtHour);
            this.flp.Controls.Add(this.sftLabel1);
            this.flp.Controls.Add(this.dgtMinute);
            this.flp.Controls.Add(this.dgtAMPM);
            this.flp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flp.Location = new System.Drawing.Point(0, 0);
            this.flp.Name = "flp";
            this.flp.Size = new System.Drawing.Size(439, 91);
            this.flp.TabIndex = 2;
            // 
            // dgtHour
            // 
            this.dgtHour.AmText = "AM";
            this.dgtHour.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dgtHour.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.dgtHour.BackColor = System.Drawing.Color.White;
            this.dgtHour.IsAMPM = false;
            this.dgtHour.IsFocused = false;
            this.dgtHour.LabelFont = new System.Drawing.Font("Segoe UI", 24F);
            this.dgtHour.Location = new System.Drawing.Point(0, 0);
            this.dgtHour.Margin = new System.Windows.Forms.Padding(0);
            this.dgtHour.Name = "dgtHour";
            this.dgtHour.PmText = "PM";
            this.dgtHour.Size = new System.Drawing.Size(81, 90);
            this.dgtHour.TabIndex = 0;
            this.dgtHour.Value = 12;
            this.dgtHour.DigitDown += new System.EventHandler(this.dgtHour_DigitDown);
            this.dgtHour.DigitUp += new System.EventHandler(this.dgtHour_DigitUp);
            // 
            // sftLabel1
            // 
            this.sftLabel1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.sftLabel1.Font = new System.Drawing.Font("Segoe UI", 24F);
            this.sftLabel1.Location = new System.Drawing.Point(81, 0);
            this.sftLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.sftLabel1.Name = "sftLabel1";
            this.sftLabel1.Size = new System.Drawing.Size(30, 90);
            this.sftLabel1.TabIndex = 1;
            this.sftLabel1.Text = ":";
            this.sftLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgtMinute
            // 
            this.dgtMinute.AmText = "AM";
            this.dgtMinute.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dgtMinute.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.dgtMinute.BackColor = System.Drawing.Color.White;
            this.dgtMinute.IsAMPM = false;
            this.dgtMinute.IsFocused = false;
            this.dgtMinute.LabelFont = new System.Drawing.Font("Segoe UI", 24F);
            this.dgtMinute.Location = new System.Drawing.Point(111, 0);
            this.dgtMinute.Margin = new System.Windows.Forms.Padding(0);
            this.dgtMinute.Name = "dgtMinute";
            this.dgtMinute.PmText = "PM";
            this.dgtMinute.Size = new System.Drawing.Size(69, 90);
            this.dgtMinute.TabIndex = 0;
            this.dgtMinute.Value = 0;
            this.dgtMinute.DigitDown += new System.EventHandler(this.dgtMinute_DigitDown);
            this.dgtMinute.DigitUp += new System.EventHandler(this.dgtMinute_DigitUp);
            // 
            // dgtAMPM
            // 
            this.dgtAMPM.AmText = "AM";
            this.dgtAMPM.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dgtAMPM.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.dgtAMPM.BackColor = System.Drawing.Color.White;
            this.dgtAMPM.IsAMPM = true;
            this.dgtAMPM.IsFocused = false;
            this.dgtAMPM.LabelFont = new System.Drawing.Font("Segoe UI", 24F);
            this.dgtAMPM.Location = new System.Drawing.Point(180, 0);
            this.dgtAMPM.Margin = new System.Windows.Forms.Padding(0);
            this.dgtAMPM.Name = "dgtAMPM";
            this.dgtAMPM.PmText = "PM";
            this.dgtAMPM.Size = new System.Drawing.Size(104, 90);
            this.dgtAMPM.TabIndex = 0;
            this.dgtAMPM.Value = 0;
            this.dgtAMPM.DigitDown += new System.EventHandler(this.dgtAMPM_DigitDownUp);
            this.dgtAMPM.DigitUp += new System.EventHandler(this.dgtAMPM_DigitDownUp);
            // 
            // sftTime
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.flp);
            this.Name = "sftTime";
            this.Size = new System.Drawing.Size(439, 91);
            this.flp.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Child controls created in InitializeComponent; the three digit controls raise the up and
        /// down events handled above.
        /// </summary>
        private sftTimeDigit dgtHour;
        private sftLabel sftLabel1;
        private sftTimeDigit dgtMinute;
        private sftTimeDigit dgtAMPM;
        private FlowLayoutPanel flp;
    }

}
