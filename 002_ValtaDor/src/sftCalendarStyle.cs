/*
 * Holds a font with a foreground and background color; the constructor sets all three and each
 * property reads or writes one field without checks.
 */
using System.Drawing;

namespace ValtaDor
{
    /// <summary>
    /// As a struct it is copied on assignment, so setting a property on a copy leaves the original
    /// untouched.
    /// </summary>
    public struct sftCalendarStyle
    {
        private Font font;
        private Color foreColor;
        private Color backColor;

        public sftCalendarStyle(Font Font, Color ForeColor, Color BackColor)
        {
            this.font = Font;
            this.backColor = BackColor;
            this.foreColor = ForeColor;
        }

        public Font Font
        {
            get { return this.font; }
            set { this.font = value; }
        }

        public Color ForeColor
        {
            get { return this.foreColor; }
            set { foreColor = value; }
        }

        public Color BackColor
        {
            get { return this.backColor; }
            set { this.backColor = value; }
        }
    }
}
