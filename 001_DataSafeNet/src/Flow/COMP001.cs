/*
 * Shows a wait screen with a Restart button that relaunches the application. InitForm locks the
 * menu and navigation bar, marks the host as busy and starts a 20-second timer. Whichever comes
 * first, the timer tick or the button click, runs RestartDataSafe. That method writes and runs a
 * restart batch file and then kills the current process, so nothing after it in this form runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

using STUICore;
using ValtaDor;

namespace DataSafe.Net.Flow
{
    public class COMP001 : DynamicForm
    {
        private Timer _timerRestart;
        private System.ComponentModel.IContainer components = null;
        private sftButtonBar paneBtn;
        private sftButton btnRestart;
        private PictureBox picLogo;
        private FlowLayoutPanel paneMessage;
        private sftLabel lblMessage;

        public COMP001()
        {
            InitializeComponent();
        }

        public override void InitForm()
        {
            picLogo.Image = DataSafeResources.Resources.GetImage(DataSafeResources.ResourceIDs.LBUIModuleBackup);
            UILoger.Log("ENTER INITFORM COMP001");
            this.EnableDisabledMenu(false);
            this.EnableDisabledNavBar(false);
            this.m_FlowManager.m_HostForm.IsProcessRunning = true;
            _timerRestart = new Timer();
            // The interval is in milliseconds, so 20000 restarts the application automatically 20
            // seconds after InitForm if the user does nothing.
            _timerRestart.Interval = 20000;
            _timerRestart.Tick += new EventHandler(TimerRestartTick);
            _timerRestart.Start();          
            EnvironmentHelper.DeleteCompatibilityMode();
        }

        private void TimerRestartTick(object sender, EventArgs e)
        {
            RestartDataSafe();
        }
        

        private void ChangeLabel()
        {
            this.btnRestart.Text = m_LabelTool.getCommonLabel("IDS_DS_036");          
            this.lblMessage.Text = m_LabelTool.getCommonLabel("IDS_DS_104");          
        }

        private void btnRestart_Click(object sender, EventArgs e)
        {
            RestartDataSafe();
        }

        private void COMP001_Load(object sender, EventArgs e)
        {
            ChangeLabel();
        }

        /// <summary>
        /// The timer is stopped and the button disabled first so that a second tick or click cannot
        /// start another restart while the batch file launches. IsProcessRunning is cleared before
        /// the process is killed.
        /// </summary>
        private void RestartDataSafe()
        {
            _timerRestart.Stop();
            btnRestart.Enabled = false;
            this.m_FlowManager.m_HostForm.IsProcessRunning = false;
            RepoTools.CreateBatchFileForRestart();
            RepoTools.RunRestartBatchFile();            
            Process.GetCurrentProcess().Kill();
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(COMP001));
            this.paneBtn = new sftButtonBar();
            this.btnRestart = new sftButton();
            this.picLogo = new PictureBox();
            this.paneMessage = new FlowLayoutPanel();
            this.lblMessage = new sftLabel();
            this.paneBtn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.paneMessage.SuspendLayout();
            this.SuspendLayout();
            // 
            // paneBtn
            // 
            this.paneBtn.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.paneBtn.BackColor = System.Drawing.Color.Gainsboro;
            this.paneBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("paneBtn.BackgroundImage")));
            this.paneBtn.Controls.Add(this.btnRestart);
            this.paneBtn.FlowDirection = FlowDirection.RightToLeft;
            this.paneBtn.Location = new System.Drawing.Point(0, 533);
            this.paneBtn.Margin = new Padding(0);
            this.paneBtn.Name = "paneBtn";
            this.paneBtn.Padding = new Padding(5);
            this.paneBtn.Size = new System.Drawing.Size(563, 40);
            this.paneBtn.TabIndex = 1;
            // 
            // btnRestart
            // 
            this.btnRestart.AutoSize = true;
            this.btnRestart.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnRestart.HelpID = null;
            this.btnRestart.Location = new System.Drawing.Point(475, 8);
            this.btnRestart.Name = "btnRestart";
            this.btnRestart.Size = new System.Drawing.Size(75, 26);
            this.btnRestart.StyleName = "sftButtonBar";
            this.btnRestart.TabIndex = 0;
            this.btnRestart.Text = "Restart";
            this.btnRestart.UseVisualStyleBackColor = true;
            this.btnRestart.WordWrap = false;
            this.btnRestart.Click += new System.EventHandler(this.btnRestart_Click);
            // 
            // picLogo
            // 
            this.picLogo.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.picLogo.Location = new System.Drawing.Point(33, 23);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(496, 127);
            this.picLogo.SizeMode = PictureBoxSizeMode.CenterImage;
            this.picLogo.TabIndex = 16;
            this.picLogo.TabStop = false;
            // 
            // paneMessage
            // 
            this.paneMessage.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.paneMessage.Controls.Add(this.lblMessage);
            this.paneMessage.Location = new System.Drawing.Point(33, 176);
            this.paneMessage.Name = "paneMessage";
            this.paneMessage.Size = new System.Drawing.Size(496, 327);
            this.paneMessage.TabIndex = 17;
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Location = new System.Drawing.Point(3, 0);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(476, 26);
            this.lblMessage.TabIndex = 0;
            this.lblMessage.Text = "Torritix DataSafe Local Backup was closed unexpectedly. Please wait while we check your Recovery Partition for consistency.";
            // 
            // COMP001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.paneMessage);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.paneBtn);
            this.Cursor = Cursors.Default;
            this.Margin = new Padding(4);
            this.Name = "COMP001";
            this.Load += new System.EventHandler(this.COMP001_Load);
            this.Controls.SetChildIndex(this.paneBtn, 0);
            this.Controls.SetChildIndex(this.picLogo, 0);
            this.Controls.SetChildIndex(this.paneMessage, 0);
            this.paneBtn.ResumeLayout(false);
            this.paneBtn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.paneMessage.ResumeLayout(false);
            this.paneMessage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
