/*
 * Paints the panel as usual, then outlines its whole client area with a dotted black rectangle.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ValtaDor
{
    public class FocusDrawer : FlowLayoutPanel
    {
        private Color focusColor;

        public Color FocusColor
        {
            get { return focusColor; }
            set { focusColor = value; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Pen pen = new Pen(new SolidBrush(Color.Black));
            pen.DashStyle = DashStyle.Dot;
            // Width - 1 and Height - 1 keep the right and bottom edges inside the drawable area.
            e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
        }
    }
}
