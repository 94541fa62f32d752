namespace DataSafe.Net.Flow {
    partial class BURN002 {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataSafe.Net.Flow.BURN002));
            this.paneTitle = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTitle = new ValtaDor.sftLabel();
            this.tblState = new System.Windows.Forms.TableLayoutPanel();
            this.lblBurningFiles = new ValtaDor.sftLabel();
            this.lblVerifyingDisc = new ValtaDor.sftLabel();
            this.lblCollectingFiles = new ValtaDor.sftLabel();
            this.picVerifyingFiles = new System.Windows.Forms.PictureBox();
            this.picBurningFiles = new System.Windows.Forms.PictureBox();
            this.picCollectingFiles = new System.Windows.Forms.PictureBox();
            this.paneBtn = new ValtaDor.sftButtonBar();
            this.btnCancel = new ValtaDor.sftButton();
            this.bgwEnd = new System.ComponentModel.BackgroundWorker();
            this.pnlTrayReload = new System.Windows.Forms.Panel();
            this.picWaiting = new System.Windows.Forms.PictureBox();
            this.lblTrayReload = new System.Windows.Forms.Label();
            this.mainProgressBar = new System.Windows.Forms.ProgressBar();
            this.lblDesc = new ValtaDor.sftLabel();
            this.roundRectTips = new ValtaDor.StandardControls.sftRoundRect();
            this.picTips = new System.Windows.Forms.PictureBox();
            this.lblTips = new ValtaDor.sftLabel();
            this.paneTips = new System.Windows.Forms.FlowLayoutPanel();
            this.paneTitle.SuspendLayout();
            this.tblState.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picVerifyingFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBurningFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCollectingFiles)).BeginInit();
            this.paneBtn.SuspendLayout();
            this.pnlTrayReload.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWaiting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTips)).BeginInit();
            this.paneTips.SuspendLayout();
            this.SuspendLayout();
            // 
            // paneTitle
            // 
            this.paneTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.paneTitle.Controls.Add(this.lblTitle);
            this.paneTitle.Location = new System.Drawing.Point(17, 20);
            this.paneTitle.Name = "paneTitle";
            this.paneTitle.Size = new System.Drawing.Size(528, 28);
            this.paneTitle.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(143)))), ((int)(((byte)(180)))));
            this.lblTitle.Location = new System.Drawing.Point(3, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(165, 20);
            this.lblTitle.StyleName = "HeaderLabel";
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Creating disc 1 of 1";
            // 
            // tblState
            // 
            this.tblState.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tblState.ColumnCount = 2;
            this.tblState.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.858407F));
            this.tblState.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 93.14159F));
            this.tblState.Controls.Add(this.lblBurningFiles, 1, 1);
            this.tblState.Controls.Add(this.lblVerifyingDisc, 1, 2);
            this.tblState.Controls.Add(this.lblCollectingFiles, 1, 0);
            this.tblState.Controls.Add(this.picVerifyingFiles, 0, 2);
            this.tblState.Controls.Add(this.picBurningFiles, 0, 1);
            this.tblState.Controls.Add(this.picCollectingFiles, 0, 0);
            this.tblState.Location = new System.Drawing.Point(27, 161);
            this.tblState.Name = "tblState";
            this.tblState.RowCount = 3;
            this.tblState.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblState.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblState.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblState.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblState.Size = new System.Drawing.Size(452, 112);
            this.tblState.TabIndex = 24;
            // 
            // lblBurningFiles
            // 
            this.lblBurningFiles.AutoSize = true;
            this.lblBurningFiles.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblBurningFiles.Location = new System.Drawing.Point(34, 40);
            this.lblBurningFiles.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblBurningFiles.Name = "lblBurningFiles";
            this.lblBurningFiles.Size = new System.Drawing.Size(81, 16);
            this.lblBurningFiles.TabIndex = 4;
            this.lblBurningFiles.Text = "Writing Files";
            // 
            // lblVerifyingDisc
            // 
            this.lblVerifyingDisc.AutoSize = true;
            this.lblVerifyingDisc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblVerifyingDisc.Location = new System.Drawing.Point(34, 77);
            this.lblVerifyingDisc.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblVerifyingDisc.Name = "lblVerifyingDisc";
            this.lblVerifyingDisc.Size = new System.Drawing.Size(97, 16);
            this.lblVerifyingDisc.TabIndex = 5;
            this.lblVerifyingDisc.Text = "Verifying disc...";
            // 
            // lblCollectingFiles
            // 
            this.lblCollectingFiles.AutoSize = true;
            this.lblCollectingFiles.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblCollectingFiles.Location = new System.Drawing.Point(34, 3);
            this.lblCollectingFiles.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblCollectingFiles.Name = "lblCollectingFiles";
            this.lblCollectingFiles.Size = new System.Drawing.Size(99, 16);
            this.lblCollectingFiles.TabIndex = 3;
            this.lblCollectingFiles.Text = "Collecting Files";
            // 
            // picVerifyingFiles
            // 
            this.picVerifyingFiles.Location = new System.Drawing.Point(3, 77);
            this.picVerifyingFiles.Name = "picVerifyingFiles";
            this.picVerifyingFiles.Size = new System.Drawing.Size(20, 20);
            this.picVerifyingFiles.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picVerifyingFiles.TabIndex = 2;
            this.picVerifyingFiles.TabStop = false;
            // 
            // picBurningFiles
            // 
            this.picBurningFiles.Location = new System.Drawing.Point(3, 40);
            this.picBurningFiles.Name = "picBurningFiles";
            this.picBurningFiles.Size = new System.Drawing.Size(20, 20);
            this.picBurningFiles.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picBurningFiles.TabIndex = 1;
            this.picBurningFiles.TabStop = false;
            // 
            // picCollectingFiles
            // 
            this.picCollectingFiles.Location = new System.Drawing.Point(3, 3);
            this.picCollectingFiles.Name = "picCollectingFiles";
            this.picCollectingFiles.Size = new System.Drawing.Size(20, 20);
            this.picCollectingFiles.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picCollectingFiles.TabIndex = 0;
            this.picCollectingFiles.TabStop = false;
            // 
            // paneBtn
            // 
            this.paneBtn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.paneBtn.BackColor = System.Drawing.Color.Gainsboro;
            this.paneBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("paneBtn.BackgroundImage")));
            this.paneBtn.Controls.Add(this.btnCancel);
            this.paneBtn.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.paneBtn.Location = new System.Drawing.Point(0, 535);
            this.paneBtn.Margin = new System.Windows.Forms.Padding(0);
            this.paneBtn.Name = "paneBtn";
            this.paneBtn.Padding = new System.Windows.Forms.Padding(5);
            this.paneBtn.Size = new System.Drawing.Size(547, 40);
            this.paneBtn.TabIndex = 2;
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnCancel.HelpID = null;
            this.btnCancel.Location = new System.Drawing.Point(459, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 26);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pnlTrayReload
            // 
            this.pnlTrayReload.Controls.Add(this.picWaiting);
            this.pnlTrayReload.Controls.Add(this.lblTrayReload);
            this.pnlTrayReload.Location = new System.Drawing.Point(47, 74);
            this.pnlTrayReload.Name = "pnlTrayReload";
            this.pnlTrayReload.Size = new System.Drawing.Size(452, 248);
            this.pnlTrayReload.TabIndex = 1;
            // 
            // picWaiting
            // 
            this.picWaiting.Image = ((System.Drawing.Image)(resources.GetObject("picWaiting.Image")));
            this.picWaiting.Location = new System.Drawing.Point(200, 139);
            this.picWaiting.Name = "picWaiting";
            this.picWaiting.Size = new System.Drawing.Size(48, 48);
            this.picWaiting.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picWaiting.TabIndex = 23;
            this.picWaiting.TabStop = false;
            // 
            // lblTrayReload
            // 
            this.lblTrayReload.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTrayReload.AutoSize = true;
            this.lblTrayReload.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblTrayReload.Location = new System.Drawing.Point(63, 87);
            this.lblTrayReload.Name = "lblTrayReload";
            this.lblTrayReload.Size = new System.Drawing.Size(320, 16);
            this.lblTrayReload.TabIndex = 0;
            this.lblTrayReload.Text = "Please re insert the ejected media to start verification";
            this.lblTrayReload.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mainProgressBar
            // 
            this.mainProgressBar.Location = new System.Drawing.Point(20, 328);
            this.mainProgressBar.Name = "mainProgressBar";
            this.mainProgressBar.Size = new System.Drawing.Size(507, 15);
            this.mainProgressBar.TabIndex = 28;
            // 
            // lblDesc
            // 
            this.lblDesc.AutoSize = true;
            this.lblDesc.Location = new System.Drawing.Point(18, 54);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(344, 13);
            this.lblDesc.StyleName = "sftLabel";
            this.lblDesc.TabIndex = 29;
            this.lblDesc.Text = "This process may take a few minutes depending on the amount of data.";
            // 
            // roundRectTips
            // 
            this.roundRectTips.BackColor = System.Drawing.Color.White;
            this.roundRectTips.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(209)))), ((int)(((byte)(85)))));
            this.roundRectTips.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(242)))), ((int)(((byte)(180)))));
            this.roundRectTips.Location = new System.Drawing.Point(17, 452);
            this.roundRectTips.Name = "roundRectTips";
            this.roundRectTips.Size = new System.Drawing.Size(510, 56);
            this.roundRectTips.TabIndex = 30;
            this.roundRectTips.Text = "sftRoundRect1";
            // 
            // picTips
            // 
            this.picTips.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(242)))), ((int)(((byte)(180)))));
            this.picTips.Location = new System.Drawing.Point(27, 462);
            this.picTips.Name = "picTips";
            this.picTips.Size = new System.Drawing.Size(36, 36);
            this.picTips.TabIndex = 31;
            this.picTips.TabStop = false;
            // 
            // lblTips
            // 
            this.lblTips.AutoSize = true;
            this.lblTips.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(242)))), ((int)(((byte)(180)))));
            this.lblTips.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTips.Location = new System.Drawing.Point(3, 0);
            this.lblTips.Name = "lblTips";
            this.lblTips.Size = new System.Drawing.Size(438, 26);
            this.lblTips.StyleName = "sftCheckBoxBlue";
            this.lblTips.TabIndex = 32;
            this.lblTips.Text = "Tips: You can upgrade Torritix DataSafe with additional features for increased Data pr" +
                "otection. dsfsdf dsfsdf sdfdsf ";
            // 
            // paneTips
            // 
            this.paneTips.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(242)))), ((int)(((byte)(180)))));
            this.paneTips.Controls.Add(this.lblTips);
            this.paneTips.Location = new System.Drawing.Point(69, 457);
            this.paneTips.Name = "paneTips";
            this.paneTips.Size = new System.Drawing.Size(446, 46);
            this.paneTips.TabIndex = 33;
            // 
            // BURN002
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.paneTips);
            this.Controls.Add(this.picTips);
            this.Controls.Add(this.roundRectTips);
            this.Controls.Add(this.lblDesc);
            this.Controls.Add(this.mainProgressBar);
            this.Controls.Add(this.tblState);
            this.Controls.Add(this.paneBtn);
            this.Controls.Add(this.paneTitle);
            this.Controls.Add(this.pnlTrayReload);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "BURN002";
            this.Size = new System.Drawing.Size(547, 575);
            this.Controls.SetChildIndex(this.pnlTrayReload, 0);
            this.Controls.SetChildIndex(this.paneTitle, 0);
            this.Controls.SetChildIndex(this.paneBtn, 0);
            this.Controls.SetChildIndex(this.tblState, 0);
            this.Controls.SetChildIndex(this.mainProgressBar, 0);
            this.Controls.SetChildIndex(this.lblDesc, 0);
            this.Controls.SetChildIndex(this.roundRectTips, 0);
            this.Controls.SetChildIndex(this.picTips, 0);
            this.Controls.SetChildIndex(this.paneTips, 0);
            this.paneTitle.ResumeLayout(false);
            this.paneTitle.PerformLayout();
            this.tblState.ResumeLayout(false);
            this.tblState.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picVerifyingFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBurningFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCollectingFiles)).EndInit();
            this.paneBtn.ResumeLayout(false);
            this.paneBtn.PerformLayout();
            this.pnlTrayReload.ResumeLayout(false);
            this.pnlTrayReload.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWaiting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTips)).EndInit();
            this.paneTips.ResumeLayout(false);
            this.paneTips.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ValtaDor.sftButtonBar paneBtn;
        private ValtaDor.sftButton btnCancel;
        private System.Windows.Forms.FlowLayoutPanel paneTitle;
        private ValtaDor.sftLabel lblTitle;
        private System.Windows.Forms.TableLayoutPanel tblState;
        private System.Windows.Forms.PictureBox picCollectingFiles;
        private System.Windows.Forms.PictureBox picBurningFiles;
        private System.Windows.Forms.PictureBox picVerifyingFiles;
        private ValtaDor.sftLabel lblCollectingFiles;
        private ValtaDor.sftLabel lblBurningFiles;
        private ValtaDor.sftLabel lblVerifyingDisc;
        private System.ComponentModel.BackgroundWorker bgwEnd;
        private System.Windows.Forms.Panel pnlTrayReload;
        private System.Windows.Forms.Label lblTrayReload;
        private System.Windows.Forms.PictureBox picWaiting;
        private System.Windows.Forms.ProgressBar mainProgressBar;
        private ValtaDor.sftLabel lblDesc;
        private ValtaDor.StandardControls.sftRoundRect roundRectTips;
        private System.Windows.Forms.PictureBox picTips;
        private ValtaDor.sftLabel lblTips;
        private System.Windows.Forms.FlowLayoutPanel paneTips;
    }
}
