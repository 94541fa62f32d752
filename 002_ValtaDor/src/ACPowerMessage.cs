/*
 * Battery warning banner. The warning icon is docked left and lblMessage fills the rest;
 * lblMessage is public so the page can set its text.
 */
using System.Drawing;
using System.Windows.Forms;
using DataSafeResources;

namespace ValtaDor
{
    /// <summary>
    /// Warning shown while the computer runs on battery: an icon and lblMessage, whose text the
    /// page sets.
    /// </summary>
    public class ACPowerMessage : UserControl
    {
        public sftLabel lblMessage;
        private PictureBox pctWarning;

        public ACPowerMessage()
        {
            InitializeComponent();
            // Set after InitializeComponent, which creates pctWarning.
            this.pctWarning.Image = Resources.GetImage(ResourceIDs.ImgWarning32);
        }

        private void InitializeComponent()
        {
            this.pctWarning = new PictureBox();
            this.lblMessage = new sftLabel();
            this.SuspendLayout();
            // 
            // pctWarning
            // 
            this.pctWarning.Dock = DockStyle.Left;
            this.pctWarning.Name = "pctWarning";
            this.pctWarning.Size = new Size(40, 40);
            this.pctWarning.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pctWarning.TabStop = false;
            // 
            // lblMessage
            // 
            this.lblMessage.Dock = DockStyle.Fill;
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ACPowerMessage
            // 
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.pctWarning);
            this.Name = "ACPowerMessage";
            this.Size = new Size(500, 60);
            this.ResumeLayout(false);
        }
    }
}
