using System.Drawing.Drawing2D;

namespace ValtaDor
{
    /// <summary>
    /// Corners of a RoundedRectangle that are rounded.
    /// </summary>
    public enum RoundedCorner
    {
        All
    }

    /// <summary>
    /// Outline of a rectangle with rounded corners, drawn by the rounded controls.
    /// </summary>
    public class RoundedRectangle
    {
        private readonly int x;
        private readonly int y;
        private readonly int width;
        private readonly int height;
        private readonly int radius;

        public RoundedRectangle(int x, int y, int width, int height, RoundedCorner corners, int radius)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
            this.radius = radius;
        }

        /// <summary>
        /// The corner arcs are clipped to half the width and height, so a small rectangle stays
        /// closed.
        /// </summary>
        public GraphicsPath ToGraphicsPath()
        {
            int d = System.Math.Min(2 * radius, System.Math.Min(width, height));
            GraphicsPath path = new GraphicsPath();
            if (d <= 0)
            {
                path.AddRectangle(new System.Drawing.Rectangle(x, y, System.Math.Max(width, 1), System.Math.Max(height, 1)));
                return path;
            }
            path.AddArc(x, y, d, d, 180, 90);
            path.AddArc(x + width - d, y, d, d, 270, 90);
            path.AddArc(x + width - d, y + height - d, d, d, 0, 90);
            path.AddArc(x, y + height - d, d, d, 90, 90);
            path.CloseFigure();
            return path;
        }
    }
}
