namespace ValtaDor
{
    partial class SystemBackupLoading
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemBackupLoading));
            this.animationBase1 = new ValtaDor.Animation.AnimationBase();
            this.lblMessage = new ValtaDor.sftLabel();
            this.paneBtn = new System.Windows.Forms.FlowLayoutPanel();
            this.paneBtn.SuspendLayout();
            this.SuspendLayout();
            // 
            // animationBase1
            // 
            this.animationBase1.Animation = ValtaDor.Animation.AnimationBase.AnimationType.Circle;
            this.animationBase1.Location = new System.Drawing.Point(0, 48);
            this.animationBase1.Margin = new System.Windows.Forms.Padding(0);
            this.animationBase1.Name = "animationBase1";
            this.animationBase1.StyleName = "AnimationBaseSBLoading";
            this.animationBase1.Size = new System.Drawing.Size(48, 48);
            this.animationBase1.TabIndex = 1;
            this.animationBase1.TimerInterval = 50;
            // 
            // lblMessage
            // 
            this.lblMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMessage.AutoSize = true;
            this.paneBtn.SetFlowBreak(this.lblMessage, true);
            this.lblMessage.Location = new System.Drawing.Point(3, 1);
            this.lblMessage.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(52, 39);
            this.lblMessage.TabIndex = 0;
            this.lblMessage.Text = "sftLabel1\r\n\r\nsome text";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // paneBtn
            // 
            this.paneBtn.Controls.Add(this.lblMessage);
            this.paneBtn.Controls.Add(this.animationBase1);
            this.paneBtn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneBtn.Location = new System.Drawing.Point(0, 0);
            this.paneBtn.Margin = new System.Windows.Forms.Padding(0);
            this.paneBtn.Name = "paneBtn";
            this.paneBtn.Size = new System.Drawing.Size(384, 99);
            this.paneBtn.TabIndex = 2;
            // 
            // SystemBackupLoading
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.paneBtn);
            this.Name = "SystemBackupLoading";
            this.Size = new System.Drawing.Size(384, 99);
            this.SizeChanged += new System.EventHandler(this.SystemBackupLoading_SizeChanged);
            this.paneBtn.ResumeLayout(false);
            this.paneBtn.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private sftLabel lblMessage;
        private ValtaDor.Animation.AnimationBase animationBase1;
        private System.Windows.Forms.FlowLayoutPanel paneBtn;


    }
}
