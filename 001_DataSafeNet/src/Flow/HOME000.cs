/*
 * Home screen that runs before the rest of the flow. InitForm loads the images and calls
 * changeLabel. changeLabel fills in the text and either shows the recovery-media panel or the
 * plain welcome view, and it decides which handler the Next button uses. The designer wires
 * btnNext to btnMakeRmc_Click and btnLater to btnNext_Click. btnMakeRmc_Click jumps to the screen
 * named by the checked radio button's Tag. btnNext_Click saves the show-welcome setting,
 * re-enables the menu and navigation bar, and picks the next screen from OS and configuration
 * checks.
 */
using System;
using System.Windows.Forms;
using STUICore;
using ValtaDor;
using System.IO;


namespace DataSafe.Net.Flow
{
    public partial class HOME000 : DataSafe.Net.DynamicForm
    {
        /// <summary>
        /// Video state toggled by sftButton1_Click; starting false means the first click plays and
        /// the next one stops.
        /// </summary>
        bool isplay = false;

        public HOME000()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The catch covers changeLabel as well as the images, so a failure there is logged with
        /// the image message and leaves the remaining labels unset.
        /// </summary>
        public override void InitForm()
        {
            try
            {
                picLogo.Image = DataSafeResources.Resources.GetImage(DataSafeResources.ResourceIDs.LOGO_WELCOME);
                paneMessage.BackgroundImage = DataSafeResources.Resources.GetImage(DataSafeResources.ResourceIDs.BACKGROUND_WELCOME);
                paneMessage.BackgroundImageLayout = ImageLayout.Center;
                changeLabel();
            }
            catch (Exception)
            {
                UILoger.Log("HOME000 Exception initForm : null image");
            }
        }

        private void changeLabel()
        {
            btnNext.Text = m_LabelTool.getCommonLabel("IDS_DS_039");
            btnLater.Text = m_LabelTool.getCommonLabel("IDS_RMC_034");
            lblTitle.Text = m_LabelTool.getLabel("IDS_MISC_021");
            lblHeader1.Text = m_LabelTool.getLabel("IDS_MISC_022");
            lblDescription1.Text = m_LabelTool.getLabel("IDS_MISC_023");
            lblHeader2.Text = m_LabelTool.getLabel("IDS_MISC_024");
            lblDescription2.Text = m_LabelTool.getLabel("IDS_MISC_025");
            lblHeader3.Text = m_LabelTool.getLabel("IDS_MISC_026");
            lblDescription3.Text = m_LabelTool.getLabel("IDS_MISC_027");
            chkShowWelcome.Text = m_LabelTool.getLabel("IDS_MISC_028");

            // RMC
            if (m_FlowManager.m_HostForm.Configuration.ForceRMCHomeScreen)
            {
                // Cast directly, so Find must return a RecoveryPartition here.
                RecoveryPartition recObj = (RecoveryPartition)(m_ContentHandler.Find("RecoveryPartition"));
                // The panel needs both an available recovery partition and a correct recovery
                // environment.
                bool bCorrect = recObj.IsAvailable && m_ContentHandler.SystemBackup.RecoveryEnvironnementCorrect;
                // A relative path, so File.Exists checks the process's current working directory;
                // if the file is there, the panel stays hidden.
                if (!File.Exists("Dellcd.boot") && bCorrect != false)
                {
                    // Records this screen in history and renders a navigation bar holding only
                    // this page's entry.
                    m_FlowManager.m_HistoryHandler.AddNext("HOME000");
                    NavBarContainer container = new NavBarContainer(m_FlowManager);
                    container.AddElement(new NavBarElement(m_LabelTool.getCommonLabel("IDS_DS_050"), "HOME000", false));
                    RenderNavBar(container);
                    UILoger.Log("Dellcd.boot not exists, display rmc homepage");
                    imgRmc.Image = DataSafeResources.Resources.GetImage(DataSafeResources.ResourceIDs.RMC_MEDIA_BIG);
                    lblRMC.Text = m_LabelTool.getLabel("IDS_RMC_119");
                    lblRMCDescription.Text = m_LabelTool.getLabel("IDS_RMC_120");
                    radRMCMedia.Text = m_LabelTool.getLabel("IDS_RMC_121");
                    radRMCUsb.Text = m_LabelTool.getLabel("IDS_RMC_122");
                    btnMakeRmc.Text = m_LabelTool.getLabel("IDS_TOAST_026");

                    // The recovery panel replaces the welcome view, so the checkbox and background
                    // are removed and Later is offered.
                    chkShowWelcome.Visible = false;
                    paneMessage.BackgroundImage = null;
                    roundPaneRMC.Visible = true;
                    btnLater.Visible = true;
                }
                else
                {
                    UILoger.Log("Dellcd.boot exists, don't display rmc homepage");
                    roundPaneRMC.Visible = false;
                    paneMessage.BackgroundImage = DataSafeResources.Resources.GetImage(DataSafeResources.ResourceIDs.BACKGROUND_WELCOME);
                    btnLater.Visible = false;
                    // Swaps the designer handler so Next runs the normal welcome path. The -=
                    // matches because delegates with the same target and method compare equal.
                    btnNext.StyleName = "";
                    btnNext.Click -= new EventHandler(btnMakeRmc_Click);
                    btnNext.Click += new EventHandler(btnNext_Click);
                }
            }

            else
            { // for no RMC product
                UILoger.Log("no Force RMC HomeScreen");
                roundPaneRMC.Visible = false;
            }


            // Display scrollBar
            int totalHeight = lblTitle.Height + lblTitle.Margin.Vertical +         // lblTitle
                                  paneMessage.Height + paneMessage.Margin.Vertical +       // paneMessage
                                  paneChk.Height + paneChk.Margin.Vertical +           // chkShow
                                  paneBtn.Height + paneBtn.Margin.Vertical;            // button pane
                              

            // With designer sizes the sum is 17+374+29+41 = 461: title 13+4, message 368+6,
            // checkbox pane 23+6, button bar 41+0. Only a form taller than that turns scrolling
            // off and stretches the background.
            if (totalHeight < this.Height)
            {
                this.AutoScroll = false;
                paneMessage.BackgroundImageLayout = ImageLayout.Stretch;
            }
        }

