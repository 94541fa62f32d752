namespace DataSafe.Net.Flow
{
    partial class CONS010
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CONS010));
            this.btnCancel = new ValtaDor.sftButton();
            this.btnBack = new ValtaDor.sftButton();
            this.paneTitle = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTitle = new ValtaDor.sftLabel();
            this.btnNext = new ValtaDor.sftButton();
            this.panelWaiting = new System.Windows.Forms.Panel();
            this.animationBase1 = new ValtaDor.Animation.AnimationBase();
            this.lblWait = new ValtaDor.sftLabel();
            this.flowMediaInserted = new System.Windows.Forms.FlowLayoutPanel();
            this.lblMediaSelected = new ValtaDor.sftLabel();
            this.lblFilesSize = new ValtaDor.sftLabel();
            this.paneBtn = new ValtaDor.sftButtonBar();
            this.pnlInvalidMedia = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.acPowerMessage = new ValtaDor.ACPowerMessage();
            this.tlpGeneral = new System.Windows.Forms.TableLayoutPanel();
            this.paneTitle.SuspendLayout();
            this.panelWaiting.SuspendLayout();
            this.flowMediaInserted.SuspendLayout();
            this.paneBtn.SuspendLayout();
            this.pnlInvalidMedia.SuspendLayout();
            this.tlpGeneral.SuspendLayout();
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
            this.paneTitle.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.paneTitle.Controls.Add(this.lblTitle);
            this.paneTitle.Location = new System.Drawing.Point(4, 4);
            this.paneTitle.Margin = new System.Windows.Forms.Padding(4);
            this.paneTitle.Name = "paneTitle";
            this.paneTitle.Size = new System.Drawing.Size(743, 43);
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
            // panelWaiting
            // 
            this.panelWaiting.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.panelWaiting.Controls.Add(this.animationBase1);
            this.panelWaiting.Controls.Add(this.lblWait);
            this.panelWaiting.Location = new System.Drawing.Point(4, 70);
            this.panelWaiting.Margin = new System.Windows.Forms.Padding(4, 30, 4, 4);
            this.panelWaiting.Name = "panelWaiting";
            this.panelWaiting.Size = new System.Drawing.Size(738, 130);
            this.panelWaiting.TabIndex = 1;
            // 
            // animationBase1
            // 
            this.animationBase1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.animationBase1.Animation = ValtaDor.Animation.AnimationBase.AnimationType.Circle;
            this.animationBase1.BackColor = System.Drawing.Color.Transparent;
            this.animationBase1.ListImages = ((System.Collections.Generic.List<System.Drawing.Image>)(resources.GetObject("animationBase1.ListImages")));
            this.animationBase1.Location = new System.Drawing.Point(345, 64);
            this.animationBase1.Margin = new System.Windows.Forms.Padding(5);
            this.animationBase1.Name = "animationBase1";
            this.animationBase1.Size = new System.Drawing.Size(48, 48);
            this.animationBase1.TabIndex = 22;
            this.animationBase1.TimerInterval = 50;
            // 
            // lblWait
            // 
            this.lblWait.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.lblWait.Location = new System.Drawing.Point(4, 0);
            this.lblWait.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblWait.Name = "lblWait";
            this.lblWait.Size = new System.Drawing.Size(730, 59);
            this.lblWait.TabIndex = 0;
            this.lblWait.Text = "Waiting for Media ...";
            this.lblWait.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // flowMediaInserted
            // 
            this.flowMediaInserted.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.flowMediaInserted.Controls.Add(this.lblMediaSelected);
            this.flowMediaInserted.Controls.Add(this.lblFilesSize);
            this.flowMediaInserted.Controls.Add(this.panelWaiting);
            this.flowMediaInserted.Location = new System.Drawing.Point(4, 55);
            this.flowMediaInserted.Margin = new System.Windows.Forms.Padding(4);
            this.flowMediaInserted.Name = "flowMediaInserted";
            this.flowMediaInserted.Size = new System.Drawing.Size(743, 430);
            this.flowMediaInserted.TabIndex = 23;
            // 
            // lblMediaSelected
            // 
            this.lblMediaSelected.AutoSize = true;
            this.flowMediaInserted.SetFlowBreak(this.lblMediaSelected, true);
            this.lblMediaSelected.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblMediaSelected.Location = new System.Drawing.Point(4, 0);
            this.lblMediaSelected.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMediaSelected.Name = "lblMediaSelected";
            this.lblMediaSelected.Size = new System.Drawing.Size(78, 20);
            this.lblMediaSelected.TabIndex = 4;
            this.lblMediaSelected.Text = "sftLabel1";
            // 
            // lblFilesSize
            // 
            this.lblFilesSize.AutoSize = true;
            this.flowMediaInserted.SetFlowBreak(this.lblFilesSize, true);
            this.lblFilesSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblFilesSize.Location = new System.Drawing.Point(4, 20);
            this.lblFilesSize.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFilesSize.Name = "lblFilesSize";
            this.lblFilesSize.Size = new System.Drawing.Size(78, 20);
            this.lblFilesSize.TabIndex = 3;
            this.lblFilesSize.Text = "sftLabel1";
            // 
            // paneBtn
            // 
            this.paneBtn.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.paneBtn.BackColor = System.Drawing.Color.Gainsboro;
            this.paneBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("paneBtn.BackgroundImage")));
            this.paneBtn.Controls.Add(this.btnCancel);
            this.paneBtn.Controls.Add(this.btnNext);
            this.paneBtn.Controls.Add(this.btnBack);
            this.paneBtn.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.paneBtn.Location = new System.Drawing.Point(0, 658);
            this.paneBtn.Margin = new System.Windows.Forms.Padding(0);
            this.paneBtn.Name = "paneBtn";
            this.paneBtn.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.paneBtn.Size = new System.Drawing.Size(751, 47);
            this.paneBtn.TabIndex = 0;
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
            // acPowerMessage
            // 
            this.acPowerMessage.Anchor = (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.acPowerMessage.BackColor = System.Drawing.Color.Transparent;
            this.acPowerMessage.Location = new System.Drawing.Point(5, 533);
            this.acPowerMessage.Margin = new System.Windows.Forms.Padding(5);
            this.acPowerMessage.Name = "acPowerMessage";
            this.acPowerMessage.Size = new System.Drawing.Size(741, 120);
            this.acPowerMessage.TabIndex = 28;
            // 
            // tlpGeneral
            // 
            this.tlpGeneral.ColumnCount = 1;
            this.tlpGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGeneral.Controls.Add(this.paneTitle, 0, 0);
            this.tlpGeneral.Controls.Add(this.acPowerMessage, 0, 2);
            this.tlpGeneral.Controls.Add(this.paneBtn, 0, 3);
            this.tlpGeneral.Controls.Add(this.flowMediaInserted, 0, 1);
            this.tlpGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpGeneral.Location = new System.Drawing.Point(0, 0);
            this.tlpGeneral.Name = "tlpGeneral";
            this.tlpGeneral.RowCount = 4;
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 51F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tlpGeneral.Size = new System.Drawing.Size(751, 705);
            this.tlpGeneral.TabIndex = 29;
            // 
            // CONS010
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScroll = false;
            this.Controls.Add(this.pnlInvalidMedia);
            this.Controls.Add(this.tlpGeneral);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "CONS010";
            this.Controls.SetChildIndex(this.tlpGeneral, 0);
            this.Controls.SetChildIndex(this.pnlInvalidMedia, 0);
            this.paneTitle.ResumeLayout(false);
            this.paneTitle.PerformLayout();
            this.panelWaiting.ResumeLayout(false);
            this.flowMediaInserted.ResumeLayout(false);
            this.flowMediaInserted.PerformLayout();
            this.paneBtn.ResumeLayout(false);
            this.paneBtn.PerformLayout();
            this.pnlInvalidMedia.ResumeLayout(false);
            this.pnlInvalidMedia.PerformLayout();
            this.tlpGeneral.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Fields
        private ValtaDor.sftButton btnCancel;
        private ValtaDor.sftButton btnBack;
        private System.Windows.Forms.FlowLayoutPanel paneTitle;
        private ValtaDor.sftLabel lblTitle;
        private ValtaDor.sftButton btnNext;
        private ValtaDor.sftLabel lblWait;
        private System.Windows.Forms.Panel panelWaiting;
        private System.Windows.Forms.FlowLayoutPanel flowMediaInserted;
        private ValtaDor.sftButtonBar paneBtn;
        private System.Windows.Forms.Panel pnlInvalidMedia;
        private System.Windows.Forms.Label label1;
        private ValtaDor.ACPowerMessage acPowerMessage;
        private ValtaDor.Animation.AnimationBase animationBase1;
        private ValtaDor.sftLabel lblFilesSize;
        private ValtaDor.sftLabel lblMediaSelected;
        private System.Windows.Forms.TableLayoutPanel tlpGeneral;
        #endregion
    }
}
