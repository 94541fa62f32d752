namespace DataSafe.Net.Flow
{
    public partial class RMC005
    {
        private System.ComponentModel.IContainer components = null;
        private ValtaDor.sftButtonBar paneBtn;
        private ValtaDor.sftButton btnCancel;
        private System.Windows.Forms.FlowLayoutPanel paneTitle;
        private ValtaDor.sftLabel lblTitle;
        private ValtaDor.sftLinkLabel linkLabel1;
        private ValtaDor.sftLinkLabel linkLabel2;
        private System.Windows.Forms.Panel pnlTrayReload;
        private System.Windows.Forms.Label lblTrayReload;
        private System.Windows.Forms.PictureBox picWaiting;
        private ValtaDor.ACPowerMessage acPowerMessage;
        private ValtaDor.SftTasksDisplayer taskDisp;
        private ValtaDor.sftButton btnFinish;
        private System.Windows.Forms.FlowLayoutPanel paneDontDisconnect;
        private ValtaDor.sftLabel lblDontDisconnect;
        private ValtaDor.sftLabel adTextBox;
        private System.Windows.Forms.TableLayoutPanel tlpGeneralRMC005;
        private System.Windows.Forms.Panel paneMain;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RMC005));
            this.paneTitle = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTitle = new ValtaDor.sftLabel();
            this.paneBtn = new ValtaDor.sftButtonBar();
            this.btnCancel = new ValtaDor.sftButton();
            this.btnFinish = new ValtaDor.sftButton();
            this.linkLabel2 = new ValtaDor.sftLinkLabel();
            this.linkLabel1 = new ValtaDor.sftLinkLabel();
            this.pnlTrayReload = new System.Windows.Forms.Panel();
            this.picWaiting = new System.Windows.Forms.PictureBox();
            this.lblTrayReload = new System.Windows.Forms.Label();
            this.paneDontDisconnect = new System.Windows.Forms.FlowLayoutPanel();
            this.lblDontDisconnect = new ValtaDor.sftLabel();
            this.acPowerMessage = new ValtaDor.ACPowerMessage();
            this.taskDisp = new ValtaDor.SftTasksDisplayer();
            this.adTextBox = new ValtaDor.sftLabel();
            this.tlpGeneralRMC005 = new System.Windows.Forms.TableLayoutPanel();
            this.paneMain = new System.Windows.Forms.Panel();
            this.paneTitle.SuspendLayout();
            this.paneBtn.SuspendLayout();
            this.pnlTrayReload.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWaiting)).BeginInit();
            this.paneDontDisconnect.SuspendLayout();
            this.tlpGeneralRMC005.SuspendLayout();
            this.paneMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // paneTitle
            // 
            this.paneTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.paneTitle.Controls.Add(this.lblTitle);
            this.paneTitle.Location = new System.Drawing.Point(4, 4);
            this.paneTitle.Margin = new System.Windows.Forms.Padding(4);
            this.paneTitle.Name = "paneTitle";
            this.paneTitle.Size = new System.Drawing.Size(743, 28);
            this.paneTitle.TabIndex = 22;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(143)))), ((int)(((byte)(180)))));
            this.lblTitle.Location = new System.Drawing.Point(4, 0);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(199, 25);
            this.lblTitle.StyleName = "HeaderLabel";
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Creating disc 1 of 1";
            // 
            // paneBtn
            // 
            this.paneBtn.BackColor = System.Drawing.Color.Gainsboro;
            this.paneBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("paneBtn.BackgroundImage")));
            this.paneBtn.Controls.Add(this.btnCancel);
            this.paneBtn.Controls.Add(this.btnFinish);
            this.paneBtn.Controls.Add(this.linkLabel2);
            this.paneBtn.Controls.Add(this.linkLabel1);
            this.paneBtn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneBtn.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.paneBtn.Location = new System.Drawing.Point(0, 660);
            this.paneBtn.Margin = new System.Windows.Forms.Padding(0);
            this.paneBtn.Name = "paneBtn";
            this.paneBtn.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.paneBtn.Size = new System.Drawing.Size(751, 45);
            this.paneBtn.TabIndex = 0;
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
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.WordWrap = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnFinish
            // 
            this.btnFinish.AutoSize = true;
            this.btnFinish.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnFinish.HelpID = null;
            this.btnFinish.Location = new System.Drawing.Point(525, 10);
            this.btnFinish.Margin = new System.Windows.Forms.Padding(4);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(100, 32);
            this.btnFinish.StyleName = "sftButtonBar";
            this.btnFinish.TabIndex = 0;
            this.btnFinish.Text = "Finish";
            this.btnFinish.UseVisualStyleBackColor = true;
            this.btnFinish.WordWrap = false;
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(420, 6);
            this.linkLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(97, 17);
            this.linkLabel2.TabIndex = 3;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "All Discs done";
            this.linkLabel2.Visible = false;
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(345, 6);
            this.linkLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(67, 17);
            this.linkLabel1.TabIndex = 2;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Next Disk";
            this.linkLabel1.Visible = false;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // pnlTrayReload
            // 
            this.pnlTrayReload.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTrayReload.Controls.Add(this.picWaiting);
            this.pnlTrayReload.Controls.Add(this.lblTrayReload);
            this.pnlTrayReload.Controls.Add(this.paneDontDisconnect);
            this.pnlTrayReload.Location = new System.Drawing.Point(4, 2);
            this.pnlTrayReload.Margin = new System.Windows.Forms.Padding(4);
            this.pnlTrayReload.Name = "pnlTrayReload";
            this.pnlTrayReload.Size = new System.Drawing.Size(737, 363);
            this.pnlTrayReload.TabIndex = 27;
            // 
            // picWaiting
            // 
            this.picWaiting.Image = ((System.Drawing.Image)(resources.GetObject("picWaiting.Image")));
            this.picWaiting.Location = new System.Drawing.Point(333, 175);
            this.picWaiting.Margin = new System.Windows.Forms.Padding(4);
            this.picWaiting.Name = "picWaiting";
            this.picWaiting.Size = new System.Drawing.Size(48, 48);
            this.picWaiting.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picWaiting.TabIndex = 23;
            this.picWaiting.TabStop = false;
            // 
            // lblTrayReload
            // 
            this.lblTrayReload.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTrayReload.AutoSize = true;
            this.lblTrayReload.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblTrayReload.Location = new System.Drawing.Point(150, 111);
            this.lblTrayReload.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTrayReload.Name = "lblTrayReload";
            this.lblTrayReload.Size = new System.Drawing.Size(408, 20);
            this.lblTrayReload.TabIndex = 0;
            this.lblTrayReload.Text = "Please re insert the ejected media to start verification";
            this.lblTrayReload.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // paneDontDisconnect
            // 
            this.paneDontDisconnect.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.paneDontDisconnect.Controls.Add(this.lblDontDisconnect);
            this.paneDontDisconnect.Location = new System.Drawing.Point(1, 4);
            this.paneDontDisconnect.Margin = new System.Windows.Forms.Padding(4);
            this.paneDontDisconnect.Name = "paneDontDisconnect";
            this.paneDontDisconnect.Size = new System.Drawing.Size(728, 44);
            this.paneDontDisconnect.TabIndex = 30;
            // 
            // lblDontDisconnect
            // 
            this.lblDontDisconnect.AutoSize = true;
            this.lblDontDisconnect.Location = new System.Drawing.Point(4, 0);
            this.lblDontDisconnect.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDontDisconnect.Name = "lblDontDisconnect";
            this.lblDontDisconnect.Size = new System.Drawing.Size(111, 17);
            this.lblDontDisconnect.StyleName = "RedLabel";
            this.lblDontDisconnect.TabIndex = 0;
            this.lblDontDisconnect.Text = "don't disconnect";
            // 
            // acPowerMessage
            // 
            this.acPowerMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.acPowerMessage.BackColor = System.Drawing.Color.Transparent;
            this.acPowerMessage.Location = new System.Drawing.Point(5, 523);
            this.acPowerMessage.Margin = new System.Windows.Forms.Padding(5);
            this.acPowerMessage.Name = "acPowerMessage";
            this.acPowerMessage.Size = new System.Drawing.Size(741, 71);
            this.acPowerMessage.TabIndex = 28;
            // 
            // taskDisp
            // 
            this.taskDisp.CurrentTask = null;
            this.taskDisp.CurrentTaskIndex = 0;
            this.taskDisp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskDisp.Location = new System.Drawing.Point(0, 0);
            this.taskDisp.Margin = new System.Windows.Forms.Padding(5);
            this.taskDisp.Message = "";
            this.taskDisp.Name = "taskDisp";
            this.taskDisp.Size = new System.Drawing.Size(745, 476);
            this.taskDisp.TabIndex = 29;
            this.taskDisp.Tasks = null;
            // 
            // adTextBox
            // 
            this.adTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.adTextBox.Location = new System.Drawing.Point(4, 599);
            this.adTextBox.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.adTextBox.Name = "adTextBox";
            this.adTextBox.Size = new System.Drawing.Size(743, 61);
            this.adTextBox.TabIndex = 31;
            this.adTextBox.Text = "You can upgrade Fabrikam Datasafe with additional features for increased Data Protection.\nRestore Points, File & Folder Backup, etc...";
            // 
            // tlpGeneralRMC005
            // 
            this.tlpGeneralRMC005.ColumnCount = 1;
            this.tlpGeneralRMC005.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGeneralRMC005.Controls.Add(this.paneTitle, 0, 0);
            this.tlpGeneralRMC005.Controls.Add(this.paneBtn, 0, 4);
            this.tlpGeneralRMC005.Controls.Add(this.paneMain, 0, 1);
            this.tlpGeneralRMC005.Controls.Add(this.acPowerMessage, 0, 2);
            this.tlpGeneralRMC005.Controls.Add(this.adTextBox, 0, 3);
            this.tlpGeneralRMC005.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpGeneralRMC005.Location = new System.Drawing.Point(0, 0);
            this.tlpGeneralRMC005.Name = "tlpGeneralRMC005";
            this.tlpGeneralRMC005.RowCount = 5;
            this.tlpGeneralRMC005.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tlpGeneralRMC005.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGeneralRMC005.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            this.tlpGeneralRMC005.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 61F));
            this.tlpGeneralRMC005.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tlpGeneralRMC005.Size = new System.Drawing.Size(751, 705);
            this.tlpGeneralRMC005.TabIndex = 32;
            // 
            // paneMain
            // 
            this.paneMain.Controls.Add(this.taskDisp);
            this.paneMain.Controls.Add(this.pnlTrayReload);
            this.paneMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneMain.Location = new System.Drawing.Point(3, 39);
            this.paneMain.Name = "paneMain";
            this.paneMain.Size = new System.Drawing.Size(745, 476);
            this.paneMain.TabIndex = 33;
            // 
            // RMC005
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = false;
            this.Controls.Add(this.tlpGeneralRMC005);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "RMC005";
            this.Load += new System.EventHandler(this.RMC005_Load);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.RMC005_Layout);
            this.Controls.SetChildIndex(this.tlpGeneralRMC005, 0);
            this.paneTitle.ResumeLayout(false);
            this.paneTitle.PerformLayout();
            this.paneBtn.ResumeLayout(false);
            this.paneBtn.PerformLayout();
            this.pnlTrayReload.ResumeLayout(false);
            this.pnlTrayReload.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWaiting)).EndInit();
            this.paneDontDisconnect.ResumeLayout(false);
            this.paneDontDisconnect.PerformLayout();
            this.tlpGeneralRMC005.ResumeLayout(false);
            this.paneMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
