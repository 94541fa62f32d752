namespace DataSafe.Net.Flow
{
    partial class REMIND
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(REMIND));
            this.paneTitle = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTitle = new ValtaDor.sftLabel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.rb_CreateMedia = new ValtaDor.sftRadioButton();
            this.rb_Later = new ValtaDor.sftRadioButton();
            this.rb_Never = new ValtaDor.sftRadioButton();
            this.lblMessage = new ValtaDor.sftLabel();
            this.paneBtn = new ValtaDor.sftButtonBar();
            this.btnCancel = new ValtaDor.sftButton();
            this.btnNext = new ValtaDor.sftButton();
            this.btnBack = new ValtaDor.sftButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.paneTips = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTips = new ValtaDor.sftLabel();
            this.picTips = new System.Windows.Forms.PictureBox();
            this.pnlTipsUpgrade = new ValtaDor.StandardControls.sftRoundRect();
            this.paneTitle.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.paneBtn.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.paneTips.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTips)).BeginInit();
            this.SuspendLayout();
            // 
            // paneTitle
            // 
            this.paneTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.paneTitle.Controls.Add(this.lblTitle);
            this.paneTitle.Location = new System.Drawing.Point(10, 10);
            this.paneTitle.Name = "paneTitle";
            this.paneTitle.Size = new System.Drawing.Size(543, 45);
            this.paneTitle.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(105, 143, 180);
            this.lblTitle.Location = new System.Drawing.Point(3, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(238, 20);
            this.lblTitle.StyleName = "HeaderLabel";
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Create Your Recovery Media";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel2.Controls.Add(this.rb_CreateMedia);
            this.flowLayoutPanel2.Controls.Add(this.rb_Later);
            this.flowLayoutPanel2.Controls.Add(this.rb_Never);
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 42);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(529, 140);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // rb_CreateMedia
            // 
            this.rb_CreateMedia.AutoSize = true;
            this.rb_CreateMedia.Checked = true;
            this.rb_CreateMedia.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.rb_CreateMedia.Location = new System.Drawing.Point(3, 3);
            this.rb_CreateMedia.Name = "rb_CreateMedia";
            this.rb_CreateMedia.Size = new System.Drawing.Size(220, 20);
            this.rb_CreateMedia.TabIndex = 0;
            this.rb_CreateMedia.TabStop = true;
            this.rb_CreateMedia.Text = "Create My Recovery Media Now";
            this.rb_CreateMedia.UseVisualStyleBackColor = true;
            // 
            // rb_Later
            // 
            this.rb_Later.AutoSize = true;
            this.rb_Later.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.rb_Later.Location = new System.Drawing.Point(3, 29);
            this.rb_Later.Name = "rb_Later";
            this.rb_Later.Size = new System.Drawing.Size(56, 20);
            this.rb_Later.TabIndex = 1;
            this.rb_Later.Text = "Later";
            this.rb_Later.UseVisualStyleBackColor = true;
            // 
            // rb_Never
            // 
            this.rb_Never.AutoSize = true;
            this.rb_Never.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.rb_Never.Location = new System.Drawing.Point(3, 55);
            this.rb_Never.Name = "rb_Never";
            this.rb_Never.Size = new System.Drawing.Size(63, 20);
            this.rb_Never.TabIndex = 2;
            this.rb_Never.Text = "Never";
            this.rb_Never.UseVisualStyleBackColor = true;
            // 
            // lblMessage
            // 
            this.lblMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMessage.AutoSize = true;
            this.lblMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblMessage.Location = new System.Drawing.Point(3, 0);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(529, 32);
            this.lblMessage.TabIndex = 2;
            this.lblMessage.Text = "Your Recovery Media is an important tool used to Restore your computer back to a factory state if needed. Please have blank media ready to create your Recovery Media. ";
            // 
            // paneBtn
            // 
            this.paneBtn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.paneBtn.BackColor = System.Drawing.Color.Gainsboro;
            this.paneBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("paneBtn.BackgroundImage")));
            this.paneBtn.Controls.Add(this.btnCancel);
            this.paneBtn.Controls.Add(this.btnNext);
            this.paneBtn.Controls.Add(this.btnBack);
            this.paneBtn.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.paneBtn.Location = new System.Drawing.Point(0, 533);
            this.paneBtn.Margin = new System.Windows.Forms.Padding(0);
            this.paneBtn.Name = "paneBtn";
            this.paneBtn.Padding = new System.Windows.Forms.Padding(5);
            this.paneBtn.Size = new System.Drawing.Size(563, 40);
            this.paneBtn.TabIndex = 2;
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.Enabled = false;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnCancel.HelpID = null;
            this.btnCancel.Location = new System.Drawing.Point(475, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 26);
            this.btnCancel.StyleName = "sftButtonBar";
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnNext
            // 
            this.btnNext.AutoSize = true;
            this.btnNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnNext.HelpID = null;
            this.btnNext.Location = new System.Drawing.Point(394, 8);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 26);
            this.btnNext.StyleName = "sftButtonBar";
            this.btnNext.TabIndex = 1;
            this.btnNext.Text = "Next";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnBack
            // 
            this.btnBack.AutoSize = true;
            this.btnBack.Enabled = false;
            this.btnBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnBack.HelpID = null;
            this.btnBack.Location = new System.Drawing.Point(313, 8);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(75, 26);
            this.btnBack.StyleName = "sftButtonBar";
            this.btnBack.TabIndex = 0;
            this.btnBack.Text = "Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.lblMessage);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel2);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(10, 60);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(543, 345);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // paneTips
            // 
            this.paneTips.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.paneTips.BackColor = System.Drawing.Color.FromArgb(255, 242, 180);
            this.paneTips.Controls.Add(this.lblTips);
            this.paneTips.Location = new System.Drawing.Point(64, 472);
            this.paneTips.Name = "paneTips";
            this.paneTips.Size = new System.Drawing.Size(475, 51);
            this.paneTips.TabIndex = 38;
            // 
            // lblTips
            // 
            this.lblTips.AutoSize = true;
            this.lblTips.BackColor = System.Drawing.Color.FromArgb(255, 242, 180);
            this.lblTips.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTips.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTips.Location = new System.Drawing.Point(3, 0);
            this.lblTips.Name = "lblTips";
            this.lblTips.Size = new System.Drawing.Size(469, 26);
            this.lblTips.StyleName = "sftCheckBoxBlue";
            this.lblTips.TabIndex = 32;
            this.lblTips.Text = "Tips: You can upgrade Torritix DataSafe with additional features for increased Data protection. dsfsdf dsfsdf sdfdsf ";
            this.lblTips.Click += new System.EventHandler(this.UpgradeClick);
            // 
            // picTips
            // 
            this.picTips.BackColor = System.Drawing.Color.FromArgb(255, 242, 180);
            this.picTips.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picTips.Location = new System.Drawing.Point(25, 479);
            this.picTips.Name = "picTips";
            this.picTips.Size = new System.Drawing.Size(36, 36);
            this.picTips.TabIndex = 37;
            this.picTips.TabStop = false;
            this.picTips.Click += new System.EventHandler(this.UpgradeClick);
            // 
            // pnlTipsUpgrade
            // 
            this.pnlTipsUpgrade.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTipsUpgrade.BackColor = System.Drawing.Color.White;
            this.pnlTipsUpgrade.BorderColor = System.Drawing.Color.FromArgb(255, 209, 85);
            this.pnlTipsUpgrade.FillColor = System.Drawing.Color.FromArgb(255, 242, 180);
            this.pnlTipsUpgrade.Location = new System.Drawing.Point(10, 468);
            this.pnlTipsUpgrade.Name = "pnlTipsUpgrade";
            this.pnlTipsUpgrade.Size = new System.Drawing.Size(543, 60);
            this.pnlTipsUpgrade.TabIndex = 36;
            this.pnlTipsUpgrade.Text = "sftRoundRect1";
            // 
            // REMIND
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.paneTips);
            this.Controls.Add(this.picTips);
            this.Controls.Add(this.pnlTipsUpgrade);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.paneBtn);
            this.Controls.Add(this.paneTitle);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "REMIND";
            this.Load += new System.EventHandler(this.REMIND_Load);
            this.Controls.SetChildIndex(this.paneTitle, 0);
            this.Controls.SetChildIndex(this.paneBtn, 0);
            this.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
            this.Controls.SetChildIndex(this.pnlTipsUpgrade, 0);
            this.Controls.SetChildIndex(this.picTips, 0);
            this.Controls.SetChildIndex(this.paneTips, 0);
            this.paneTitle.ResumeLayout(false);
            this.paneTitle.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.paneBtn.ResumeLayout(false);
            this.paneBtn.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.paneTips.ResumeLayout(false);
            this.paneTips.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTips)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.FlowLayoutPanel paneTitle;
        private ValtaDor.sftLabel lblTitle;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private ValtaDor.sftRadioButton rb_Later;
        private ValtaDor.sftRadioButton rb_CreateMedia;
        private ValtaDor.sftLabel lblMessage;
        private ValtaDor.sftButtonBar paneBtn;
        private ValtaDor.sftButton btnCancel;
        private ValtaDor.sftButton btnNext;
        private ValtaDor.sftButton btnBack;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel paneTips;
        private ValtaDor.sftLabel lblTips;
        private System.Windows.Forms.PictureBox picTips;
        private ValtaDor.StandardControls.sftRoundRect pnlTipsUpgrade;
        private ValtaDor.sftRadioButton rb_Never;
    }
}
