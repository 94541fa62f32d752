namespace ValtaDor
{
    partial class DriveProgressBar
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DriveProgressBar));
            this.pic_DriveSize = new System.Windows.Forms.PictureBox();
            this.picBg = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pic_DriveSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBg)).BeginInit();
            this.SuspendLayout();
            // 
            // pic_DriveSize
            // 
            this.pic_DriveSize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pic_DriveSize.Image = ((System.Drawing.Image)(resources.GetObject("pic_DriveSize.Image")));
            this.pic_DriveSize.Location = new System.Drawing.Point(1, 1);
            this.pic_DriveSize.Name = "pic_DriveSize";
            this.pic_DriveSize.Size = new System.Drawing.Size(186, 13);
            this.pic_DriveSize.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_DriveSize.TabIndex = 7;
            this.pic_DriveSize.TabStop = false;
            // 
            // picBg
            // 
            this.picBg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.picBg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picBg.Location = new System.Drawing.Point(0, 0);
            this.picBg.Margin = new System.Windows.Forms.Padding(0);
            this.picBg.Name = "picBg";
            this.picBg.Size = new System.Drawing.Size(188, 15);
            this.picBg.TabIndex = 6;
            this.picBg.TabStop = false;
            // 
            // DriveProgressBar
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pic_DriveSize);
            this.Controls.Add(this.picBg);
            this.Name = "DriveProgressBar";
            this.Size = new System.Drawing.Size(188, 15);
            ((System.ComponentModel.ISupportInitialize)(this.pic_DriveSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBg)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox picBg;
        private System.Windows.Forms.PictureBox pic_DriveSize;
    }
}
