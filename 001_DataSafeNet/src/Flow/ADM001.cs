/*
 * A wizard page that shows localized title, description and button text, and lets the user
 * continue only after ticking an agreement box. InitForm resets the box, disables Next, fills the
 * texts through ChangeLabel, and then draws a one-entry navigation bar. Next moves the flow to
 * ADM002, the link opens ADM004, and Back and Cancel first pass through CheckProcessCancellation.
 */
using DataSafeHelp;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DataSafe.Net.Flow
{
    [ToolboxItem(false)]
    public partial class ADM001 : DynamicForm
    {
        /// <summary>
        /// Both popup strings stay empty until ChangeLabel fills them from RMC.lgg.
        /// </summary>
        private string _popupImportantMessage = "";
        private string _popupImportantTitle = "";

        public ADM001()
        {
            InitializeComponent();
        }

        #region Method override

        public override void InitForm()
        {
            // Resetting here means Next is disabled again each time the page is initialized, even
            // if the box was ticked before.
            chkAgreement.Checked = false;
            btnNext.Enabled = false;
            ChangeLabel();
            // ChangeLabel leaves adrlgg.lgg loaded, so RMC.lgg has to be reloaded before the
            // navigation bar label is read.
            m_LabelTool.loadFile("RMC.lgg");
            NavBarContainer m_Container = new NavBarContainer(m_FlowManager);
            m_Container.AddElement(new NavBarElement(m_LabelTool.getLabel("IDS_RMC_117"), "ADM001", false));
            RenderNavBar(m_Container);
        }

        public void ChangeLabel()
        {
            m_LabelTool.loadFile("RMC.lgg");
            lblTitle.Text = m_LabelTool.getLabel("IDS_RMC_092");
            btnCancel.Text = m_LabelTool.getCommonLabel("IDS_DS_029");
            btnNext.Text = m_LabelTool.getCommonLabel("IDS_DS_039");
            btnBack.Text = m_LabelTool.getCommonLabel("IDS_DS_025");
            _popupImportantTitle = m_LabelTool.getLabel("IDS_RMC_031");
            _popupImportantMessage = m_LabelTool.getLabel("IDS_RMC_069");

            // All getLabel calls after this read from adrlgg.lgg instead of RMC.lgg.
            m_LabelTool.loadFile("adrlgg.lgg");
            lblDescription.Text = m_LabelTool.getLabel("IDS_ADRLGG_009") + "\r\n" + m_LabelTool.getLabel("IDS_ADRLGG_010");
            chkAgreement.Text = m_LabelTool.getLabel("IDS_ADRLGG_030");
            lnkExcludedApp.Text = m_LabelTool.getLabel("IDS_ADRLGG_031");
        }


        #endregion

        #region Button Event

        private void btnNext_Click(object sender, EventArgs e)
        {
            m_FlowManager.GotoNext("ADM002");
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (CheckProcessCancellation())
            {
                m_FlowManager.GotoCancel();
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            if (CheckProcessCancellation())
            {
                this.GotoBack();
            }
        }

        private void chkAgreement_CheckedChanged(object sender, EventArgs e)
        {
            // Next follows the box both ways, so unticking it disables Next again.
            this.btnNext.Enabled = chkAgreement.Checked;
        }

        private void lnkExcludedApp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link does not depend on the agreement box.
            GotoNext("ADM004");
        }

        private bool CheckProcessCancellation()
        {
            // It always returns true, so Back and Cancel always go ahead.
            return true;
        }


        #endregion
    }
}
