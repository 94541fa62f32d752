namespace ValtaDor
{
    partial class sftProgressBar2
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tblProgress;
        private System.Windows.Forms.PictureBox pictProgress;
        private sftLabel lblProgress;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.FlowLayoutPanel paneMessage;
        private sftLabel lblBlinkMessage;
        private System.Windows.Forms.Timer blinkTimer;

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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tblProgress = new System.Windows.Forms.TableLayoutPanel();
            this.pictProgress = new System.Windows.Forms.PictureBox();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.paneMessage = new System.Windows.Forms.FlowLayoutPanel();
            this.lblProgress = new sftLabel();
            this.lblBlinkMessage = new sftLabel();
            this.blinkTimer = new System.Windows.Forms.Timer(this.components);
            this.tblProgress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictProgress)).BeginInit();
            this.paneMessage.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblProgress
            // 
            this.tblProgress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tblProgress.ColumnCount = 2;
            this.tblProgress.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.847736F));
            this.tblProgress.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 91.15226F));
            this.tblProgress.Controls.Add(this.pictProgress, 0, 0);
            this.tblProgress.Controls.Add(this.progressBar, 1, 1);
            this.tblProgress.Controls.Add(this.paneMessage, 1, 0);
            this.tblProgress.Location = new System.Drawing.Point(0, 0);
            this.tblProgress.Name = "tblProgress";
            this.tblProgress.RowCount = 2;
            this.tblProgress.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 66.12904F));
            this.tblProgress.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.87097F));
            this.tblProgress.Size = new System.Drawing.Size(461, 56);
            this.tblProgress.TabIndex = 0;
            // 
            // pictProgress
            // 
            this.pictProgress.Location = new System.Drawing.Point(0, 0);
            this.pictProgress.Margin = new System.Windows.Forms.Padding(0);
            this.pictProgress.Name = "pictProgress";
            this.pictProgress.Size = new System.Drawing.Size(40, 37);
            this.pictProgress.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictProgress.TabIndex = 0;
            this.pictProgress.TabStop = false;
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar.Location = new System.Drawing.Point(43, 40);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(415, 13);
            this.progressBar.TabIndex = 2;
            // 
            // paneMessage
            // 
            this.paneMessage.Controls.Add(this.lblProgress);
            this.paneMessage.Controls.Add(this.lblBlinkMessage);
            this.paneMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneMessage.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.paneMessage.Location = new System.Drawing.Point(40, 0);
            this.paneMessage.Margin = new System.Windows.Forms.Padding(0);
            this.paneMessage.Name = "paneMessage";
            this.paneMessage.Size = new System.Drawing.Size(421, 37);
            this.paneMessage.TabIndex = 3;
            // 
            // lblProgress
            // 
            this.lblProgress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProgress.AutoSize = true;
            this.lblProgress.Location = new System.Drawing.Point(3, 0);
            this.lblProgress.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(81, 13);
            this.lblProgress.TabIndex = 1;
            this.lblProgress.Text = "Current process";
            // 
            // lblBlinkMessage
            // 
            this.lblBlinkMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBlinkMessage.AutoSize = true;
            this.lblBlinkMessage.Location = new System.Drawing.Point(3, 19);
            this.lblBlinkMessage.Name = "lblBlinkMessage";
            this.lblBlinkMessage.Size = new System.Drawing.Size(81, 13);
            this.lblBlinkMessage.TabIndex = 2;
            this.lblBlinkMessage.Text = "Current process";
            // 
            // blinkTimer
            // 
            this.blinkTimer.Interval = 500;
            this.blinkTimer.Tick += new System.EventHandler(this.blinkTimer_Tick);
            // 
            // sftProgressBar2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tblProgress);
            this.Name = "sftProgressBar";
            this.Size = new System.Drawing.Size(464, 58);
            this.tblProgress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictProgress)).EndInit();
            this.paneMessage.ResumeLayout(false);
            this.paneMessage.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
