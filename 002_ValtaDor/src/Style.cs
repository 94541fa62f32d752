/*
 * Style holds a named bundle of visual settings, and StyleCollection maps style names to those
 * bundles. The colours are nullable, so a setting left as null can be told apart from one set to
 * an actual colour. StyleCollection inherits all of Dictionary's behaviour. Its GetStyle returns
 * null for an unknown name instead of throwing. Nothing ties a dictionary key to the stored
 * Style's Name, so the two can differ.
 */
using System.Collections.Generic;
using System.Drawing;

namespace ValtaDor
{
    public class Style
    {
        string name;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Null means no colour has been chosen, since every real colour is a non-null value.
        /// </summary>
        Color? foreColor;

        public Color? ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; }
        }
        Color? backColor;

        public Color? BackColor
        {
            get { return backColor; }
            set { backColor = value; }
        }
        Color? borderColor;

        public Color? BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; }
        }
        Color? outerColor;

        public Color? OuterColor
        {
            get { return outerColor; }
            set { outerColor = value; }
        }
        /// <summary>
        /// Font is a reference type, so null marks it as unset just as it does for the colours.
        /// </summary>
        Font font;

        public Font  Font
        {
            get { return font; }
            set { font = value; }
        }
        private Color? _headerBackColor;

        public Color? HeaderBackColor
        {
            get { return _headerBackColor; }
            set { _headerBackColor = value; }
        }

        private Color? _headerForeColor;

        public Color? HeaderForeColor
        {
            get { return _headerForeColor; }
            set { _headerForeColor = value; }
        }
    }

    public class StyleCollection : System.Collections.Generic.Dictionary<string, Style>
    {
        /// <summary>
        /// An unknown name such as "missing" gives null. A null Name still throws
        /// ArgumentNullException, because Dictionary.ContainsKey rejects null keys.
        /// </summary>
        public Style GetStyle(string Name)
        {
            if (this.ContainsKey(Name))
            {
                return this[Name];
            }
            else return null;
        }
    }
}
