namespace DataSafe.Net.Flow
{
    partial class SDC002
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SDC002));
            this.btnCancel = new ValtaDor.sftButton();
            this.btnBack = new ValtaDor.sftButton();
            this.paneTitle = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTitle = new ValtaDor.sftLabel();
            this.btnNext = new ValtaDor.sftButton();
            this.flowMediaInserted = new System.Windows.Forms.FlowLayoutPanel();
            this.lblInstruction = new ValtaDor.sftLabel();
            this.lblMediaSelected = new ValtaDor.sftLabel();
            this.lblFilesSize = new ValtaDor.sftLabel();
            this.lblSelectODD = new ValtaDor.sftLabel();
            this.tlpWait = new System.Windows.Forms.TableLayoutPanel();
            this.picWaiting = new ValtaDor.Animation.AnimationBase();
            this.lblWait = new ValtaDor.sftLabel();
            this.flpDevicesMissing = new System.Windows.Forms.FlowLayoutPanel();
            this.tlpDevicesMissing = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblNoDevicesFound = new ValtaDor.sftLabel();
            this.paneBtnRetry = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCheckDevices = new ValtaDor.sftButton();
            this.flowDrives = new System.Windows.Forms.FlowLayoutPanel();
            this.paneBtn = new ValtaDor.sftButtonBar();
            this.pnlInvalidMedia = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.paneMsg = new System.Windows.Forms.FlowLayoutPanel();
            this.lblMsg = new ValtaDor.sftLabel();
            this.paneBody = new System.Windows.Forms.Panel();
            this.tlpGenreal = new System.Windows.Forms.TableLayoutPanel();
            this.paneTitle.SuspendLayout();
            this.flowMediaInserted.SuspendLayout();
            this.tlpWait.SuspendLayout();
            this.flpDevicesMissing.SuspendLayout();
            this.tlpDevicesMissing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.paneBtnRetry.SuspendLayout();
            this.paneBtn.SuspendLayout();
            this.pnlInvalidMedia.SuspendLayout();
            this.paneMsg.SuspendLayout();
            this.paneBody.SuspendLayout();
            this.tlpGenreal.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnCancel.HelpID = null;
            this.btnCancel.Location = new System.Drawing.Point(633, 10);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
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
            this.btnBack.Location = new System.Drawing.Point(417, 10);
            this.btnBack.Margin = new System.Windows.Forms.Padding(4);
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
            this.paneTitle.Margin = new System.Windows.Forms.Padding(4);
            this.paneTitle.Name = "paneTitle";
            this.paneTitle.Size = new System.Drawing.Size(743, 58);
            this.paneTitle.TabIndex = 17;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(143)))), ((int)(((byte)(180)))));
            this.lblTitle.Location = new System.Drawing.Point(4, 0);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(295, 25);
            this.lblTitle.StyleName = "HeaderLabel";
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Insert a blank recordable disk";
            // 
            // btnNext
            // 
            this.btnNext.AutoSize = true;
            this.btnNext.Enabled = false;
            this.btnNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnNext.HelpID = null;
            this.btnNext.Location = new System.Drawing.Point(525, 10);
            this.btnNext.Margin = new System.Windows.Forms.Padding(4);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(100, 32);
            this.btnNext.StyleName = "sftButtonBar";
            this.btnNext.TabIndex = 1;
            this.btnNext.Text = "Next";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.WordWrap = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // flowMediaInserted
            // 
            this.flowMediaInserted.Controls.Add(this.lblInstruction);
            this.flowMediaInserted.Controls.Add(this.lblMediaSelected);
            this.flowMediaInserted.Controls.Add(this.lblFilesSize);
            this.flowMediaInserted.Controls.Add(this.lblSelectODD);
            this.flowMediaInserted.Controls.Add(this.tlpWait);
            this.flowMediaInserted.Controls.Add(this.flpDevicesMissing);
            this.flowMediaInserted.Controls.Add(this.flowDrives);
            this.flowMediaInserted.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowMediaInserted.Location = new System.Drawing.Point(0, 0);
            this.flowMediaInserted.Margin = new System.Windows.Forms.Padding(4);
            this.flowMediaInserted.Name = "flowMediaInserted";
            this.flowMediaInserted.Size = new System.Drawing.Size(745, 584);
            this.flowMediaInserted.TabIndex = 23;
            // 
            // lblInstruction
            // 
            this.lblInstruction.AutoSize = true;
            this.flowMediaInserted.SetFlowBreak(this.lblInstruction, true);
            this.lblInstruction.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblInstruction.Location = new System.Drawing.Point(4, 0);
            this.lblInstruction.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblInstruction.Name = "lblInstruction";
            this.lblInstruction.Size = new System.Drawing.Size(736, 60);
            this.lblInstruction.TabIndex = 1;
            this.lblInstruction.Text = resources.GetString("lblInstruction.Text");
            // 
            // lblMediaSelected
            // 
            this.lblMediaSelected.AutoSize = true;
            this.flowMediaInserted.SetFlowBreak(this.lblMediaSelected, true);
            this.lblMediaSelected.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblMediaSelected.Location = new System.Drawing.Point(4, 64);
            this.lblMediaSelected.Margin = new System.Windows.Forms.Padding(4, 4, 4, 0);
            this.lblMediaSelected.Name = "lblMediaSelected";
            this.lblMediaSelected.Size = new System.Drawing.Size(53, 20);
            this.lblMediaSelected.TabIndex = 0;
            this.lblMediaSelected.Text = "label1";
            // 
            // lblFilesSize
            // 
            this.lblFilesSize.AutoSize = true;
            this.flowMediaInserted.SetFlowBreak(this.lblFilesSize, true);
            this.lblFilesSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblFilesSize.Location = new System.Drawing.Point(4, 84);
            this.lblFilesSize.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFilesSize.Name = "lblFilesSize";
            this.lblFilesSize.Size = new System.Drawing.Size(42, 20);
            this.lblFilesSize.TabIndex = 2;
            this.lblFilesSize.Text = "Size";
            // 
            // lblSelectODD
            // 
            this.lblSelectODD.AutoSize = true;
            this.flowMediaInserted.SetFlowBreak(this.lblSelectODD, true);
            this.lblSelectODD.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblSelectODD.Location = new System.Drawing.Point(4, 184);
            this.lblSelectODD.Margin = new System.Windows.Forms.Padding(4, 40, 4, 0);
            this.lblSelectODD.Name = "lblSelectODD";
            this.lblSelectODD.Size = new System.Drawing.Size(100, 20);
            this.lblSelectODD.TabIndex = 25;
            this.lblSelectODD.Text = "Select ODD";
            this.lblSelectODD.Visible = false;
            // 
            // tlpWait
            // 
            this.tlpWait.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tlpWait.ColumnCount = 1;
            this.tlpWait.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpWait.Controls.Add(this.picWaiting, 0, 1);
            this.tlpWait.Controls.Add(this.lblWait, 0, 0);
            this.tlpWait.Location = new System.Drawing.Point(3, 207);
            this.tlpWait.Name = "tlpWait";
            this.tlpWait.RowCount = 2;
            this.tlpWait.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpWait.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 86F));
            this.tlpWait.Size = new System.Drawing.Size(717, 88);
            this.tlpWait.TabIndex = 36;
            // 
            // picWaiting
            // 
            this.picWaiting.Animation = ValtaDor.Animation.AnimationBase.AnimationType.Circle;
            this.picWaiting.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picWaiting.BackColor = System.Drawing.Color.Transparent;
            this.picWaiting.ListImages = ((System.Collections.Generic.List<System.Drawing.Image>)(resources.GetObject("picWaiting.ListImages")));
            this.picWaiting.Location = new System.Drawing.Point(334, 31);
            this.picWaiting.Margin = new System.Windows.Forms.Padding(5);
            this.picWaiting.Name = "picWaiting";
            this.picWaiting.Size = new System.Drawing.Size(48, 48);
            this.picWaiting.TabIndex = 34;
            this.picWaiting.TimerInterval = 50;
            // 
            // lblWait
            // 
            this.lblWait.Location = new System.Drawing.Point(4, 0);
            this.lblWait.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblWait.Name = "lblWait";
            this.lblWait.Size = new System.Drawing.Size(709, 26);
            this.lblWait.TabIndex = 1;
            this.lblWait.Text = "Waiting for Media ...";
            this.lblWait.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // flpDevicesMissing
            // 
            this.flpDevicesMissing.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flpDevicesMissing.Controls.Add(this.tlpDevicesMissing);
            this.flpDevicesMissing.Controls.Add(this.paneBtnRetry);
            this.flowMediaInserted.SetFlowBreak(this.flpDevicesMissing, true);
            this.flpDevicesMissing.Location = new System.Drawing.Point(0, 360);
            this.flpDevicesMissing.Margin = new System.Windows.Forms.Padding(0, 62, 0, 0);
            this.flpDevicesMissing.Name = "flpDevicesMissing";
            this.flpDevicesMissing.Size = new System.Drawing.Size(724, 177);
            this.flpDevicesMissing.TabIndex = 23;
            this.flpDevicesMissing.Visible = false;
            // 
            // tlpDevicesMissing
            // 
            this.tlpDevicesMissing.ColumnCount = 2;
            this.tlpDevicesMissing.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpDevicesMissing.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDevicesMissing.Controls.Add(this.pictureBox1, 0, 0);
            this.tlpDevicesMissing.Controls.Add(this.lblNoDevicesFound, 1, 0);
            this.flpDevicesMissing.SetFlowBreak(this.tlpDevicesMissing, true);
            this.tlpDevicesMissing.Location = new System.Drawing.Point(3, 3);
            this.tlpDevicesMissing.Name = "tlpDevicesMissing";
            this.tlpDevicesMissing.RowCount = 1;
            this.tlpDevicesMissing.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDevicesMissing.Size = new System.Drawing.Size(704, 100);
            this.tlpDevicesMissing.TabIndex = 2;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(4, 4);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(55, 55);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // lblNoDevicesFound
            // 
            this.lblNoDevicesFound.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNoDevicesFound.Location = new System.Drawing.Point(68, 4);
            this.lblNoDevicesFound.Margin = new System.Windows.Forms.Padding(5, 4, 4, 0);
            this.lblNoDevicesFound.Name = "lblNoDevicesFound";
            this.lblNoDevicesFound.Size = new System.Drawing.Size(632, 96);
            this.lblNoDevicesFound.StyleName = "RedLabel";
            this.lblNoDevicesFound.TabIndex = 1;
            this.lblNoDevicesFound.Text = "sftLabel1";
            // 
            // paneBtnRetry
            // 
            this.paneBtnRetry.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.paneBtnRetry.Controls.Add(this.btnCheckDevices);
            this.flpDevicesMissing.SetFlowBreak(this.paneBtnRetry, true);
            this.paneBtnRetry.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.paneBtnRetry.Location = new System.Drawing.Point(4, 110);
            this.paneBtnRetry.Margin = new System.Windows.Forms.Padding(4);
            this.paneBtnRetry.Name = "paneBtnRetry";
            this.paneBtnRetry.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.paneBtnRetry.Size = new System.Drawing.Size(716, 63);
            this.paneBtnRetry.TabIndex = 0;
            // 
            // btnCheckDevices
            // 
            this.btnCheckDevices.AutoSize = true;
            this.btnCheckDevices.HelpID = null;
            this.btnCheckDevices.Location = new System.Drawing.Point(530, 14);
            this.btnCheckDevices.Margin = new System.Windows.Forms.Padding(4, 4, 13, 4);
            this.btnCheckDevices.Name = "btnCheckDevices";
            this.btnCheckDevices.Size = new System.Drawing.Size(173, 33);
            this.btnCheckDevices.TabIndex = 0;
            this.btnCheckDevices.Text = "Check for devices";
            this.btnCheckDevices.UseVisualStyleBackColor = true;
            this.btnCheckDevices.WordWrap = false;
            this.btnCheckDevices.Click += new System.EventHandler(this.btnCheckDevices_Click);
            // 
            // flowDrives
            // 
            this.flowDrives.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowDrives.AutoScroll = true;
            this.flowDrives.AutoScrollMargin = new System.Drawing.Size(20, 0);
            this.flowMediaInserted.SetFlowBreak(this.flowDrives, true);
            this.flowDrives.Location = new System.Drawing.Point(0, 549);
            this.flowDrives.Margin = new System.Windows.Forms.Padding(0, 12, 0, 0);
            this.flowDrives.Name = "flowDrives";
            this.flowDrives.Size = new System.Drawing.Size(711, 372);
            this.flowDrives.TabIndex = 24;
            // 
            // paneBtn
            // 
            this.paneBtn.BackColor = System.Drawing.Color.Gainsboro;
            this.paneBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("paneBtn.BackgroundImage")));
            this.paneBtn.Controls.Add(this.btnCancel);
            this.paneBtn.Controls.Add(this.btnNext);
            this.paneBtn.Controls.Add(this.btnBack);
            this.paneBtn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneBtn.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.paneBtn.Location = new System.Drawing.Point(0, 656);
            this.paneBtn.Margin = new System.Windows.Forms.Padding(0);
            this.paneBtn.Name = "paneBtn";
            this.paneBtn.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.paneBtn.Size = new System.Drawing.Size(751, 49);
            this.paneBtn.TabIndex = 0;
            // 
            // pnlInvalidMedia
            // 
            this.pnlInvalidMedia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlInvalidMedia.Controls.Add(this.label1);
            this.pnlInvalidMedia.Location = new System.Drawing.Point(201, 4);
            this.pnlInvalidMedia.Margin = new System.Windows.Forms.Padding(4);
            this.pnlInvalidMedia.Name = "pnlInvalidMedia";
            this.pnlInvalidMedia.Size = new System.Drawing.Size(353, 117);
            this.pnlInvalidMedia.TabIndex = 26;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 18);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(298, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Media invalid\\r\\nPlease Insert DVD or DVD DL";
            // 
            // paneMsg
            // 
            this.paneMsg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.paneMsg.Controls.Add(this.lblMsg);
            this.paneMsg.Location = new System.Drawing.Point(4, 454);
            this.paneMsg.Margin = new System.Windows.Forms.Padding(4);
            this.paneMsg.Name = "paneMsg";
            this.paneMsg.Size = new System.Drawing.Size(722, 85);
            this.paneMsg.TabIndex = 32;
            this.paneMsg.Visible = false;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMsg.Location = new System.Drawing.Point(4, 0);
            this.lblMsg.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(458, 17);
            this.lblMsg.TabIndex = 0;
            this.lblMsg.Text = "This process may take a few minutes depending on the amount of data.";
            // 
            // paneBody
            // 
            this.paneBody.AutoSize = true;
            this.paneBody.Controls.Add(this.paneMsg);
            this.paneBody.Controls.Add(this.flowMediaInserted);
            this.paneBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneBody.Location = new System.Drawing.Point(3, 69);
            this.paneBody.Name = "paneBody";
            this.paneBody.Size = new System.Drawing.Size(745, 584);
            this.paneBody.TabIndex = 33;
            // 
            // tlpGenreal
            // 
            this.tlpGenreal.ColumnCount = 1;
            this.tlpGenreal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGenreal.Controls.Add(this.paneTitle, 0, 0);
            this.tlpGenreal.Controls.Add(this.paneBtn, 0, 2);
            this.tlpGenreal.Controls.Add(this.paneBody, 0, 1);
            this.tlpGenreal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpGenreal.Location = new System.Drawing.Point(0, 0);
            this.tlpGenreal.Name = "tlpGenreal";
            this.tlpGenreal.RowCount = 3;
            this.tlpGenreal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.tlpGenreal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGenreal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 49F));
            this.tlpGenreal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpGenreal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpGenreal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpGenreal.Size = new System.Drawing.Size(751, 705);
            this.tlpGenreal.TabIndex = 34;
            // 
            // SDC002
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScroll = false;
            this.Controls.Add(this.pnlInvalidMedia);
            this.Controls.Add(this.tlpGenreal);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "SDC002";
            this.Controls.SetChildIndex(this.tlpGenreal, 0);
            this.Controls.SetChildIndex(this.pnlInvalidMedia, 0);
            this.paneTitle.ResumeLayout(false);
            this.paneTitle.PerformLayout();
            this.flowMediaInserted.ResumeLayout(false);
            this.flowMediaInserted.PerformLayout();
            this.tlpWait.ResumeLayout(false);
            this.flpDevicesMissing.ResumeLayout(false);
            this.tlpDevicesMissing.ResumeLayout(false);
            this.tlpDevicesMissing.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.paneBtnRetry.ResumeLayout(false);
            this.paneBtnRetry.PerformLayout();
            this.paneBtn.ResumeLayout(false);
            this.paneBtn.PerformLayout();
            this.pnlInvalidMedia.ResumeLayout(false);
            this.pnlInvalidMedia.PerformLayout();
            this.paneMsg.ResumeLayout(false);
            this.paneMsg.PerformLayout();
            this.paneBody.ResumeLayout(false);
            this.tlpGenreal.ResumeLayout(false);
            this.tlpGenreal.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private ValtaDor.sftButton btnCancel;
        private ValtaDor.sftButton btnBack;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.FlowLayoutPanel paneTitle;
        private ValtaDor.sftLabel lblTitle;
        private ValtaDor.sftButton btnNext;
        private System.Windows.Forms.FlowLayoutPanel flowMediaInserted;
        private ValtaDor.sftLabel lblMediaSelected;
        private ValtaDor.sftButtonBar paneBtn;
        private System.Windows.Forms.Panel pnlInvalidMedia;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.FlowLayoutPanel paneMsg;
        private ValtaDor.sftLabel lblMsg;
        private ValtaDor.sftLabel lblInstruction;
        private ValtaDor.sftLabel lblFilesSize;
        private System.Windows.Forms.FlowLayoutPanel flpDevicesMissing;
        private ValtaDor.sftLabel lblNoDevicesFound;
        private System.Windows.Forms.FlowLayoutPanel paneBtnRetry;
        private ValtaDor.sftButton btnCheckDevices;
        private System.Windows.Forms.FlowLayoutPanel flowDrives;
        private ValtaDor.sftLabel lblSelectODD;
        private System.Windows.Forms.Panel paneBody;
        private System.Windows.Forms.TableLayoutPanel tlpGenreal;
        private System.Windows.Forms.TableLayoutPanel tlpDevicesMissing;
        private System.Windows.Forms.TableLayoutPanel tlpWait;
        private ValtaDor.Animation.AnimationBase picWaiting;
        private ValtaDor.sftLabel lblWait;
    }
}
