namespace ValtaDor
{
    partial class CustomBackupRedirectDisplayer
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomBackupRedirectDisplayer));
            this.SuspendLayout();
            // 
            // pctCollapseExpand
            // 
            this.pctCollapseExpand.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.pctCollapseExpand.Image = ((System.Drawing.Image)(resources.GetObject("pctCollapseExpand.Image")));
            this.pctCollapseExpand.Location = new System.Drawing.Point(245, 202);
            this.pctCollapseExpand.Size = new System.Drawing.Size(15, 15);
            // 
            // roundRect
            // 
            this.roundRect.Size = new System.Drawing.Size(505, 91);
            // 
            // CustomBackupRedirectDisplayer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Name = "CustomBackupRedirectDisplayer";
            this.Size = new System.Drawing.Size(505, 91);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
