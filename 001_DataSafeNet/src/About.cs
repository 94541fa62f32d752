using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


using BRCC = SftBRCC;
using Helper = STUICore.Helper;
using ValtaDor;
using Resources = DataSafeResources.Resources;

namespace DataSafe.Net
{
    public class About : Form
    {
        SftBRCC.BRCCHandlerBase m_BRCCHandler;
        /// <summary>
        /// Upper limit of retries after an empty key; with 5, and the stored key staying empty,
        /// generation is asked for six times in one load before the label is hidden.
        /// </summary>
        private int maxTry = 5;
        /// <summary>
        /// Counts retries already started; reset in LoadAbout so each opening of the dialog gets
        /// the full number.
        /// </summary>
        private int tryTimes;
        private BRCC.LabelTool labelTool;

        private System.ComponentModel.IContainer components = null;
        private ValtaDor.sftLabel TxtVersion;
        private ValtaDor.sftLabel TxtNumLic;
        private System.ComponentModel.BackgroundWorker upgradeKeyWrkr;
        private ValtaDor.sftLabel txtCopyright;
        private System.Windows.Forms.FlowLayoutPanel paneLicence;
        private System.Windows.Forms.PictureBox pctBackground;

        public About(BRCC.LabelTool labelTool, SftBRCC.BRCCHandlerBase m_BRCCHandler)
        {
            this.labelTool = labelTool;
            this.m_BRCCHandler = m_BRCCHandler;

            InitializeComponent();

            // At 120 DPI the version and license labels are moved 10 pixels to the left.
            if (DataSafeResources.Resources.CurrentDPI == DataSafeResources.Resources.DPIEnum.DPI_120)
            {
                TxtNumLic.Left -= 10;
                TxtVersion.Left -= 10;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Under high contrast the clip area is filled with the back color, and the background
            // image is then drawn at its own size from the top-left corner.
            if (System.Windows.Forms.SystemInformation.HighContrast)
            {
                e.Graphics.FillRectangle(new SolidBrush(this.BackColor), e.ClipRectangle);
                if (this.BackgroundImage != null)
                    e.Graphics.DrawImage(this.BackgroundImage, new Rectangle(0, 0, this.BackgroundImage.Width, this.BackgroundImage.Height));
            }
        }
        private void LoadAbout(object sender, System.EventArgs e)
        {
            this.Text = labelTool.getCommonLabel(@"IDS_DS_060");
            txtCopyright.Text = "© 2007-2011 GarroLia SAS";

            tryTimes = 0;
            GetUpgradeKey();

            TxtVersion.Text = STUICore.EnvironmentHelper.GetSoftwareInstallerVersion();
            
            pctBackground.Image = Resources.GetImage(DataSafeResources.ResourceIDs.IMG_ABOUT);
            this.BackgroundImage = Resources.GetImage(DataSafeResources.ResourceIDs.IMG_ABOUT);
            // The client area is sized to the loaded image, replacing the designer's size, so the
            // picture fills the dialog exactly.
            ClientSize = new System.Drawing.Size(pctBackground.Image.Width, pctBackground.Image.Height);
        }

        #region Upgrade Key

        private void GetUpgradeKey()
        {
            // A stored key is shown at once; only when it is null or empty is generation started,
            // and its result arrives in Upgrade_Key1GenerateFunction.
            if (String.IsNullOrEmpty(Helper.GetKey1()))
            {
                // get from DataSafe
                STUICore.UpgradeManagement upgradeKey = new STUICore.UpgradeManagement(m_BRCCHandler);
                upgradeKey.Upgrade_Key1GenerateFunc = new STUICore.UpgradeManagement.Upgrade_Key1GenerateFunction(Upgrade_Key1GenerateFunction);
                upgradeKey.Upgrade_Key1Generate();
            }
            else
            {
                TxtNumLic.Text = String.Format(labelTool.getCommonLabel(@"IDS_DS_059"), Helper.GetKey1());
                TxtNumLic.Visible = true;
            }
        }

        void Upgrade_Key1GenerateFunction(string Key1)
        {

            STUICore.UILoger.Log("KEY1: " + Key1);
            if (!String.IsNullOrEmpty(Key1))
            {
                TxtNumLic.Text = String.Format(labelTool.getCommonLabel(@"IDS_DS_059"), Key1.ToString());
                TxtNumLic.Visible = true;
            }
            else
            {
                // An empty key starts another wait-and-retry cycle until tryTimes reaches maxTry;
                // after that the label is hidden.
                if (tryTimes < maxTry)
                {
                    tryTimes++;
                    upgradeKeyWrkr.RunWorkerAsync();
                }
                else
                {
                    TxtNumLic.Visible = false;
                }
            }

        }

        private void upgradeKeyWrkr_DoWork(object sender, DoWorkEventArgs e)
        {
            // Only waits on the worker thread; the completion handler below then calls
            // GetUpgradeKey again, which spaces attempts about half a second apart.
            System.Threading.Thread.Sleep(500);
        }

        private void upgradeKeyWrkr_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            GetUpgradeKey();
        }
        #endregion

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
            this.upgradeKeyWrkr = new System.ComponentModel.BackgroundWorker();
            this.upgradeKeyWrkr.DoWork += new System.ComponentModel.DoWorkEventHandler(this.upgradeKeyWrkr_DoWork);
            this.upgradeKeyWrkr.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.upgradeKeyWrkr_RunWorkerCompleted);
            this.paneLicence = new System.Windows.Forms.FlowLayoutPanel();
            this.TxtNumLic = new ValtaDor.sftLabel();
            this.pctBackground = new System.Windows.Forms.PictureBox();
            this.txtCopyright = new ValtaDor.sftLabel();
            this.TxtVersion = new ValtaDor.sftLabel();
            this.paneLicence.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctBackground)).BeginInit();
            this.SuspendLayout();
            // 
            // paneLicence
            // 
            this.paneLicence.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.paneLicence.BackColor = System.Drawing.Color.Transparent;
            this.paneLicence.Controls.Add(this.TxtNumLic);
            this.paneLicence.Location = new System.Drawing.Point(170, 124);
            this.paneLicence.Name = "paneLicence";
            this.paneLicence.Size = new System.Drawing.Size(245, 74);
            this.paneLicence.TabIndex = 11;
            // 
            // TxtNumLic
            // 
            this.TxtNumLic.AutoSize = true;
            this.TxtNumLic.BackColor = System.Drawing.Color.Transparent;
            this.TxtNumLic.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtNumLic.ForeColor = System.Drawing.Color.White;
            this.TxtNumLic.Location = new System.Drawing.Point(0, 0);
            this.TxtNumLic.Margin = new System.Windows.Forms.Padding(0);
            this.TxtNumLic.Name = "TxtNumLic";
            this.TxtNumLic.Size = new System.Drawing.Size(99, 17);
            this.TxtNumLic.StyleName = "AboutBoxLabel";
            this.TxtNumLic.TabIndex = 9;
            this.TxtNumLic.Text = "License number";
            // 
            // pctBackground
            // 
            this.pctBackground.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pctBackground.Location = new System.Drawing.Point(0, 0);
            this.pctBackground.Margin = new System.Windows.Forms.Padding(0);
            this.pctBackground.Name = "pctBackground";
            this.pctBackground.Size = new System.Drawing.Size(433, 293);
            this.pctBackground.TabIndex = 12;
            this.pctBackground.TabStop = false;
            // 
            // txtCopyright
            // 
            this.txtCopyright.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCopyright.AutoSize = true;
            this.txtCopyright.BackColor = System.Drawing.Color.Transparent;
            this.txtCopyright.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCopyright.ForeColor = System.Drawing.Color.White;
            this.txtCopyright.Location = new System.Drawing.Point(230, 232);
            this.txtCopyright.Name = "txtCopyright";
            this.txtCopyright.Size = new System.Drawing.Size(174, 17);
            this.txtCopyright.StyleName = "AboutBoxLabel";
            this.txtCopyright.TabIndex = 10;
            this.txtCopyright.Text = "© 2007-2009 GarroLia SAS";
            // 
            // TxtVersion
            // 
            this.TxtVersion.AutoSize = true;
            this.TxtVersion.BackColor = System.Drawing.Color.Transparent;
            this.TxtVersion.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtVersion.ForeColor = System.Drawing.Color.White;
            this.TxtVersion.Location = new System.Drawing.Point(170, 93);
            this.TxtVersion.Name = "TxtVersion";
            this.TxtVersion.Size = new System.Drawing.Size(52, 17);
            this.TxtVersion.StyleName = "AboutBoxLabel";
            this.TxtVersion.TabIndex = 5;
            this.TxtVersion.Text = "Version";
            // 
            // About
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 292);
            this.Controls.Add(this.paneLicence);
            this.Controls.Add(this.txtCopyright);
            this.Controls.Add(this.TxtVersion);
            this.Controls.Add(this.pctBackground);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            this.Load += new System.EventHandler(this.LoadAbout);
            this.paneLicence.ResumeLayout(false);
            this.paneLicence.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctBackground)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
	}
}
