namespace DataSafe.Net.Flow
{
    partial class FFB003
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FFB003));
            this.btnCancel = new ValtaDor.sftButton();
            this.btnBack = new ValtaDor.sftButton();
            this.paneTitle = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTitle = new ValtaDor.sftLabel();
            this.lblContents = new ValtaDor.sftLabel();
            this.paneContents = new System.Windows.Forms.FlowLayoutPanel();
            this.paneBtn = new ValtaDor.sftButtonBar();
            this.btnFinish = new ValtaDor.sftButton();
            this.paneContentMain = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblConnectDrive = new ValtaDor.sftLabel();
            this.chkBackupNow = new ValtaDor.sftCheckBox();
            this.lblDestinationContent = new ValtaDor.sftLabel();
            this.lblNameContent = new ValtaDor.sftLabel();
            this.lblName = new ValtaDor.sftLabel();
            this.lblDestination = new ValtaDor.sftLabel();
            this.tlpGeneralFFB003 = new System.Windows.Forms.TableLayoutPanel();
            this.paneTitle.SuspendLayout();
            this.paneBtn.SuspendLayout();
            this.paneContentMain.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.tlpGeneralFFB003.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnCancel.HelpID = null;
            this.btnCancel.Location = new System.Drawing.Point(633, 10);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 32);
            this.btnCancel.StyleName = "sftButtonBar";
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.WordWrap = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnBack
            // 
            this.btnBack.AutoSize = true;
            this.btnBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnBack.HelpID = null;
            this.btnBack.Location = new System.Drawing.Point(408, 10);
            this.btnBack.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(100, 32);
            this.btnBack.StyleName = "sftButtonBar";
            this.btnBack.TabIndex = 0;
            this.btnBack.Text = "Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.WordWrap = false;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // paneTitle
            // 
            this.paneTitle.Controls.Add(this.lblTitle);
            this.paneTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneTitle.Location = new System.Drawing.Point(4, 4);
            this.paneTitle.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.paneTitle.Name = "paneTitle";
            this.paneTitle.Size = new System.Drawing.Size(743, 76);
            this.paneTitle.TabIndex = 16;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(105, 143, 180);
            this.lblTitle.Location = new System.Drawing.Point(4, 0);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(279, 25);
            this.lblTitle.StyleName = "HeaderLabel";
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Your back up plan summary";
            // 
            // lblContents
            // 
            this.lblContents.AutoSize = true;
            this.lblContents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblContents.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblContents.Location = new System.Drawing.Point(4, 86);
            this.lblContents.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblContents.Name = "lblContents";
            this.lblContents.Size = new System.Drawing.Size(264, 159);
            this.lblContents.TabIndex = 0;
            this.lblContents.Text = "Contents to backup: ";
            // 
            // paneContents
            // 
            this.paneContents.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.paneContents.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.paneContents.Location = new System.Drawing.Point(272, 86);
            this.paneContents.Margin = new System.Windows.Forms.Padding(0, 0, 4, 4);
            this.paneContents.Name = "paneContents";
            this.paneContents.Size = new System.Drawing.Size(467, 155);
            this.paneContents.TabIndex = 1;
            // 
            // paneBtn
            // 
            this.paneBtn.BackColor = System.Drawing.Color.Gainsboro;
            this.paneBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("paneBtn.BackgroundImage")));
            this.paneBtn.Controls.Add(this.btnCancel);
            this.paneBtn.Controls.Add(this.btnFinish);
            this.paneBtn.Controls.Add(this.btnBack);
            this.paneBtn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneBtn.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.paneBtn.Location = new System.Drawing.Point(0, 658);
            this.paneBtn.Margin = new System.Windows.Forms.Padding(0);
            this.paneBtn.Name = "paneBtn";
            this.paneBtn.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.paneBtn.Size = new System.Drawing.Size(751, 47);
            this.paneBtn.TabIndex = 0;
            // 
            // btnFinish
            // 
            this.btnFinish.AutoSize = true;
            this.btnFinish.HelpID = null;
            this.btnFinish.Location = new System.Drawing.Point(516, 10);
            this.btnFinish.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(109, 33);
            this.btnFinish.StyleName = "sftButtonBar";
            this.btnFinish.TabIndex = 1;
            this.btnFinish.Text = "sftButton1";
            this.btnFinish.UseVisualStyleBackColor = true;
            this.btnFinish.WordWrap = false;
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // paneContentMain
            // 
            this.paneContentMain.ColumnCount = 2;
            this.paneContentMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 36.64825F));
            this.paneContentMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 63.35175F));
            this.paneContentMain.Controls.Add(this.flowLayoutPanel1, 0, 3);
            this.paneContentMain.Controls.Add(this.lblDestinationContent, 1, 1);
            this.paneContentMain.Controls.Add(this.lblNameContent, 1, 0);
            this.paneContentMain.Controls.Add(this.lblName, 0, 0);
            this.paneContentMain.Controls.Add(this.lblContents, 0, 2);
            this.paneContentMain.Controls.Add(this.paneContents, 1, 2);
            this.paneContentMain.Controls.Add(this.lblDestination, 0, 1);
            this.paneContentMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneContentMain.Location = new System.Drawing.Point(4, 88);
            this.paneContentMain.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.paneContentMain.Name = "paneContentMain";
            this.paneContentMain.RowCount = 4;
            this.paneContentMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.paneContentMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.paneContentMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 159F));
            this.paneContentMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 59F));
            this.paneContentMain.Size = new System.Drawing.Size(743, 566);
            this.paneContentMain.TabIndex = 1;
            this.paneContentMain.SetColumnSpan(this.flowLayoutPanel1, 2);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.lblConnectDrive);
            this.flowLayoutPanel1.Controls.Add(this.chkBackupNow);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 245);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(743, 321);
            this.flowLayoutPanel1.TabIndex = 17;
            // 
            // lblConnectDrive
            // 
            this.lblConnectDrive.AutoSize = true;
            this.flowLayoutPanel1.SetFlowBreak(this.lblConnectDrive, true);
            this.lblConnectDrive.Location = new System.Drawing.Point(4, 0);
            this.lblConnectDrive.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblConnectDrive.Name = "lblConnectDrive";
            this.lblConnectDrive.Size = new System.Drawing.Size(314, 17);
            this.lblConnectDrive.TabIndex = 28;
            this.lblConnectDrive.Text = "Don't forget to connect devices when backing up";
            // 
            // chkBackupNow
            // 
            this.chkBackupNow.AutoSize = true;
            this.flowLayoutPanel1.SetFlowBreak(this.chkBackupNow, true);
            this.chkBackupNow.Location = new System.Drawing.Point(7, 75);
            this.chkBackupNow.Margin = new System.Windows.Forms.Padding(7, 25, 4, 4);
            this.chkBackupNow.Name = "chkBackupNow";
            this.chkBackupNow.Size = new System.Drawing.Size(105, 21);
            this.chkBackupNow.TabIndex = 1;
            this.chkBackupNow.Text = "Backup Now";
            this.chkBackupNow.UseVisualStyleBackColor = true;
            // 
            // lblDestinationContent
            // 
            this.lblDestinationContent.AutoSize = true;
            this.lblDestinationContent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblDestinationContent.Location = new System.Drawing.Point(276, 43);
            this.lblDestinationContent.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDestinationContent.Name = "lblDestinationContent";
            this.lblDestinationContent.Size = new System.Drawing.Size(31, 20);
            this.lblDestinationContent.TabIndex = 26;
            this.lblDestinationContent.Text = "C:\\";
            this.lblDestinationContent.UseMnemonic = false;
            // 
            // lblNameContent
            // 
            this.lblNameContent.AutoSize = true;
            this.lblNameContent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblNameContent.Location = new System.Drawing.Point(276, 0);
            this.lblNameContent.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblNameContent.Name = "lblNameContent";
            this.lblNameContent.Size = new System.Drawing.Size(87, 20);
            this.lblNameContent.TabIndex = 27;
            this.lblNameContent.Text = "myBackup";
            this.lblNameContent.UseMnemonic = false;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblName.Location = new System.Drawing.Point(4, 0);
            this.lblName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(264, 43);
            this.lblName.TabIndex = 25;
            this.lblName.Text = "Name:";
            // 
            // lblDestination
            // 
            this.lblDestination.AutoSize = true;
            this.lblDestination.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDestination.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblDestination.Location = new System.Drawing.Point(4, 43);
            this.lblDestination.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDestination.Name = "lblDestination";
            this.lblDestination.Size = new System.Drawing.Size(264, 43);
            this.lblDestination.TabIndex = 26;
            this.lblDestination.Text = "Location:";
            // 
            // tlpGeneralFFB003
            // 
            this.tlpGeneralFFB003.ColumnCount = 1;
            this.tlpGeneralFFB003.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGeneralFFB003.Controls.Add(this.paneContentMain, 0, 1);
            this.tlpGeneralFFB003.Controls.Add(this.paneBtn, 0, 2);
            this.tlpGeneralFFB003.Controls.Add(this.paneTitle, 0, 0);
            this.tlpGeneralFFB003.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpGeneralFFB003.Location = new System.Drawing.Point(0, 0);
            this.tlpGeneralFFB003.Name = "tlpGeneralFFB003";
            this.tlpGeneralFFB003.RowCount = 3;
            this.tlpGeneralFFB003.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.tlpGeneralFFB003.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGeneralFFB003.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tlpGeneralFFB003.Size = new System.Drawing.Size(751, 705);
            this.tlpGeneralFFB003.TabIndex = 17;
            // 
            // FFB003
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScroll = false;
            this.Controls.Add(this.tlpGeneralFFB003);
            this.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Name = "FFB003";
            this.Load += new System.EventHandler(this.FFB003_Load);
            this.Controls.SetChildIndex(this.tlpGeneralFFB003, 0);
            this.paneTitle.ResumeLayout(false);
            this.paneTitle.PerformLayout();
            this.paneBtn.ResumeLayout(false);
            this.paneBtn.PerformLayout();
            this.paneContentMain.ResumeLayout(false);
            this.paneContentMain.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.tlpGeneralFFB003.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ValtaDor.sftButton btnCancel;
        private ValtaDor.sftButton btnBack;
        private System.Windows.Forms.FlowLayoutPanel paneTitle;
        private ValtaDor.sftLabel lblTitle;
        private ValtaDor.sftLabel lblContents;
        private System.Windows.Forms.FlowLayoutPanel paneContents;
        private ValtaDor.sftButtonBar paneBtn;
        private System.Windows.Forms.TableLayoutPanel paneContentMain;
        private ValtaDor.sftLabel lblName;
        private ValtaDor.sftLabel lblDestination;
        private ValtaDor.sftLabel lblDestinationContent;
        private ValtaDor.sftLabel lblNameContent;
        private ValtaDor.sftLabel lblConnectDrive;
        private ValtaDor.sftCheckBox chkBackupNow;
        private ValtaDor.sftButton btnFinish;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tlpGeneralFFB003;
    }
}
