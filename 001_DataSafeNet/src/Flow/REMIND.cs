/*
 * Asks whether to create recovery media now, be reminded later, or never be reminded. InitForm
 * sets the buttons, disables the menu and nav bar, and shows the upgrade tip only when the
 * recovery component is not upgraded; the Load handler then fills every visible text from label
 * files. Next either moves to page RMC001 or sends a reminder command and exits the application.
 * Cancel asks for confirmation before scheduling a later reminder and exiting.
 */
using System;
using System.Management;
using System.Windows.Forms;

using DataSafeResources;
using STUICore;
using ValtaDor;
using ValtaDor.StandardControls;

namespace DataSafe.Net.Flow
{
    public partial class REMIND : DynamicForm
    {
        /// <summary>
        /// Both stay empty until changeLabel runs on Load; the Cancel prompt uses them.
        /// </summary>
        private string PopupImportantMessage = "";
        private string PopupImportantTitle = "";

        public REMIND()
        {
            InitializeComponent();
        }

        public override void InitForm()
        {
            btnBack.Enabled = false;
            btnNext.Enabled = true;
            btnCancel.Enabled = true;

            // Menu and nav bar stay disabled on this page; both paths that move to another page
            // (RMC001, UPGR001) re-enable them first.
            EnableDisabledMenu(false);
            EnableDisabledNavBar(false);
            
            // All four tip controls are hidden first so that they only show together, when the
            // recovery component is not upgraded.
            pnlTipsUpgrade.Visible = false;
            picTips.Visible = false;
            lblTips.Visible = false;
            paneTips.Visible = false;

            if ( !m_FlowManager.m_HostForm.UpgradedComponents.RecoveryComponent)
            {
                pnlTipsUpgrade.Visible = true;
                picTips.Image = Resources.GetImage(ResourceIDs.LightBulb);
                picTips.Visible = true;
                lblTips.Visible = true;
                paneTips.Visible = true;
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (this.rb_CreateMedia.Checked )
            {
                EnableDisabledMenu(true);
                EnableDisabledNavBar(true);

                GotoNext("RMC001");
            }
            else if (this.rb_Never.Checked)
            {
                UILoger.Log("OPTION NEVER CHECKED");
                // Only a Yes answer sends SCH_REMINDNEVER, but the application exits on either
                // answer.
                if (MessageBox.Show(m_LabelTool.getLabel("IDS_RMC_090"), m_LabelTool.getLabel("IDS_RMC_091"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    UILoger.Log("CALL SCH_REMINDNEVER");
                    m_BRCCHandler.execCommand("SCH_REMINDNEVER", null, false);
                }
                Application.Exit();
            }
            else
            {
                // Reached when neither Create nor Never is checked, so the Later option counts as
                // the default.
                UILoger.Log("OPTION LATER CHECKED");                
                UILoger.Log("CALL SCH_REMINDLATER");
                m_BRCCHandler.execCommand("SCH_REMINDLATER", null, false);
                Application.Exit();
            }
        }

        private void REMIND_Load(object sender, EventArgs e)
        {
            changeLabel();
        }

        private void changeLabel()
        {
            // The tip text is read after loading Backup.lgg and before rmc.lgg is loaded, which
            // supplies the rest of the page's labels.
            m_LabelTool.loadFile("Backup.lgg");
            this.lblTips.Text = m_LabelTool.getLabel("IDS_BKP_275");

            m_LabelTool.loadFile("rmc.lgg");

            lblTitle.Text = m_LabelTool.getLabel("IDS_RMC_031");
            lblMessage.Text = m_LabelTool.getLabel("IDS_RMC_025");
            rb_CreateMedia.Text = m_LabelTool.getLabel("IDS_RMC_033");
            rb_Later.Text = m_LabelTool.getLabel("IDS_RMC_034");
            rb_Never.Text = m_LabelTool.getLabel("IDS_RMC_089");
            btnBack.Text = m_LabelTool.getCommonLabel("IDS_DS_025");
            btnNext.Text = m_LabelTool.getCommonLabel("IDS_DS_039");
            btnCancel.Text = m_LabelTool.getCommonLabel("IDS_DS_029");
            this.PopupImportantTitle = m_LabelTool.getLabel("IDS_RMC_031");
            this.PopupImportantMessage = m_LabelTool.getLabel("IDS_RMC_069");
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show(this.PopupImportantMessage, this.PopupImportantTitle, MessageBoxButtons.YesNo);
            // Answering No leaves the page open with no command sent.
            if (result == DialogResult.Yes)
            {
                m_BRCCHandler.execCommand("SCH_REMINDLATER", null, false);
                Application.Exit();
            }
        }

        /// <summary>
        /// The handler is empty, and InitForm keeps Back disabled.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
           
        }

        private void UpgradeClick(object sender, EventArgs e)
        {
            EnableDisabledMenu(true);
            EnableDisabledNavBar(true);
            GotoNext("UPGR001");
        }
    }
}