        private void MSG001_Load(object sender, EventArgs e)
        {
            // Hooks every child so hovering over any label or panel inside paneMessage also
            // focuses it.
            if (paneMessage.Controls.Count > 0)
            {
                foreach (Control control in paneMessage.Controls)
                {
                    control.MouseHover += new EventHandler(paneMessage_MouseHover);
                }
            }
        }

        /// <summary>
        /// The setting is saved and the menus are unlocked before navigating. Targets are tried in
        /// this order: Windows XP limit, merge, archive, then HOME001.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            UILoger.Log("HOME000 --> Next");
            UpdateShowWelcome();

            // Enable all disabled codes
            EnableDisabledMenu(true);
            EnableDisabledNavBar(true);

            // On XP without full support, RMC014 is used when OS media is enabled and available,
            // otherwise RMC013.
            if (EnvironmentHelper.IsWinXP() && !m_FlowManager.m_HostForm.Configuration.AllowFull4WinXP)
            {
                if (m_FlowManager.m_HostForm.Configuration.OSMedia && OsMediaManagement.OsMediaAvailable())
                {
                    GotoNext("RMC014");
                }
                else
                {
                    GotoNext("RMC013");
                }
            }
            else if (m_FlowManager.m_HostForm.Configuration.MergeConditions.ShowMergeAlert && m_FlowManager.m_HostForm.Configuration.MergeConditions.MergeRequired)
            {
                GotoNext("MER000");
            }

            else if (m_FlowManager.m_HostForm.Configuration.ArchiveCondition.ArchiveRequired)
            {
                GotoNext("CONS001");
            }
            else
            {
                GotoNext("HOME001");
            }
            
        }

        private void sftButton1_Click(object sender, EventArgs e)
        {
            if (!isplay)
            {
                m_FlowManager.menu.PlayVideo();
            }
            else
            {
                m_FlowManager.menu.StopVideo();
            }
            isplay = !isplay;
        }

        private void chkShowWelcome_CheckedChanged(object sender, EventArgs e)
        {
            UpdateShowWelcome();
        }

        private void UpdateShowWelcome()
        {
            // Stored inverted: a checked box means the welcome screen is not shown. It is saved on
            // every toggle and again on Next.
            m_FlowManager.m_HostForm.UserConfiguration.ShowWelcome = !chkShowWelcome.Checked;
            UserConfiguration.SaveUserConfiguration(m_FlowManager.m_HostForm.UserConfiguration);
        }

        private void HOME000_Layout(object sender, LayoutEventArgs e)
        {
            // Example: if paneMessage is 557 wide and the scrollbar 17, the panel is 557-15-17 =
            // 525 and the table 525-15-3-10 = 497. The designer MaximumSize of 538 and 512 still
            // caps both.
            roundPaneRMC.Width = paneMessage.Width - 15 - SystemInformation.VerticalScrollBarWidth; // scrollbar for vertical
            tblPaneRMC.Width = roundPaneRMC.Width - tblPaneRMC.Margin.Left - tblPaneRMC.Margin.Right - 10;
        }

        private void btnMakeRmc_Click(object sender, EventArgs e)
        {

            // Navigates to "RMC001" for discs or "RMU001" for USB, as set in the designer Tags.
            GotoNext(radRMCMedia.Checked ? radRMCMedia.Tag.ToString() : radRMCUsb.Tag.ToString());

        }

        private void paneMessage_Layout(object sender, LayoutEventArgs e)
        {
        }

        private void paneMessage_MouseHover(object sender, EventArgs e)
        {
            // Focusing the panel on hover lets it take keyboard and wheel input without a click.
            paneMessage.Focus();
        }
    }
}
