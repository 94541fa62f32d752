/*
 * Left-hand menu control whose four buttons send the flow to the backup home page, restore,
 * settings or upgrade, and each click is ignored while AllApiReleased is false. The menu can also
 * launch a burn video as a separate process and later kill it. The video field holds that process
 * between PlayVideo and StopVideo, so a second PlayVideo does nothing while a started one is still
 * tracked. initHelp hands the menu the flow manager's handlers and label tool before processHelp
 * runs, and Localize copies the label tool's reading direction.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using STUICore;

namespace DataSafe.Net
{
    /// <summary>
    /// The left menu: backup (the home page), restore and, while the recovery component is not
    /// upgraded, upgrade.
    /// </summary>
    public class Menu : DynamicForm
    {
        /// <summary>
        /// Non-null from a successful PlayVideo until StopVideo clears it.
        /// </summary>
        private Process video;
        private bool allApiReleased = true;

        public Menu()
        {
            InitializeComponent();
        }

        /// <summary>False while the home page waits for the service; the buttons then do nothing.</summary>
        public bool AllApiReleased
        {
            get { return allApiReleased; }
            set { allApiReleased = value; }
        }

        public bool IsEnabled
        {
            // Disabling the panel greys out all four buttons together while the menu control
            // itself stays enabled.
            get { return pnlButtons.Enabled; }
            set { pnlButtons.Enabled = value; }
        }

        /// <summary>Takes the reading direction of the labels.</summary>
        public void Localize()
        {
            RightToLeft = m_FlowManager.m_LabelTool.IsRtl() ? RightToLeft.Yes : RightToLeft.No;
        }

        /// <summary>Gives the menu what the pages get, so that its context help works like theirs.</summary>
        public void initHelp()
        {
            SetBRCCHandler(m_FlowManager.m_BRCCHandler);
            SetContentHandler(m_FlowManager.m_ContentHandler);
            SetLabelTool(m_FlowManager.m_LabelTool);
            processHelp();
        }

        public void LoadProtectionIndex()
        {
            ProtectionIndexHelper.InitiliazeItems();
        }

        /// <summary>Plays the configured video during a burn (Pro when the recovery component is upgraded).</summary>
        public void PlayVideo()
        {
            FormConfiguration conf = m_FlowManager.m_HostForm.Configuration;
            bool pro = m_FlowManager.m_HostForm.UpgradedComponents.RecoveryComponent;
            string path = pro ? conf.VideoOnBurningProPath : conf.VideoOnBurningBasicPath;
            // The edition decides both the switch and the path: with pro false,
            // VideoOnBurningBasic must be on and VideoOnBurningBasicPath must exist.
            if (video != null || !(pro ? conf.VideoOnBurningPro : conf.VideoOnBurningBasic) || !File.Exists(path))
            {
                return;
            }
            try
            {
                // Process.Start on a file path opens it with its associated program and can return
                // null when no new process is started; video then stays null.
                video = Process.Start(path);
            }
            catch (Win32Exception ex)
            {
                // A launch failure is only logged, and the burn goes on without a video.
                UILoger.Log("PlayVideo " + path + ": " + ex.Message);
            }
        }

        public void StopVideo()
        {
            if (video == null)
            {
                return;
            }
            try
            {
                // HasExited and Kill throw InvalidOperationException when no process is
                // associated; it is swallowed so the field still gets cleared.
                if (!video.HasExited)
                {
                    video.Kill();
                }
            }
            catch (InvalidOperationException)
            {
            }
            // Cleared in every case so the next PlayVideo can start again.
            video = null;
        }

        public override bool ShowScrollPanel
        {
            get { return false; }
        }

        private void btnBackup_Click(object sender, EventArgs e)
        {
            if (AllApiReleased)
            {
                GotoCancel();
            }
        }

        private void btnRestore_Click(object sender, EventArgs e)
        {
            if (AllApiReleased)
            {
                GotoNext("REST002");
            }
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            if (AllApiReleased)
            {
                GotoNext("SETT001");
            }
        }

        private void btnUpgradeMenu_Click(object sender, EventArgs e)
        {
            if (AllApiReleased)
            {
                GotoNext("UPGR001");
            }
        }

        private FlowLayoutPanel pnlButtons;
        public ValtaDor.sftButton btnBackup;
        private ValtaDor.sftButton btnRestore;
        private ValtaDor.sftButton btnSettings;
        /// <summary>
        /// Public and hidden by InitializeComponent, so only code outside this class can show it.
        /// </summary>
        public ValtaDor.sftButton btnUpgradeMenu;

        private void InitializeComponent()
        {
            this.pnlButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnBackup = new ValtaDor.sftButton();
            this.btnRestore = new ValtaDor.sftButton();
            this.btnUpgradeMenu = new ValtaDor.sftButton();
            this.btnSettings = new ValtaDor.sftButton();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnBackup);
            this.pnlButtons.Controls.Add(this.btnRestore);
            this.pnlButtons.Controls.Add(this.btnUpgradeMenu);
            this.pnlButtons.Controls.Add(this.btnSettings);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlButtons.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pnlButtons.Location = new System.Drawing.Point(0, 0);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Padding = new System.Windows.Forms.Padding(8, 20, 8, 8);
            this.pnlButtons.Size = new System.Drawing.Size(237, 573);
            this.pnlButtons.TabIndex = 0;
            // 
            // btnBackup
            // 
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new System.Drawing.Size(215, 40);
            this.btnBackup.TabIndex = 0;
            this.btnBackup.Text = "Backup";
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            // 
            // btnRestore
            // 
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(215, 40);
            this.btnRestore.TabIndex = 1;
            this.btnRestore.Text = "Restore";
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // btnUpgradeMenu
            // 
            this.btnUpgradeMenu.Name = "btnUpgradeMenu";
            this.btnUpgradeMenu.Size = new System.Drawing.Size(215, 40);
            this.btnUpgradeMenu.TabIndex = 2;
            this.btnUpgradeMenu.Text = "Upgrade";
            this.btnUpgradeMenu.Visible = false;
            this.btnUpgradeMenu.Click += new System.EventHandler(this.btnUpgradeMenu_Click);
            // 
            // btnSettings
            // 
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(215, 40);
            this.btnSettings.TabIndex = 3;
            this.btnSettings.Text = "Settings";
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // Menu
            // 
            this.Controls.Add(this.pnlButtons);
            this.Name = "Menu";
            this.Size = new System.Drawing.Size(237, 573);
            this.StyleName = "Menu";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
