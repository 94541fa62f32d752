/*
 * A flow panel whose background is built once, when the control is created: a resource image is
 * drawn stretched to the panel's height at the image's own width, and that bitmap becomes
 * BackgroundImage. Because this happens only in OnCreateControl, later height changes keep the
 * first bitmap.
 */
using System.ComponentModel;
using System.Windows.Forms;
namespace ValtaDor
{
    public class sftButtonBar : FlowLayoutPanel
    {
        private System.ComponentModel.IContainer components;

        public sftButtonBar()
        {
            InitializeComponent();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            System.Drawing.Image img = DataSafeResources.Resources.GetImage(DataSafeResources.ResourceIDs.Image_Desktop_BGDesign);
            System.Drawing.Bitmap bt = new System.Drawing.Bitmap(img.Width, this.Height);
            System.Drawing.Graphics gp = System.Drawing.Graphics.FromImage(bt);
            gp.DrawImage(img, new System.Drawing.Rectangle(0, 0, img.Width, this.Height));
            this.BackgroundImage = bt;
        }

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
    }
}
