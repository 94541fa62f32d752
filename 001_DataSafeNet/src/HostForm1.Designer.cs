namespace DataSafe.Net
{
    public partial class HostForm1
    {
        private System.ComponentModel.IContainer components = null;

        public System.Windows.Forms.SplitContainer splitContainerNav;
        public System.Windows.Forms.SplitContainer splitContainerMenu;
        public System.Windows.Forms.Panel pnlMain;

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
            this.splitContainerNav = new System.Windows.Forms.SplitContainer();
            this.splitContainerMenu = new System.Windows.Forms.SplitContainer();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.splitContainerNav.Panel2.SuspendLayout();
            this.splitContainerNav.SuspendLayout();
            this.splitContainerMenu.Panel2.SuspendLayout();
            this.splitContainerMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerNav
            // 
            this.splitContainerNav.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerNav.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerNav.IsSplitterFixed = true;
            this.splitContainerNav.Location = new System.Drawing.Point(0, 0);
            this.splitContainerNav.Name = "splitContainerNav";
            this.splitContainerNav.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainerNav.Panel2.Controls.Add(this.splitContainerMenu);
            this.splitContainerNav.Size = new System.Drawing.Size(800, 610);
            this.splitContainerNav.SplitterDistance = 32;
            this.splitContainerNav.SplitterWidth = 1;
            this.splitContainerNav.TabIndex = 0;
            // 
            // splitContainerMenu
            // 
            this.splitContainerMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMenu.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerMenu.IsSplitterFixed = true;
            this.splitContainerMenu.Location = new System.Drawing.Point(0, 0);
            this.splitContainerMenu.Name = "splitContainerMenu";
            this.splitContainerMenu.Panel2.Controls.Add(this.pnlMain);
            this.splitContainerMenu.Size = new System.Drawing.Size(800, 577);
            this.splitContainerMenu.SplitterDistance = 237;
            this.splitContainerMenu.SplitterWidth = 1;
            this.splitContainerMenu.TabIndex = 0;
            // 
            // pnlMain
            // 
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(562, 577);
            this.pnlMain.TabIndex = 0;
            // 
            // HostForm1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(800, 610);
            this.Controls.Add(this.splitContainerNav);
            this.MinimumSize = new System.Drawing.Size(816, 648);
            this.Name = "HostForm1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DataSafe";
            this.splitContainerNav.Panel2.ResumeLayout(false);
            this.splitContainerNav.ResumeLayout(false);
            this.splitContainerMenu.Panel2.ResumeLayout(false);
            this.splitContainerMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
