namespace ValtaDor
{
    partial class SftTask
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.FlowLayoutPanel paneMain;
        private sftLabel lblTaskDescription;
        private System.Windows.Forms.PictureBox picTaskState;
        private ValtaDor.Animation.AnimationBase picWait;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SftTask));
            this.paneMain = new System.Windows.Forms.FlowLayoutPanel();
            this.picTaskState = new System.Windows.Forms.PictureBox();
            this.picWait = new ValtaDor.Animation.AnimationBase();
            this.lblTaskDescription = new sftLabel();
            this.paneMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTaskState)).BeginInit();
            this.SuspendLayout();
            // 
            // paneMain
            // 
            this.paneMain.Controls.Add(this.picTaskState);
            this.paneMain.Controls.Add(this.picWait);
            this.paneMain.Controls.Add(this.lblTaskDescription);
            this.paneMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneMain.Location = new System.Drawing.Point(0, 0);
            this.paneMain.Margin = new System.Windows.Forms.Padding(0);
            this.paneMain.Name = "paneMain";
            this.paneMain.Size = new System.Drawing.Size(488, 26);
            this.paneMain.TabIndex = 0;
            // 
            // picTaskState
            // 
            this.picTaskState.Location = new System.Drawing.Point(0, 0);
            this.picTaskState.Margin = new System.Windows.Forms.Padding(0);
            this.picTaskState.Name = "picTaskState";
            this.picTaskState.Size = new System.Drawing.Size(24, 26);
            this.picTaskState.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picTaskState.TabIndex = 1;
            this.picTaskState.TabStop = false;
            // 
            // picWait
            // 
            this.picWait.Animation = ValtaDor.Animation.AnimationBase.AnimationType.Circle;
            this.picWait.Location = new System.Drawing.Point(24, 0);
            this.picWait.Margin = new System.Windows.Forms.Padding(0);
            this.picWait.Name = "picWait";
            this.picWait.Size = new System.Drawing.Size(22, 22);
            this.picWait.TabIndex = 2;
            this.picWait.TimerInterval = 50;
            this.picWait.Visible = false;
            // 
            // lblTaskDescription
            // 
            this.lblTaskDescription.AutoSize = true;
            this.lblTaskDescription.Location = new System.Drawing.Point(49, 3);
            this.lblTaskDescription.Margin = new System.Windows.Forms.Padding(3);
            this.lblTaskDescription.Name = "lblTaskDescription";
            this.lblTaskDescription.Size = new System.Drawing.Size(0, 13);
            this.lblTaskDescription.TabIndex = 1;
            this.lblTaskDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SftTask
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.paneMain);
            this.Name = "SftTask";
            this.Size = new System.Drawing.Size(488, 26);
            this.paneMain.ResumeLayout(false);
            this.paneMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTaskState)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
