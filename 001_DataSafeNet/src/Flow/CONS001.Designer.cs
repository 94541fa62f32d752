namespace DataSafe.Net.Flow
{
    partial class CONS001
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CONS001));
            this.btnCancel = new ValtaDor.sftButton();
            this.paneTopDescription = new System.Windows.Forms.TableLayoutPanel();
            this.lblDescription = new ValtaDor.sftLabel();
            this.picTitle = new System.Windows.Forms.PictureBox();
            this.paneWaitMessage = new System.Windows.Forms.FlowLayoutPanel();
            this.lblMessageRed = new ValtaDor.sftLabel();
            this.paneBtn = new ValtaDor.sftButtonBar();
            this.btnNext = new ValtaDor.sftButton();
            this.btnBack = new ValtaDor.sftButton();
            this.btnCheckDevices = new ValtaDor.sftButton();
            this.lblTitle = new ValtaDor.sftLabel();
            this.paneTitle = new System.Windows.Forms.FlowLayoutPanel();
            this.tlpMissingTargetLocation = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblMissingTargetLocation = new ValtaDor.sftLabel();
            this.PicWarning = new System.Windows.Forms.PictureBox();
            this.btnRefresh = new ValtaDor.sftButton();
            this.lblConsoDesc = new ValtaDor.sftLabel();
            this.lblNote = new ValtaDor.sftLabel();
            this.flowDrives = new System.Windows.Forms.FlowLayoutPanel();
            this.flpDevicesMissing = new System.Windows.Forms.FlowLayoutPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.paneBtnRetry = new System.Windows.Forms.FlowLayoutPanel();
            this.lblNoDevicesFound = new ValtaDor.sftLabel();
            this.paneMain = new System.Windows.Forms.FlowLayoutPanel();
            this.paneCreateRecoveryMedia = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCreateRecoveryMedia = new ValtaDor.sftButton();
            this.paneTopDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTitle)).BeginInit();
            this.paneWaitMessage.SuspendLayout();
            this.paneBtn.SuspendLayout();
            this.paneTitle.SuspendLayout();
            this.tlpMissingTargetLocation.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicWarning)).BeginInit();
            this.flpDevicesMissing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.paneBtnRetry.SuspendLayout();
            this.paneMain.SuspendLayout();
            this.paneCreateRecoveryMedia.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnCancel.HelpID = null;
            this.btnCancel.Location = new System.Drawing.Point(630, 10);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 32);
            this.btnCancel.StyleName = "syrevanButtonBar";
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.WordWrap = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // paneTopDescription
            // 
            this.paneTopDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.paneTopDescription.ColumnCount = 2;
            this.paneTopDescription.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.paneTopDescription.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.paneTopDescription.Controls.Add(this.lblDescription, 1, 0);
            this.paneTopDescription.Controls.Add(this.picTitle, 0, 0);
            this.paneTopDescription.Location = new System.Drawing.Point(4, 66);
            this.paneTopDescription.Margin = new System.Windows.Forms.Padding(4);
            this.paneTopDescription.Name = "paneTopDescription";
            this.paneTopDescription.RowCount = 1;
            this.paneTopDescription.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.paneTopDescription.Size = new System.Drawing.Size(743, 127);
            this.paneTopDescription.TabIndex = 1;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescription.Location = new System.Drawing.Point(74, 0);
            this.lblDescription.Margin = new System.Windows.Forms.Padding(7, 0, 4, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(79, 20);
            this.lblDescription.TabIndex = 0;
            this.lblDescription.Text = "Welcome";
            this.lblDescription.MouseHover += new System.EventHandler(this.lblDescription_MouseHover);
            // 
            // picTitle
            // 
            this.picTitle.Location = new System.Drawing.Point(4, 4);
            this.picTitle.Margin = new System.Windows.Forms.Padding(4);
            this.picTitle.Name = "picTitle";
            this.picTitle.Size = new System.Drawing.Size(59, 50);
            this.picTitle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picTitle.TabIndex = 1;
            this.picTitle.TabStop = false;
            // 
            // paneWaitMessage
            // 
            this.paneWaitMessage.Controls.Add(this.lblMessageRed);
            this.paneWaitMessage.Location = new System.Drawing.Point(17, 197);
            this.paneWaitMessage.Margin = new System.Windows.Forms.Padding(4);
            this.paneWaitMessage.Name = "paneWaitMessage";
            this.paneWaitMessage.Size = new System.Drawing.Size(720, 290);
            this.paneWaitMessage.TabIndex = 2;
            // 
            // lblMessageRed
            // 
            this.lblMessageRed.AutoSize = true;
            this.lblMessageRed.Location = new System.Drawing.Point(4, 0);
            this.lblMessageRed.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMessageRed.Name = "lblMessageRed";
            this.lblMessageRed.Size = new System.Drawing.Size(66, 17);
            this.lblMessageRed.StyleName = "RedLabel";
            this.lblMessageRed.TabIndex = 0;
            this.lblMessageRed.Text = "syrevanLabel1";
            // 
            // paneBtn
            // 
            this.paneBtn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.paneBtn.BackColor = System.Drawing.Color.Gainsboro;
            this.paneBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("paneBtn.BackgroundImage")));
            this.paneBtn.Controls.Add(this.btnCancel);
            this.paneBtn.Controls.Add(this.btnNext);
            this.paneBtn.Controls.Add(this.btnBack);
            this.paneBtn.Controls.Add(this.btnCheckDevices);
            this.paneBtn.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.paneBtn.Location = new System.Drawing.Point(3, 656);
            this.paneBtn.Margin = new System.Windows.Forms.Padding(0);
            this.paneBtn.Name = "paneBtn";
            this.paneBtn.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.paneBtn.Size = new System.Drawing.Size(748, 49);
            this.paneBtn.TabIndex = 2;
            // 
            // btnNext
            // 
            this.btnNext.AutoSize = true;
            this.btnNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnNext.HelpID = null;
            this.btnNext.Location = new System.Drawing.Point(522, 10);
            this.btnNext.Margin = new System.Windows.Forms.Padding(4);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(100, 32);
            this.btnNext.StyleName = "syrevanButtonBar";
            this.btnNext.TabIndex = 1;
            this.btnNext.Text = "Next";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.WordWrap = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnBack
            // 
            this.btnBack.AutoSize = true;
            this.btnBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnBack.HelpID = null;
            this.btnBack.Location = new System.Drawing.Point(414, 10);
            this.btnBack.Margin = new System.Windows.Forms.Padding(4);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(100, 32);
            this.btnBack.StyleName = "syrevanButtonBar";
            this.btnBack.TabIndex = 0;
            this.btnBack.Text = "Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.WordWrap = false;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnCheckDevices
            // 
            this.btnCheckDevices.AutoSize = true;
            this.btnCheckDevices.HelpID = null;
            this.btnCheckDevices.Location = new System.Drawing.Point(233, 10);
            this.btnCheckDevices.Margin = new System.Windows.Forms.Padding(4);
            this.btnCheckDevices.Name = "btnCheckDevices";
            this.btnCheckDevices.Size = new System.Drawing.Size(173, 33);
            this.btnCheckDevices.TabIndex = 0;
            this.btnCheckDevices.Text = "Check for devices";
            this.btnCheckDevices.UseVisualStyleBackColor = true;
            this.btnCheckDevices.WordWrap = false;
            this.btnCheckDevices.Click += new System.EventHandler(this.btnCheckDevices_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(143)))), ((int)(((byte)(180)))));
            this.lblTitle.Location = new System.Drawing.Point(4, 0);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(144, 25);
            this.lblTitle.StyleName = "HeaderLabel";
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Tag = "";
            this.lblTitle.Text = "Consolidation";
            // 
            // paneTitle
            // 
            this.paneTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.paneTitle.Controls.Add(this.lblTitle);
            this.paneTitle.Location = new System.Drawing.Point(4, 5);
            this.paneTitle.Margin = new System.Windows.Forms.Padding(4);
            this.paneTitle.Name = "paneTitle";
            this.paneTitle.Size = new System.Drawing.Size(743, 60);
            this.paneTitle.TabIndex = 15;
            // 
            // tlpMissingTargetLocation
            // 
            this.tlpMissingTargetLocation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpMissingTargetLocation.ColumnCount = 1;
            this.tlpMissingTargetLocation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.28037F));
            this.tlpMissingTargetLocation.Controls.Add(this.tableLayoutPanel1, 0, 0);
            this.tlpMissingTargetLocation.Controls.Add(this.btnRefresh, 0, 1);
            this.tlpMissingTargetLocation.Location = new System.Drawing.Point(13, 287);
            this.tlpMissingTargetLocation.Margin = new System.Windows.Forms.Padding(0);
            this.tlpMissingTargetLocation.Name = "tlpMissingTargetLocation";
            this.tlpMissingTargetLocation.RowCount = 2;
            this.tlpMissingTargetLocation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 78.60963F));
            this.tlpMissingTargetLocation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 21.39038F));
            this.tlpMissingTargetLocation.Size = new System.Drawing.Size(724, 366);
            this.tlpMissingTargetLocation.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.939508F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 92.06049F));
            this.tableLayoutPanel1.Controls.Add(this.lblMissingTargetLocation, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.PicWarning, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(4, 4);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(716, 279);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblMissingTargetLocation
            // 
            this.lblMissingTargetLocation.AutoSize = true;
            this.lblMissingTargetLocation.Location = new System.Drawing.Point(60, 12);
            this.lblMissingTargetLocation.Margin = new System.Windows.Forms.Padding(4, 12, 4, 0);
            this.lblMissingTargetLocation.Name = "lblMissingTargetLocation";
            this.lblMissingTargetLocation.Size = new System.Drawing.Size(165, 17);
            this.lblMissingTargetLocation.StyleName = "BoldLabel";
            this.lblMissingTargetLocation.TabIndex = 0;
            this.lblMissingTargetLocation.Text = "lblMissingTargetLocation";
            // 
            // PicWarning
            // 
            this.PicWarning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PicWarning.Location = new System.Drawing.Point(4, 4);
            this.PicWarning.Margin = new System.Windows.Forms.Padding(4);
            this.PicWarning.Name = "PicWarning";
            this.PicWarning.Size = new System.Drawing.Size(48, 271);
            this.PicWarning.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PicWarning.TabIndex = 2;
            this.PicWarning.TabStop = false;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.AutoSize = true;
            this.btnRefresh.HelpID = null;
            this.btnRefresh.Location = new System.Drawing.Point(624, 287);
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(0);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(100, 33);
            this.btnRefresh.TabIndex = 1;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.WordWrap = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // lblConsoDesc
            // 
            this.lblConsoDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblConsoDesc.AutoSize = true;
            this.paneMain.SetFlowBreak(this.lblConsoDesc, true);
            this.lblConsoDesc.Location = new System.Drawing.Point(4, 0);
            this.lblConsoDesc.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblConsoDesc.Name = "lblConsoDesc";
            this.lblConsoDesc.Size = new System.Drawing.Size(66, 17);
            this.lblConsoDesc.TabIndex = 0;
            this.lblConsoDesc.Text = "syrevanLabel1";
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.paneMain.SetFlowBreak(this.lblNote, true);
            this.lblNote.Location = new System.Drawing.Point(4, 17);
            this.lblNote.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(66, 17);
            this.lblNote.TabIndex = 2;
            this.lblNote.Text = "syrevanLabel1";
            // 
            // flowDrives
            // 
            this.flowDrives.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowDrives.AutoScroll = true;
            this.flowDrives.AutoScrollMargin = new System.Drawing.Size(20, 0);
            this.flowDrives.Location = new System.Drawing.Point(0, 570);
            this.flowDrives.Margin = new System.Windows.Forms.Padding(0, 12, 0, 0);
            this.flowDrives.Name = "flowDrives";
            this.flowDrives.Size = new System.Drawing.Size(747, 81);
            this.flowDrives.TabIndex = 21;
            this.flowDrives.MouseHover += new System.EventHandler(this.flowDrives_MouseHover);
            // 
            // flpDevicesMissing
            // 
            this.flpDevicesMissing.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.flpDevicesMissing.AutoScrollMargin = new System.Drawing.Size(20, 0);
            this.flpDevicesMissing.Controls.Add(this.pictureBox1);
            this.flpDevicesMissing.Controls.Add(this.paneBtnRetry);
            this.flpDevicesMissing.Location = new System.Drawing.Point(16, 570);
            this.flpDevicesMissing.Margin = new System.Windows.Forms.Padding(0);
            this.flpDevicesMissing.Name = "flpDevicesMissing";
            this.flpDevicesMissing.Size = new System.Drawing.Size(721, 86);
            this.flpDevicesMissing.TabIndex = 22;
            this.flpDevicesMissing.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(4, 4);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(55, 55);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // paneBtnRetry
            // 
            this.paneBtnRetry.Controls.Add(this.lblNoDevicesFound);
            this.paneBtnRetry.Location = new System.Drawing.Point(63, 0);
            this.paneBtnRetry.Margin = new System.Windows.Forms.Padding(0);
            this.paneBtnRetry.Name = "paneBtnRetry";
            this.paneBtnRetry.Size = new System.Drawing.Size(595, 86);
            this.paneBtnRetry.TabIndex = 0;
            // 
            // lblNoDevicesFound
            // 
            this.lblNoDevicesFound.AutoSize = true;
            this.lblNoDevicesFound.Location = new System.Drawing.Point(5, 0);
            this.lblNoDevicesFound.Margin = new System.Windows.Forms.Padding(5, 0, 4, 0);
            this.lblNoDevicesFound.Name = "lblNoDevicesFound";
            this.lblNoDevicesFound.Size = new System.Drawing.Size(66, 17);
            this.lblNoDevicesFound.StyleName = "RedLabel";
            this.lblNoDevicesFound.TabIndex = 1;
            this.lblNoDevicesFound.Text = "syrevanLabel1";
            // 
            // paneMain
            // 
            this.paneMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.paneMain.AutoScrollMargin = new System.Drawing.Size(20, 0);
            this.paneMain.Controls.Add(this.lblConsoDesc);
            this.paneMain.Controls.Add(this.lblNote);
            this.paneMain.Controls.Add(this.paneCreateRecoveryMedia);
            this.paneMain.Location = new System.Drawing.Point(4, 197);
            this.paneMain.Margin = new System.Windows.Forms.Padding(4);
            this.paneMain.Name = "paneMain";
            this.paneMain.Padding = new System.Windows.Forms.Padding(0, 0, 13, 0);
            this.paneMain.Size = new System.Drawing.Size(743, 373);
            this.paneMain.TabIndex = 20;
            this.paneMain.Layout += new System.Windows.Forms.LayoutEventHandler(this.paneMain_Layout);
            this.paneMain.MouseHover += new System.EventHandler(this.paneMain_MouseHover);
            // 
            // paneCreateRecoveryMedia
            // 
            this.paneCreateRecoveryMedia.Controls.Add(this.btnCreateRecoveryMedia);
            this.paneCreateRecoveryMedia.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.paneCreateRecoveryMedia.Location = new System.Drawing.Point(4, 38);
            this.paneCreateRecoveryMedia.Margin = new System.Windows.Forms.Padding(4);
            this.paneCreateRecoveryMedia.Name = "paneCreateRecoveryMedia";
            this.paneCreateRecoveryMedia.Size = new System.Drawing.Size(673, 48);
            this.paneCreateRecoveryMedia.TabIndex = 4;
            // 
            // btnCreateRecoveryMedia
            // 
            this.btnCreateRecoveryMedia.AutoSize = true;
            this.paneCreateRecoveryMedia.SetFlowBreak(this.btnCreateRecoveryMedia, true);
            this.btnCreateRecoveryMedia.HelpID = null;
            this.btnCreateRecoveryMedia.Location = new System.Drawing.Point(560, 4);
            this.btnCreateRecoveryMedia.Margin = new System.Windows.Forms.Padding(4);
            this.btnCreateRecoveryMedia.Name = "btnCreateRecoveryMedia";
            this.btnCreateRecoveryMedia.Size = new System.Drawing.Size(109, 33);
            this.btnCreateRecoveryMedia.TabIndex = 3;
            this.btnCreateRecoveryMedia.Text = "syrevanButton1";
            this.btnCreateRecoveryMedia.UseVisualStyleBackColor = true;
            this.btnCreateRecoveryMedia.WordWrap = false;
            this.btnCreateRecoveryMedia.Click += new System.EventHandler(this.btnCreateRecoveryMedia_Click);
            // 
            // CONS001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flpDevicesMissing);
            this.Controls.Add(this.tlpMissingTargetLocation);
            this.Controls.Add(this.paneTitle);
            this.Controls.Add(this.paneTopDescription);
            this.Controls.Add(this.paneMain);
            this.Controls.Add(this.paneWaitMessage);
            this.Controls.Add(this.flowDrives);
            this.Controls.Add(this.paneBtn);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "CONS001";
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.CONS001_Layout);
            this.Click += new System.EventHandler(this.CONS001_Click);
            this.MouseHover += new System.EventHandler(this.CONS001_MouseHover);
            this.Controls.SetChildIndex(this.paneBtn, 0);
            this.Controls.SetChildIndex(this.flowDrives, 0);
            this.Controls.SetChildIndex(this.paneWaitMessage, 0);
            this.Controls.SetChildIndex(this.paneMain, 0);
            this.Controls.SetChildIndex(this.paneTopDescription, 0);
            this.Controls.SetChildIndex(this.paneTitle, 0);
            this.Controls.SetChildIndex(this.tlpMissingTargetLocation, 0);
            this.Controls.SetChildIndex(this.flpDevicesMissing, 0);
            this.paneTopDescription.ResumeLayout(false);
            this.paneTopDescription.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTitle)).EndInit();
            this.paneWaitMessage.ResumeLayout(false);
            this.paneWaitMessage.PerformLayout();
            this.paneBtn.ResumeLayout(false);
            this.paneBtn.PerformLayout();
            this.paneTitle.ResumeLayout(false);
            this.paneTitle.PerformLayout();
            this.tlpMissingTargetLocation.ResumeLayout(false);
            this.tlpMissingTargetLocation.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicWarning)).EndInit();
            this.flpDevicesMissing.ResumeLayout(false);
            this.flpDevicesMissing.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.paneBtnRetry.ResumeLayout(false);
            this.paneBtnRetry.PerformLayout();
            this.paneMain.ResumeLayout(false);
            this.paneMain.PerformLayout();
            this.paneCreateRecoveryMedia.ResumeLayout(false);
            this.paneCreateRecoveryMedia.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ValtaDor.sftButton btnCancel;
        private ValtaDor.sftLabel lblDescription;
        private ValtaDor.sftButtonBar paneBtn;
        private ValtaDor.sftButton btnNext;
        private ValtaDor.sftButton btnBack;
        private ValtaDor.sftLabel lblTitle;
        private System.Windows.Forms.FlowLayoutPanel paneTitle;
        private System.Windows.Forms.TableLayoutPanel tlpMissingTargetLocation;
        private ValtaDor.sftButton btnRefresh;
        private ValtaDor.sftLabel lblMissingTargetLocation;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.PictureBox PicWarning;
        private ValtaDor.sftLabel lblConsoDesc;
        private System.Windows.Forms.TableLayoutPanel paneTopDescription;
        private System.Windows.Forms.PictureBox picTitle;
        private ValtaDor.sftLabel lblNote;
        private System.Windows.Forms.FlowLayoutPanel paneWaitMessage;
        private ValtaDor.sftLabel lblMessageRed;
        private System.Windows.Forms.FlowLayoutPanel flowDrives;
        private System.Windows.Forms.FlowLayoutPanel flpDevicesMissing;
        private System.Windows.Forms.PictureBox pictureBox1;
        private ValtaDor.sftLabel lblNoDevicesFound;
        private System.Windows.Forms.FlowLayoutPanel paneBtnRetry;
        private ValtaDor.sftButton btnCheckDevices;
        private System.Windows.Forms.FlowLayoutPanel paneMain;
        private ValtaDor.sftButton btnCreateRecoveryMedia;
        private System.Windows.Forms.FlowLayoutPanel paneCreateRecoveryMedia;
    }
}
