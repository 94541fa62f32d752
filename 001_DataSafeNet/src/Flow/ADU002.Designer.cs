namespace DataSafe.Net.Flow
{
    partial class ADU002
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ADU002));
            this.paneBtn = new ValtaDor.sftButtonBar();
            this.btnCancel = new ValtaDor.sftButton();
            this.btnNext = new ValtaDor.sftButton();
            this.btnBack = new ValtaDor.sftButton();
            this.paneTitle = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTitle = new ValtaDor.sftLabel();
            this.paneMain = new System.Windows.Forms.FlowLayoutPanel();
            this.lblDescription = new ValtaDor.sftLabel();
            this.lblSize = new ValtaDor.sftLabel();
            this.tblWarning = new System.Windows.Forms.TableLayoutPanel();
            this.lblWarning = new ValtaDor.sftLabel();
            this.pic = new System.Windows.Forms.PictureBox();
            this.flowDrives = new System.Windows.Forms.FlowLayoutPanel();
            this.paneBtnRetry = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCheckDevices = new ValtaDor.sftButton();
            this.flpDevicesMissing = new System.Windows.Forms.TableLayoutPanel();
            this.paneBtnRetry2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCheckDevices2 = new ValtaDor.sftButton();
            this.lblNoDevicesFound = new ValtaDor.sftLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.waitAnim = new ValtaDor.Animation.AnimationBase();
            this.tlpGeneral = new System.Windows.Forms.TableLayoutPanel();
            this.paneBtn.SuspendLayout();
            this.paneTitle.SuspendLayout();
            this.paneMain.SuspendLayout();
            this.tblWarning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).BeginInit();
            this.flowDrives.SuspendLayout();
            this.paneBtnRetry.SuspendLayout();
            this.flpDevicesMissing.SuspendLayout();
            this.paneBtnRetry2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tlpGeneral.SuspendLayout();
            this.SuspendLayout();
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
            this.paneBtn.Location = new System.Drawing.Point(0, 660);
            this.paneBtn.Margin = new System.Windows.Forms.Padding(0);
            this.paneBtn.Name = "paneBtn";
            this.paneBtn.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.paneBtn.Size = new System.Drawing.Size(751, 45);
            this.paneBtn.TabIndex = 4;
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
            // btnNext
            // 
            this.btnNext.AutoSize = true;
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
            this.paneTitle.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.paneTitle.Location = new System.Drawing.Point(0, 0);
            this.paneTitle.Margin = new System.Windows.Forms.Padding(0);
            this.paneTitle.Name = "paneTitle";
            this.paneTitle.Size = new System.Drawing.Size(751, 90);
            this.paneTitle.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(86)))), ((int)(((byte)(152)))));
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(255, 25);
            this.lblTitle.StyleName = "HeaderLabel";
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Recovery Media Creation";
            // 
            // paneMain
            // 
            this.paneMain.Controls.Add(this.lblDescription);
            this.paneMain.Controls.Add(this.lblSize);
            this.paneMain.Controls.Add(this.tblWarning);
            this.paneMain.Controls.Add(this.flowDrives);
            this.paneMain.Controls.Add(this.flpDevicesMissing);
            this.paneMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneMain.Location = new System.Drawing.Point(4, 92);
            this.paneMain.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.paneMain.Name = "paneMain";
            this.paneMain.Size = new System.Drawing.Size(743, 566);
            this.paneMain.TabIndex = 1;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.paneMain.SetFlowBreak(this.lblDescription, true);
            this.lblDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblDescription.Location = new System.Drawing.Point(4, 0);
            this.lblDescription.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(728, 40);
            this.lblDescription.TabIndex = 19;
            this.lblDescription.Text = "Your Recovery Media is an important tool used to Restore your computer back to a" +
    " factory state if needed.\\r\\n\\r\\nPlease have blank media ready to create your Recover" +
    "y Media.";
            // 
            // lblSize
            // 
            this.lblSize.AutoSize = true;
            this.paneMain.SetFlowBreak(this.lblSize, true);
            this.lblSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblSize.Location = new System.Drawing.Point(4, 40);
            this.lblSize.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size(42, 20);
            this.lblSize.TabIndex = 25;
            this.lblSize.Text = "Size";
            // 
            // tblWarning
            // 
            this.tblWarning.ColumnCount = 2;
            this.tblWarning.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.85185F));
            this.tblWarning.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 83.14815F));
            this.tblWarning.Controls.Add(this.lblWarning, 1, 0);
            this.tblWarning.Controls.Add(this.pic, 0, 0);
            this.paneMain.SetFlowBreak(this.tblWarning, true);
            this.tblWarning.Location = new System.Drawing.Point(0, 65);
            this.tblWarning.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.tblWarning.Name = "tblWarning";
            this.tblWarning.RowCount = 1;
            this.tblWarning.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblWarning.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 145F));
            this.tblWarning.Size = new System.Drawing.Size(707, 145);
            this.tblWarning.TabIndex = 21;
            this.tblWarning.Visible = false;
            // 
            // lblWarning
            // 
            this.lblWarning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWarning.Location = new System.Drawing.Point(123, 0);
            this.lblWarning.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(580, 145);
            this.lblWarning.TabIndex = 20;
            this.lblWarning.Text = "Warning";
            this.lblWarning.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pic
            // 
            this.pic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pic.Location = new System.Drawing.Point(0, 0);
            this.pic.Margin = new System.Windows.Forms.Padding(0);
            this.pic.Name = "pic";
            this.pic.Size = new System.Drawing.Size(119, 145);
            this.pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic.TabIndex = 21;
            this.pic.TabStop = false;
            // 
            // flowDrives
            // 
            this.flowDrives.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right))));
            this.flowDrives.AutoScroll = true;
            this.flowDrives.AutoScrollMargin = new System.Drawing.Size(15, 0);
            this.flowDrives.Controls.Add(this.paneBtnRetry);
            this.flowDrives.Location = new System.Drawing.Point(0, 215);
            this.flowDrives.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.flowDrives.MinimumSize = new System.Drawing.Size(0, 132);
            this.flowDrives.Name = "flowDrives";
            this.flowDrives.Size = new System.Drawing.Size(732, 204);
            this.flowDrives.TabIndex = 22;
            this.flowDrives.VisibleChanged += new System.EventHandler(this.flowDrives_VisibleChanged);
            this.flowDrives.MouseEnter += new System.EventHandler(this.flowDrives_MouseEnter);
            // 
            // paneBtnRetry
            // 
            this.paneBtnRetry.Controls.Add(this.btnCheckDevices);
            this.paneBtnRetry.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.paneBtnRetry.Location = new System.Drawing.Point(0, 0);
            this.paneBtnRetry.Margin = new System.Windows.Forms.Padding(0);
            this.paneBtnRetry.Name = "paneBtnRetry";
            this.paneBtnRetry.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.paneBtnRetry.Size = new System.Drawing.Size(683, 45);
            this.paneBtnRetry.TabIndex = 0;
            // 
            // btnCheckDevices
            // 
            this.btnCheckDevices.AutoSize = true;
            this.btnCheckDevices.HelpID = null;
            this.btnCheckDevices.Location = new System.Drawing.Point(510, 6);
            this.btnCheckDevices.Margin = new System.Windows.Forms.Padding(4, 2, 0, 4);
            this.btnCheckDevices.Name = "btnCheckDevices";
            this.btnCheckDevices.Size = new System.Drawing.Size(173, 33);
            this.btnCheckDevices.TabIndex = 0;
            this.btnCheckDevices.Text = "Check for devices";
            this.btnCheckDevices.UseVisualStyleBackColor = true;
            this.btnCheckDevices.WordWrap = false;
            this.btnCheckDevices.Click += new System.EventHandler(this.btnCheckDevices_Click);
            // 
            // flpDevicesMissing
            // 
            this.flpDevicesMissing.ColumnCount = 2;
            this.flpDevicesMissing.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.79245F));
            this.flpDevicesMissing.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 83.20755F));
            this.flpDevicesMissing.Controls.Add(this.paneBtnRetry2, 0, 1);
            this.flpDevicesMissing.Controls.Add(this.lblNoDevicesFound, 1, 0);
            this.flpDevicesMissing.Controls.Add(this.pictureBox1, 0, 0);
            this.flpDevicesMissing.Location = new System.Drawing.Point(0, 481);
            this.flpDevicesMissing.Margin = new System.Windows.Forms.Padding(0, 62, 0, 0);
            this.flpDevicesMissing.Name = "flpDevicesMissing";
            this.flpDevicesMissing.RowCount = 2;
            this.flpDevicesMissing.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.flpDevicesMissing.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.flpDevicesMissing.Size = new System.Drawing.Size(504, 140);
            this.flpDevicesMissing.TabIndex = 26;
            // 
            // paneBtnRetry2
            // 
            this.flpDevicesMissing.SetColumnSpan(this.paneBtnRetry2, 2);
            this.paneBtnRetry2.Controls.Add(this.btnCheckDevices2);
            this.paneBtnRetry2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneBtnRetry2.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.paneBtnRetry2.Location = new System.Drawing.Point(0, 80);
            this.paneBtnRetry2.Margin = new System.Windows.Forms.Padding(0);
            this.paneBtnRetry2.Name = "paneBtnRetry2";
            this.paneBtnRetry2.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.paneBtnRetry2.Size = new System.Drawing.Size(504, 60);
            this.paneBtnRetry2.TabIndex = 2;
            // 
            // btnCheckDevices2
            // 
            this.btnCheckDevices2.AutoSize = true;
            this.btnCheckDevices2.HelpID = null;
            this.btnCheckDevices2.Location = new System.Drawing.Point(323, 14);
            this.btnCheckDevices2.Margin = new System.Windows.Forms.Padding(4, 4, 8, 4);
            this.btnCheckDevices2.Name = "btnCheckDevices2";
            this.btnCheckDevices2.Size = new System.Drawing.Size(173, 33);
            this.btnCheckDevices2.TabIndex = 0;
            this.btnCheckDevices2.Text = "Check for devices";
            this.btnCheckDevices2.UseVisualStyleBackColor = true;
            this.btnCheckDevices2.WordWrap = false;
            this.btnCheckDevices2.Click += new System.EventHandler(this.btnCheckDevices_Click);
            // 
            // lblNoDevicesFound
            // 
            this.lblNoDevicesFound.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNoDevicesFound.Location = new System.Drawing.Point(89, 4);
            this.lblNoDevicesFound.Margin = new System.Windows.Forms.Padding(5, 4, 4, 0);
            this.lblNoDevicesFound.Name = "lblNoDevicesFound";
            this.lblNoDevicesFound.Size = new System.Drawing.Size(411, 76);
            this.lblNoDevicesFound.StyleName = "RedLabel";
            this.lblNoDevicesFound.TabIndex = 1;
            this.lblNoDevicesFound.Text = "sftLabel1";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(4, 4);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(76, 72);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // waitAnim
            // 
            this.waitAnim.Animation = ValtaDor.Animation.AnimationBase.AnimationType.Circle;
            this.waitAnim.BackColor = System.Drawing.Color.Transparent;
            this.waitAnim.ListImages = ((System.Collections.Generic.List<System.Drawing.Image>)(resources.GetObject("waitAnim.ListImages")));
            this.waitAnim.Location = new System.Drawing.Point(333, 222);
            this.waitAnim.Margin = new System.Windows.Forms.Padding(5);
            this.waitAnim.Name = "waitAnim";
            this.waitAnim.Size = new System.Drawing.Size(48, 48);
            this.waitAnim.TabIndex = 5;
            this.waitAnim.TimerInterval = 50;
            this.waitAnim.Visible = false;
            // 
            // tlpGeneral
            // 
            this.tlpGeneral.ColumnCount = 1;
            this.tlpGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGeneral.Controls.Add(this.paneTitle, 0, 0);
            this.tlpGeneral.Controls.Add(this.paneMain, 0, 1);
            this.tlpGeneral.Controls.Add(this.paneBtn, 0, 2);
            this.tlpGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpGeneral.Location = new System.Drawing.Point(0, 0);
            this.tlpGeneral.Name = "tlpGeneral";
            this.tlpGeneral.RowCount = 3;
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tlpGeneral.Size = new System.Drawing.Size(751, 705);
            this.tlpGeneral.TabIndex = 6;
            this.tlpGeneral.MouseEnter += new System.EventHandler(this.tlpGeneral_MouseEnter);
            // 
            // ADU002
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = false;
            this.Controls.Add(this.tlpGeneral);
            this.Controls.Add(this.waitAnim);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "ADU002";
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.ADU002_Layout);
            this.Controls.SetChildIndex(this.waitAnim, 0);
            this.Controls.SetChildIndex(this.tlpGeneral, 0);
            this.paneBtn.ResumeLayout(false);
            this.paneBtn.PerformLayout();
            this.paneTitle.ResumeLayout(false);
            this.paneTitle.PerformLayout();
            this.paneMain.ResumeLayout(false);
            this.paneMain.PerformLayout();
            this.tblWarning.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic)).EndInit();
            this.flowDrives.ResumeLayout(false);
            this.paneBtnRetry.ResumeLayout(false);
            this.paneBtnRetry.PerformLayout();
            this.flpDevicesMissing.ResumeLayout(false);
            this.paneBtnRetry2.ResumeLayout(false);
            this.paneBtnRetry2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tlpGeneral.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private ValtaDor.sftButtonBar paneBtn;
        private ValtaDor.sftButton btnCancel;
        private ValtaDor.sftButton btnNext;
        private System.Windows.Forms.FlowLayoutPanel paneTitle;
        private ValtaDor.sftLabel lblTitle;
        private System.Windows.Forms.FlowLayoutPanel paneMain;
        private ValtaDor.sftLabel lblDescription;
        private ValtaDor.sftButton btnBack;
        private ValtaDor.sftLabel lblWarning;
        private System.Windows.Forms.TableLayoutPanel tblWarning;
        private System.Windows.Forms.PictureBox pic;
        private ValtaDor.Animation.AnimationBase waitAnim;
        private System.Windows.Forms.FlowLayoutPanel flowDrives;
        private System.Windows.Forms.PictureBox pictureBox1;
        private ValtaDor.sftLabel lblNoDevicesFound;
        private System.Windows.Forms.FlowLayoutPanel paneBtnRetry;
        private ValtaDor.sftButton btnCheckDevices;
        private System.Windows.Forms.FlowLayoutPanel paneBtnRetry2;
        private ValtaDor.sftButton btnCheckDevices2;
        private ValtaDor.sftLabel lblSize;
        private System.Windows.Forms.TableLayoutPanel flpDevicesMissing;
        private System.Windows.Forms.TableLayoutPanel tlpGeneral;

    }
}
