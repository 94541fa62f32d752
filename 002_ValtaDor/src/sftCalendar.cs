/*
 * A calendar control that paints a grid of month views, with CalendarDimensions.Width columns and
 * Height rows. The first cell shows CurrentDate's month, and each further cell advances one month,
 * left to right and then row by row. Weekday headers are built once per process from the current
 * UI culture, starting at its first day of the week. Each color property rebuilds its paired
 * brush, which OnPaint and DrawMonth use. Most setters call Invalidate so the grid repaints. Dates
 * listed in BoldedDates get their own brushes, and right-to-left mode mirrors the day columns.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Text;
using System.Globalization;
using STUICore;

namespace ValtaDor
{
    public class sftCalendar : Control
    {
        #region Defines

        /// <summary>
        /// Seven short day names in display order, starting with the culture's first day of the
        /// week; shared by every instance.
        /// </summary>
        static String[] weekDays;
        /// <summary>
        /// The static constructor replaces this initial invariant value with CurrentUICulture. That
        /// culture then supplies the month-name text and the first day of the week for all
        /// instances.
        /// </summary>
        static CultureInfo ci = CultureInfo.InvariantCulture;

        /// <summary>
        /// dayNum wraps from 6 to 0, so with Monday (1) as the first day the entries are Monday to
        /// Saturday, then Sunday. Names longer than two characters are cut to their first two; null
        /// or empty names are kept as they are.
        /// </summary>
        static sftCalendar()
        {
            ci = CultureInfo.CurrentUICulture;
            weekDays = new String[7];
            
            int dayNum = (int)ci.DateTimeFormat.FirstDayOfWeek;
            for ( int i = 0; i < 7 ; ++i)
            {
                weekDays[i]=ci.DateTimeFormat.ShortestDayNames[dayNum];
                if (!string.IsNullOrEmpty(weekDays[i]))
                {
                    if (weekDays[i].Length > 2)
                    {
                        weekDays[i] = weekDays[i].Substring(0, 2);
                    }
                }

                dayNum++;
                if(dayNum ==7)
                    dayNum = 0;
            }
        }

        /// <summary>
        /// Each brush is created by its color property's setter. The constructor sets all eight
        /// colors, so every brush exists before the first paint.
        /// </summary>
        private SolidBrush MonthNameForeBrush;
        private SolidBrush MonthNameBackBrush;
        private SolidBrush WeekDaysForeBrush;
        private SolidBrush WeekDaysBackBrush;
        private SolidBrush DaysForeBrush;
        private SolidBrush DaysBackBrush;
        private SolidBrush BoldedDaysForeBrush;
        private SolidBrush BoldedDaysBackBrush;
        private System.ComponentModel.IContainer components;

        #endregion

        #region Properties

        #region Data Properties

        /// <summary>
        /// Columns by rows of months. A zero in either dimension makes OnPaint draw no month.
        /// </summary>
        private Size calendarDimensions = new Size(1, 1);
        /// <summary>
        /// Specifies the number of dimensions of the Calendar
        /// </summary>
        [Description("Specifies the number of dimensions of the Calendar")]
        [DefaultValue(typeof(Size), "1, 1")]
        public Size CalendarDimensions
        {
            get { return calendarDimensions; }

            set
            {
                calendarDimensions = value;
                Invalidate();
            }
        }


        /// <summary>
        /// Empty means SetVisualStyle looks up the style "sftCalendar". Setting it neither
        /// reapplies the style nor repaints.
        /// </summary>
        private string styleName = "";
        [Description("Style name of this instance")]
        [DefaultValue("")]
        public string StyleName
        {
            get { return styleName; }
            set { styleName = value; }
        }

        /// <summary>
        /// Only its year and month are used: they choose the month in the first cell.
        /// </summary>
        private DateTime currentDate;
        /// <summary>
        /// The month shown is that of the current date value
        /// </summary>
        [Description("The month shown is that of the current date value")]
        public DateTime CurrentDate
        {
            get { return currentDate; }

            set
            {
                currentDate = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Drawn dates are midnight values compared with ==, so an entry with a time of day never
        /// matches. Null means no bolded dates.
        /// </summary>
        private DateTime[] boldedDates;
        /// <summary>
        /// List of bolded dates
        /// </summary>
        [Description("List of bolded dates")]
        public DateTime[] BoldedDates
        {
            get { return boldedDates; }

            set
            {
                boldedDates = value;
                Invalidate();
            }
        }
        #endregion

        /// <summary>
        /// Each section's font and colors start as copies of the control's Font, ForeColor and
        /// BackColor at construction, and later changes to those are not passed on except through
        /// SetVisualStyle. Bolded days start with the system highlight colors.
        /// </summary>
        public sftCalendar()
        {
            InitializeComponent();
            CurrentDate = DateTime.Today;
            MonthNameFont = this.Font;
            MonthNameForeColor = this.ForeColor;
            MonthNameBackColor = this.BackColor;
            WeekDaysFont = this.Font;
            WeekDaysForeColor = this.ForeColor;
            WeekDaysBackColor = this.BackColor;
            DaysFont = this.Font;
            DaysForeColor = this.ForeColor;
            DaysBackColor = this.BackColor;
            BoldedDaysFont = this.Font;
            BoldedDaysForeColor = SystemColors.HighlightText;
            BoldedDaysBackColor = SystemColors.Highlight;
        }

        #region Font & Color Properties

        private Font monthNameFont;
        public Font MonthNameFont
        {
            get { return monthNameFont; }

            set
            {
                monthNameFont = value;
                Invalidate();
            }
        }

        private Color monthNameForeColor;
        public Color MonthNameForeColor
        {
            get { return monthNameForeColor; }

            set
            {
                monthNameForeColor = value;
                MonthNameForeBrush = new SolidBrush(monthNameForeColor);
                Invalidate();
            }
        }

        private Color monthNameBackColor;
        public Color MonthNameBackColor
        {
            get { return monthNameBackColor; }

            set
            {
                monthNameBackColor = value;
                MonthNameBackBrush = new SolidBrush(monthNameBackColor);
                Invalidate();
            }
        }

        private Font weekDaysFont;
        public Font WeekDaysFont
        {
            get { return weekDaysFont; }

            set
            {
                weekDaysFont = value;
                Invalidate();
            }
        }

        private Color weekDaysForeColor;
        public Color WeekDaysForeColor
        {
            get { return weekDaysForeColor; }

            set
            {
                weekDaysForeColor = value;
                WeekDaysForeBrush = new SolidBrush(weekDaysForeColor);
                Invalidate();
            }
        }

        private Color weekDaysBackColor;
        public Color WeekDaysBackColor
        {
            get { return weekDaysBackColor; }

            set
            {
                weekDaysBackColor = value;
                WeekDaysBackBrush = new SolidBrush(weekDaysBackColor);
                Invalidate();
            }
        }

        private Font daysFont;
        public Font DaysFont
        {
            get { return daysFont; }

            set
            {
                daysFont = value;
                Invalidate();
            }
        }

        private Color daysForeColor;
        public Color DaysForeColor
        {
            get { return daysForeColor; }

            set
            {
                daysForeColor = value;
                DaysForeBrush = new SolidBrush(daysForeColor);
                Invalidate();
            }
        }

        private Color daysBackColor;
        public Color DaysBackColor
        {
            get { return daysBackColor; }

            set
            {
                daysBackColor = value;
                DaysBackBrush = new SolidBrush(daysBackColor);
                Invalidate();
            }
        }
        
        private Font boldedDaysFont;
        public Font BoldedDaysFont
        {
            get { return boldedDaysFont; }

            set
            {
                boldedDaysFont = value;
                Invalidate();
            }
        }

        private Color boldedDaysForeColor;
        public Color BoldedDaysForeColor
        {
            get { return boldedDaysForeColor; }

            set
            {
                boldedDaysForeColor = value;
                BoldedDaysForeBrush = new SolidBrush(boldedDaysForeColor);
                Invalidate();
            }
        }

        private Color boldedDaysBackColor;
        public Color BoldedDaysBackColor
        {
            get { return boldedDaysBackColor; }

            set
            {
                boldedDaysBackColor = value;
                BoldedDaysBackBrush = new SolidBrush(boldedDaysBackColor);
                Invalidate();
            }
        }
        #endregion
        [DefaultValue(true)]
        public bool WeekDaysUnderline
        {
            // The setter does not call Invalidate, so a change shows at the next repaint.
            get { return weekDaysUnderline; }
            set { weekDaysUnderline = value; }
        }

        #endregion
        #region Methods

        private bool weekDaysUnderline = true;
        /// <summary>
        /// Removes the reference to the bolded dates array
        /// </summary>
        public void RemoveAllBoldedDates()
        {
            // Assigning through the property triggers a repaint.
            BoldedDates = null;
        }
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (!this.DesignMode)
            {
                SetVisualStyle();
            }
        }
        /// <summary>
        /// Fore color, back color and font are each applied only when the style supplies them. Each
        /// one is copied to the month name, weekday and day sections; bolded-day settings are not
        /// changed.
        /// </summary>
        public void SetVisualStyle()
        {
            string sn = string.IsNullOrEmpty(StyleName) ? "sftCalendar" : StyleName;

            Style s = Common.Styles.GetStyle(sn);
            if (s == null)
            {
                return;
            }

            if (s.ForeColor != null)
            {
                this.ForeColor = s.ForeColor.Value;
                this.MonthNameForeColor = this.ForeColor;
                this.WeekDaysForeColor = this.ForeColor;
                this.DaysForeColor = this.ForeColor;
            }

            if (s.BackColor != null)
            {
                this.BackColor = s.BackColor.Value;
                this.MonthNameBackColor = this.BackColor;
                this.WeekDaysBackColor = this.BackColor;
                this.DaysBackColor = this.BackColor;
            }

            if (s.Font != null)
            {
                this.Font = s.Font;
                this.MonthNameFont = this.Font;
                this.WeekDaysFont = this.Font;
                this.DaysFont = this.Font;
            }
        }
        /// <summary>
        /// The month grid is sized from Width and Height, so any resize redraws it.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Invalidate();
        }

        /// <summary>
        /// Padding insets every month cell, so a change redraws the grid.
        /// </summary>
        protected override void OnPaddingChanged(EventArgs e)
        {
            base.OnPaddingChanged(e);
            Invalidate();
        }

        /// <summary>
        /// The control is split evenly and each cell is inset by Padding. With Width 400,
        /// dimensions 2 by 1 and padding 5 on every side, cells are 200 wide, so the first month is
        /// drawn at x = 5, 190 wide, and the second at x = 205. A 2 by 2 grid starting in January
        /// shows January and February on top and March and April below.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            float wPerCal = ((float)Width) / calendarDimensions.Width;
            float hPerCal = ((float)Height) / calendarDimensions.Height;
            float xBase = 0f;
            float yBase = 0f;

            DateTime dt = CurrentDate;

            for (int y = 0; y < calendarDimensions.Height; y++)
            {
                xBase = 0f;

                for (int x = 0; x < calendarDimensions.Width; x++)
                {
                    DrawMonth(e, dt, xBase + Padding.Left, yBase + Padding.Top,
                        wPerCal - (Padding.Left + Padding.Right), hPerCal - (Padding.Top + Padding.Bottom));

                    xBase += wPerCal;
                    dt = dt.AddMonths(1);
                }

                yBase += hPerCal;
            }

            base.OnPaint(e);
        }

        /// <summary>
        /// The cell is divided into 7 columns and 8 rows. Row 0 holds the month name, row 1 the
        /// weekday headers, and rows 2 to 7 six weeks, so h = 160 gives rows 20 high.
        /// </summary>
        private void DrawMonth(PaintEventArgs e, DateTime Date, float xBase, float yBase, float w, float h)
        {
            bool rtl = this.RightToLeft == RightToLeft.Yes;

            float wPerDay = w / 7f;
            float hPerDay = h / 8f;

            // Some useful numbers.
            float xWeekStart = rtl ? xBase + wPerDay * 6f : xBase;
            float wCorrect = rtl ? -wPerDay : wPerDay;

            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;

            // Draw the background.
            RectangleF rc = new RectangleF(new PointF(xBase, yBase), new SizeF(w, h));
            // The whole cell is filled with the day background first, so the empty cells before
            // the 1st and after the last day keep that color.
            e.Graphics.FillRectangle(DaysBackBrush, rc);

            // Draw the Month Name.
            rc = new RectangleF(new PointF(xBase, yBase), new SizeF(w, hPerDay));
            // The month name and year are formatted with the UI culture.
            String s = Date.ToString("MMMM yyyy", ci); 
            e.Graphics.FillRectangle(MonthNameBackBrush, rc);
            e.Graphics.DrawString(s, monthNameFont, MonthNameForeBrush, rc, sf);

            // Draw the Weekday names.
            rc = new RectangleF(new PointF(xWeekStart, yBase + hPerDay), new SizeF(wPerDay, hPerDay));

            // The headers start at xWeekStart and step by wCorrect, so they mirror together with
            // the day columns.
            foreach (String dayName in weekDays)
            {
                e.Graphics.FillRectangle(WeekDaysBackBrush, rc);
                e.Graphics.DrawString(dayName, weekDaysFont, WeekDaysForeBrush, rc, sf);
               
                rc.Offset(wCorrect, 0);
            }

            // Draw the Days.
            int month = Date.Month;
            // Counting starts from the 1st of the shown month.
            DateTime dtBase = new DateTime(Date.Year, month, 1);

            // Writes the inputs of the first-day column calculation through UILoger on every month
            // drawn.
            UILoger.Log("(float)dt.DayOfWeek " + xWeekStart + " + " + ((float)dtBase.DayOfWeek) + " * " + wCorrect);
            float xDay;
            // The column of the 1st is its day offset from FirstDayOfWeek. With Monday first and a
            // Thursday 1st, that is 4 - 1 = 3 columns. A negative offset wraps around by adding 7,
            // so a Sunday 1st lands in the last column when the week starts on Monday.
            if (((Int32)dtBase.DayOfWeek - (float)ci.DateTimeFormat.FirstDayOfWeek) >= 0)
                xDay = xWeekStart + (((float)dtBase.DayOfWeek - (float)ci.DateTimeFormat.FirstDayOfWeek)) * wCorrect;
            else
                xDay = xWeekStart + (((float)dtBase.DayOfWeek - (float)ci.DateTimeFormat.FirstDayOfWeek) + 7f) * wCorrect;
            float yDay = yBase + hPerDay * 2;

            SizeF size = new SizeF(wPerDay, hPerDay);

            // Steps one day at a time until the month changes.
            while (dtBase.Month == month)
            {
                bool bold = IsBoldedDate(dtBase);
                Brush FB = bold ? BoldedDaysForeBrush : DaysForeBrush;
                Brush BB = bold ? BoldedDaysBackBrush : DaysBackBrush;

                rc = new RectangleF(new PointF(xDay, yDay), size);
                e.Graphics.FillRectangle(BB, rc);
                e.Graphics.DrawString(dtBase.Day.ToString(), daysFont, FB, rc, sf);
                
                // A new row starts after the last day of the week, the day before FirstDayOfWeek.
                if ((((int)dtBase.DayOfWeek + 1) % 7) == (int)ci.DateTimeFormat.FirstDayOfWeek)
                {
                    xDay = xWeekStart;
                    yDay += hPerDay;
                }
                else
                {
                    xDay += wCorrect;
                }

                dtBase = dtBase.AddDays(1);
            }
            // The line runs across the whole cell at the top of the first day row, in the
            // control's ForeColor rather than the weekday color.
            if (weekDaysUnderline)
            {
                float y = (yBase + hPerDay * 2);
                Pen p = new Pen(this.ForeColor);
                e.Graphics.DrawLine(p, xBase, y, xBase + w, y);
                p.Dispose();
            }
            sf.Dispose();
        }

        /// <summary>
        /// Scans the bolded dates one by one and stops at the first exact match; null gives false.
        /// </summary>
        private bool IsBoldedDate(DateTime Date)
        {
            bool ans = false;
            if (boldedDates != null)
            {
                foreach (DateTime dt in boldedDates)
                {
                    if (Date == dt)
                    {
                        ans = true;
                        break;
                    }
                }
            }

            return ans;
        }

        /// <summary>
        /// Releases the components container, then lets the base Control dispose.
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

        #endregion

    }
}
