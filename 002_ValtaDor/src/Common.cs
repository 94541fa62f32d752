/*
 * Keeps the application's named styles in a static StyleCollection, loaded from and saved to XML
 * through a typed style data table. SetStylesFromXml replaces the whole collection; GetStylesXml
 * writes out the current one. Colors are stored as names or "R|G|B" strings, and fonts as
 * "name|size|bold|italic" strings. SetVisualStyle copies a style's colors and font onto a control.
 * The file also has a nested wait-cursor helper that tracks nesting, and a helper that scales
 * sizes for non-normal DPI.
 */
using System;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;

namespace ValtaDor
{
    public class Common
    {
        /// <summary>
        /// Font sizes are formatted and parsed with this fixed culture, so a size like 8.25 keeps
        /// its period under any user locale; otherwise a comma-decimal locale could write "8,25"
        /// and fail to read it back.
        /// </summary>
        private static System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("en-US");
        private static StyleCollection styles = new StyleCollection();
        public static StyleCollection Styles { get { return styles; } }

        public static void SetStylesFromXml(string xml)
        {
            ValtaDor.StandardControls.SettingsDataSet.StyleDataTable data = new ValtaDor.StandardControls.SettingsDataSet.StyleDataTable();
            StringReader sr = new StringReader(xml);
            data.ReadXml(sr);
            // The old collection is discarded, not merged. Any column that is null in a row leaves
            // that style property unset.
            styles = new StyleCollection();
            foreach (ValtaDor.StandardControls.SettingsDataSet.StyleRow row in data.Rows)
            {
                Style style = new Style();
                style.Name = row.Name;
                if (!row.IsForeColorNull())
                    style.ForeColor = DeserializeColor(row.ForeColor);
                if (!row.IsBackColorNull())
                    style.BackColor = DeserializeColor(row.BackColor);
                if (!row.IsBorderColorNull())
                    style.BorderColor = DeserializeColor(row.BorderColor);
                if (!row.IsOuterColorNull())
                    style.OuterColor = DeserializeColor(row.OuterColor);
                if (!row.IsFontNull())
                    style.Font = DeserializeFont(row.Font);
                if (!row.IsHeaderBackColorNull())
                    style.HeaderBackColor = DeserializeColor(row.HeaderBackColor);
                if (!row.IsHeaderForeColorNull())
                    style.HeaderForeColor = DeserializeColor(row.HeaderForeColor);
                styles.Add(style.Name, style);
            }
        }

        public static string GetStylesXml()
        {
            ValtaDor.StandardControls.SettingsDataSet.StyleDataTable data = new ValtaDor.StandardControls.SettingsDataSet.StyleDataTable();
            foreach (Style style in styles.Values)
            {
                // Unset properties become null columns, so SetStylesFromXml later skips them and
                // the round trip keeps them unset.
                string ForeColor = style.ForeColor != null ? SerializeColor((Color)style.ForeColor) : null;
                string BackColor = style.BackColor != null ? SerializeColor((Color)style.BackColor) : null;
                string BorderColor = style.BorderColor != null ? SerializeColor((Color)style.BorderColor) : null;
                string OuterColor = style.OuterColor != null ? SerializeColor((Color)style.OuterColor) : null;
                string Font = style.Font != null ? SerializeFont(style.Font) : null;
                string HeaderBackColor = style.HeaderBackColor != null ? SerializeColor((Color)style.HeaderBackColor) : null;
                string HeaderForeColor = style.HeaderForeColor != null ? SerializeColor((Color)style.HeaderForeColor) : null;
                data.AddStyleRow(style.Name, ForeColor, BackColor, Font, BorderColor, OuterColor, HeaderBackColor, HeaderForeColor);
            }

            StringBuilder sb = new StringBuilder();
            using (StringWriter sw = new StringWriter(sb))
            {
                data.WriteXml(sw);
                return sb.ToString();
            }
        }

        /// <summary>
        /// Serialize a Font to string
        /// </summary>
        /// <param name="Font">The System.Drawing.Font to be serialized</param>
        /// <returns>font name + font size + bold + italic</returns>
        private static string SerializeFont(Font Font)
        {
            // For example, Arial 8.25 bold gives "Arial|8.25|True|False". Bold and Italic print as
            // "True" or "False", which is exactly what DeserializeFont compares against.
            return String.Format(ci, "{0}|{1}|{2}|{3}", Font.Name, Font.Size, Font.Bold, Font.Italic);
        }

