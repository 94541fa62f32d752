using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace ValtaDor
{
    /// <summary>
    /// A button that can be given a backimage. This allows for the Areo look especially in color-only aero
    /// </summary>
    public class ImageButton : Button
{
        private System.ComponentModel.IContainer components;

        public ImageButton()
	    {
        InitializeComponent();
	    }


        protected override void OnPaint(PaintEventArgs pe)
	    {
           Rectangle r = new Rectangle(0, 0, this.Width,this.Height);
           // The whole client area is painted with the back color first, so parts the image does
           // not cover show that color.
           pe.Graphics.FillRectangle(new SolidBrush(this.BackColor), r);

           

          if (this.Image == null)
                return;

            // The focus outline follows the image size, not the button size, and is drawn only
            // when an image is set.
            Rectangle imageRect = new Rectangle(0, 0, this.Image.Width, this.Image.Height);
            pe.Graphics.DrawImage(this.Image, 0, 0);

                if (this.Focused)
                {
                    Pen p = new Pen(new SolidBrush(Color.Black));
                    p.DashStyle = DashStyle.Dot;
                    // A rectangle of this width and height reaches one pixel past its right and
                    // bottom edges, so it is shrunk by one to fit inside the image.
                    imageRect.Height -= 1;
                    imageRect.Width -= 1;
                    pe.Graphics.DrawRectangle(p, imageRect);
                }              
	    }

protected override void Dispose(bool disposing)
  {
      if (disposing && (components != null))
      {
          components.Dispose();
      }
      base.Dispose(disposing);
  }

  #region Component Designer generated code

  /// <summary>
  /// Required method for Designer support - do not modify
  /// the contents of this method with the code editor.
  /// </summary>
  private void InitializeComponent()
  {
      this.components = new System.ComponentModel.Container();
  }

        #endregion
    }
}
