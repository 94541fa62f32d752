namespace DataSafe.Net.Flow
{
    partial class ADM006
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private ValtaDor.sftButton btnCancel;
        private ValtaDor.sftButton btnBack;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private ValtaDor.sftLabel lblTitle;
        private ValtaDor.sftButton btnNext;
        private System.Windows.Forms.FlowLayoutPanel flowWaiting;
        private ValtaDor.sftLabel lblWait;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.FlowLayoutPanel flowMediaInserted;
        private ValtaDor.sftLabel lblMediaSelected;
        private ValtaDor.sftButtonBar flowLayoutPanel4;
        private System.Windows.Forms.Panel pnlInvalidMedia;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.FlowLayoutPanel paneMsg;
        private ValtaDor.sftLabel lblMsg;
        private ValtaDor.Animation.AnimationBase picWaiting;
        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ADM006));
            this.btnCancel = new ValtaDor.sftButton();
            this.btnBack = new ValtaDor.sftButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTitle = new ValtaDor.sftLabel();
            this.btnNext = new ValtaDor.sftButton();
            this.flowWaiting = new System.Windows.Forms.FlowLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblWait = new ValtaDor.sftLabel();
            this.picWaiting = new ValtaDor.Animation.AnimationBase();
            this.flowMediaInserted = new System.Windows.Forms.FlowLayoutPanel();
            this.lblMediaSelected = new ValtaDor.sftLabel();
            this.flowLayoutPanel4 = new ValtaDor.sftButtonBar();
            this.pnlInvalidMedia = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.paneMsg = new System.Windows.Forms.FlowLayoutPanel();
            this.lblMsg = new ValtaDor.sftLabel();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowWaiting.SuspendLayout();
            this.panel1.SuspendLayout();
            this.flowMediaInserted.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.pnlInvalidMedia.SuspendLayout();
            this.paneMsg.SuspendLayout();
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
            this.btnBack.Visible = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.Controls.Add(this.lblTitle);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(13, 12);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(724, 55);
            this.flowLayoutPanel1.TabIndex = 17;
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
            this.btnNext.Visible = false;
            // 
            // flowWaiting
            // 
            this.flowWaiting.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowWaiting.Controls.Add(this.panel1);
            this.flowWaiting.Location = new System.Drawing.Point(13, 246);
            this.flowWaiting.Margin = new System.Windows.Forms.Padding(4);
            this.flowWaiting.Name = "flowWaiting";
            this.flowWaiting.Size = new System.Drawing.Size(724, 123);
            this.flowWaiting.TabIndex = 22;
            this.flowWaiting.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblWait);
            this.panel1.Controls.Add(this.picWaiting);
            this.panel1.Location = new System.Drawing.Point(4, 4);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(716, 116);
            this.panel1.TabIndex = 1;
            // 
            // lblWait
            // 
            this.lblWait.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWait.Location = new System.Drawing.Point(4, 0);
            this.lblWait.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblWait.Name = "lblWait";
            this.lblWait.Size = new System.Drawing.Size(708, 32);
            this.lblWait.TabIndex = 0;
            this.lblWait.Text = "Waiting for Media ...";
            this.lblWait.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picWaiting
            // 
            this.picWaiting.Animation = ValtaDor.Animation.AnimationBase.AnimationType.None;
            this.picWaiting.BackColor = System.Drawing.Color.Transparent;
            this.picWaiting.ListImages = ((System.Collections.Generic.List<System.Drawing.Image>)(resources.GetObject("picWaiting.ListImages")));
            this.picWaiting.Location = new System.Drawing.Point(313, 44);
            this.picWaiting.Margin = new System.Windows.Forms.Padding(5);
            this.picWaiting.Name = "picWaiting";
            this.picWaiting.Size = new System.Drawing.Size(48, 48);
            this.picWaiting.TabIndex = 33;
            this.picWaiting.TimerInterval = 50;
            // 
            // flowMediaInserted
            // 
            this.flowMediaInserted.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowMediaInserted.Controls.Add(this.lblMediaSelected);
            this.flowMediaInserted.Location = new System.Drawing.Point(13, 74);
            this.flowMediaInserted.Margin = new System.Windows.Forms.Padding(4);
            this.flowMediaInserted.Name = "flowMediaInserted";
            this.flowMediaInserted.Size = new System.Drawing.Size(724, 160);
            this.flowMediaInserted.TabIndex = 23;
            this.flowMediaInserted.Visible = false;
            // 
            // lblMediaSelected
            // 
            this.lblMediaSelected.AutoSize = true;
            this.lblMediaSelected.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblMediaSelected.Location = new System.Drawing.Point(4, 0);
            this.lblMediaSelected.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMediaSelected.Name = "lblMediaSelected";
            this.lblMediaSelected.Size = new System.Drawing.Size(53, 20);
            this.lblMediaSelected.TabIndex = 0;
            this.lblMediaSelected.Text = "label1";
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.BackColor = System.Drawing.Color.Gainsboro;
            this.flowLayoutPanel4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("flowLayoutPanel4.BackgroundImage")));
            this.flowLayoutPanel4.Controls.Add(this.btnCancel);
            this.flowLayoutPanel4.Controls.Add(this.btnNext);
            this.flowLayoutPanel4.Controls.Add(this.btnBack);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel4.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(0, 656);
            this.flowLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.flowLayoutPanel4.Size = new System.Drawing.Size(751, 49);
            this.flowLayoutPanel4.TabIndex = 0;
            // 
            // pnlInvalidMedia
            // 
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
            this.paneMsg.Location = new System.Drawing.Point(13, 455);
            this.paneMsg.Margin = new System.Windows.Forms.Padding(4);
            this.paneMsg.Name = "paneMsg";
            this.paneMsg.Size = new System.Drawing.Size(724, 85);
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
            // ADM006
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.Controls.Add(this.paneMsg);
            this.Controls.Add(this.pnlInvalidMedia);
            this.Controls.Add(this.flowLayoutPanel4);
            this.Controls.Add(this.flowWaiting);
            this.Controls.Add(this.flowMediaInserted);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "ADM006";
            this.Load += new System.EventHandler(this.FFB008_Load);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.FFB008_Layout);
            this.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
            this.Controls.SetChildIndex(this.flowMediaInserted, 0);
            this.Controls.SetChildIndex(this.flowWaiting, 0);
            this.Controls.SetChildIndex(this.flowLayoutPanel4, 0);
            this.Controls.SetChildIndex(this.pnlInvalidMedia, 0);
            this.Controls.SetChildIndex(this.paneMsg, 0);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.flowWaiting.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.flowMediaInserted.ResumeLayout(false);
            this.flowMediaInserted.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.pnlInvalidMedia.ResumeLayout(false);
            this.pnlInvalidMedia.PerformLayout();
            this.paneMsg.ResumeLayout(false);
            this.paneMsg.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }



        #endregion
    }
}
