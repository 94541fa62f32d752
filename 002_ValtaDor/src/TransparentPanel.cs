/*
 * A panel that adds the 0x20 flag to its extended window style and skips the default background
 * erase. Its whole area is filled with BackColor in OnPaint instead. A components container is
 * created at construction and released in Dispose.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace ValtaDor
{
    public class TransparentPanel: Panel
    {
        private System.ComponentModel.IContainer components = null;

        public TransparentPanel()
            : base()
        {
            InitializeComponent();
        }
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams paramsnew = base.CreateParams;
                // The flag is ORed onto the base parameters, so the styles Panel already sets are
                // kept.
                paramsnew.ExStyle |= 0x20;                
                return paramsnew;
            }
        }

        /// <summary>
        /// Left empty so no background erase happens; all drawing comes from OnPaint.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            //do nothing   
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // The fill runs after base.OnPaint has raised Paint, so it covers the full control
            // size and paints over anything Paint handlers drew.
            Rectangle rect = new Rectangle(Point.Empty, this.Size);
            Brush bash = new SolidBrush(this.BackColor);
            e.Graphics.FillRectangle(bash, rect);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