        /// <summary>
        /// Converting string to System.Drawing.Font
        /// </summary>
        /// <param name="s">name|size|bold|italic</param>
        private static Font DeserializeFont(string s)
        {
            Font font = null;
            string[] components = s.Split('|');
            // Any string that does not split into exactly four parts returns null, so the style
            // ends up with no font. A size that is not a number makes float.Parse throw.
            if (components.Length == 4)
            {
                string name = components[0];
                float size = float.Parse(components[1], ci);
                FontStyle style = FontStyle.Regular;
                if (components[2] == "True") style |= FontStyle.Bold;
                if (components[3] == "True") style |= FontStyle.Italic;
                font = new Font(name, size, style);
            }
            return font;
        }

        /// <summary>
        /// Serialize Color struct to string
        /// </summary>
        /// <param name="Color">The Color to be serialized</param>
        /// <returns>Color serialized as string, if the color doesn't match .Net color name then serialzed as R|G|B</returns>
        private static string SerializeColor(Color Color)
        {
            string tmp;
            // Known, named and system colors are stored by name, such as "Red". Any other color is
            // stored as "12|34|56", so its alpha is lost and it comes back opaque from
            // DeserializeColor.
            if (Color.IsSystemColor || Color.IsNamedColor || Color.IsKnownColor)
                tmp = Color.Name;
            else tmp = String.Format("{0}|{1}|{2}", Color.R, Color.G, Color.B);
            return tmp;
        }

        /// <summary>
        /// Converting a string to a System.Drawing.Color
        /// </summary>
        /// <param name="s">"R|G|B" format or .Net color name</param>
        /// <returns>Color constructed from string</returns>
        private static Color? DeserializeColor(string s)
        {
            // A string that contains a pipe but does not split into exactly three parts falls
            // through and returns null. A string with no pipe is treated as a color name.
            if (s.IndexOf('|') != -1)
            {
                string[] rgb = s.Split('|');
                if (rgb.Length == 3)
                {
                    int r = int.Parse(rgb[0]);
                    int g = int.Parse(rgb[1]);
                    int b = int.Parse(rgb[2]);

                    return Color.FromArgb(r, g, b);
                }
            }
            else
                return Color.FromName(s);
            return null;
        }

        /// <summary>
        /// Meant for a using block around slow work. The level field counts live instances, so
        /// nested blocks keep the wait cursor until the outermost one is disposed.
        /// </summary>
        public class HourGlass : IDisposable
        {
            static int level = 0;
            [DllImport("user32.dll", EntryPoint = "SendMessage")]
            static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);

            public static bool Enabled
            {
                get { return Application.UseWaitCursor; }
                set
                {
                    // The setter ignores a value that is already in effect, and ignores every
                    // change while any instance is alive. This is what stops an inner Dispose from
                    // clearing the cursor.
                    if (value == Application.UseWaitCursor || level > 0) return;
                    Application.UseWaitCursor = value;
                    Form f = Form.ActiveForm;
                    if (f != null && f.Handle != null)
                        SendMessage(f.Handle, /*WM_SETCURSOR*/ 0x20, f.Handle, (IntPtr)1);
                }
            }

            public HourGlass()
            {
                // Enabled must be set before level is raised, because the setter ignores changes
                // once level is above zero. For example, the outer instance turns the cursor on at
                // level 0, while an inner one finds level 1 and changes nothing.
                Enabled = true;
                level++;
            }

            public void Dispose()
            {
                // Lowering level first lets the last Dispose reach 0 and actually turn the cursor
                // off.
                if (level > 0) level--;
                Enabled = false;
            }
        }

        public static void SetVisualStyle(Control Control, string ClassName, string StyleName)
        {
            // An empty or null style name falls back to the class name. If no style is found, the
            // control is left unchanged, and only properties the style sets are applied.
            StyleName = string.IsNullOrEmpty(StyleName) ? ClassName : StyleName;

            Style style = Common.Styles.GetStyle(StyleName);
            if (style != null)
            {
                if (style.ForeColor != null)
                {
                    Control.ForeColor = style.ForeColor.Value;
                }
                if (style.BackColor != null)
                {
                    Control.BackColor = style.BackColor.Value;
                }

                if (style.Font != null)
                    Control.Font = style.Font;
            }
        }

        public static int AdaptDimensionToDPI(int Dimension)
        {
            // Any DPI setting other than Normal scales by 1.25, and the int cast truncates the
            // result. For example, 100 becomes 125 and 3 becomes 3, since 3.75 is cut down.
            if (DataSafeResources.Resources.CurrentDPI != DataSafeResources.Resources.DPIEnum.Normal)
                return (int)((double)Dimension * 1.25);
            return Dimension;
        }

    }
}
