using System;
using STUICore;

namespace DataSafe.Net.Flow
{
    /// <summary>
    /// Takes up a recovery set left unfinished where it stopped (the handler stores RMC_CURRENT_MEDIA),
    /// waits for a blank disc in the chosen burner (RMC_DEVICE_ID, the first one without a choice; after
    /// the first disc, of the same type) and tells how many discs the set needs (RMC_NB_MEDIA_NEEDED,
    /// RMC_MEDIA_TYPE, RMC_DEVICE). Next goes to RMC005, which burns the next disc. Without a burner the
    /// page says so and offers to check again.
    /// </summary>
    public class RMC003 : MediaWizardPage
    {
        private RmcHandler2 rmcH;

        public override void InitForm()
        {
            m_LabelTool.loadFile("Consolidation.lgg");
            ChangeLabel(m_LabelTool.getLabel("IDS_CONS_022"), m_LabelTool.getLabel("IDS_CONS_004"));
            WaitForMedia();
        }

        private void WaitForMedia()
        {
            btnNext.Enabled = btnCheckDevices.Visible = false;
            rmcH = new RmcHandler2(m_BRCCHandler, m_ContentHandler);
            rmcH.NotifyProcessContinueFunc = ProcessContinue;
            rmcH.MediaDetectedFunc = MediaDetectedFunc;
            rmcH.ReceivedMediaInfoFunc = ReceivedMediaInfoFunc;
            rmcH.WaitForMediaCanceledFunc = GotoCancel;
            rmcH.FailureNoODDDeviceFunc = NoDevice;
            rmcH.Register();
            rmcH.CheckProcessContinue();
        }

        /// <summary>A new set may be burned on any type of disc.</summary>
        private void ProcessContinue(int nbMediaBurned, int nbMediaTotal)
        {
            if (nbMediaBurned == 0)
                m_ContentHandler.Pop("RMC_MEDIA_TYPE");
            rmcH.WaitForMedia(Convert.ToInt32(m_ContentHandler.Find("RMC_DEVICE_ID")));
        }

        private void NoDevice()
        {
            rmcH.Unregister();
            m_LabelTool.loadFile("RMC.lgg");
            lblMessage.Text = m_LabelTool.getLabel("IDS_RMC_139");
            btnCheckDevices.Visible = true;
        }

        private void MediaDetectedFunc(ST_MEDIA_TYPE mediaType, ST_DISC_TYPE discType, bool isAllowedMedia)
        {
            m_LabelTool.loadFile("RMC.lgg");
            if (!isAllowedMedia)
                lblMessage.Text = discType == ST_DISC_TYPE.ST_DISC_TYPE_BLANK
                    ? string.Format(m_LabelTool.getLabel("IDS_RMC_074"), m_LabelTool.getLabel("IDS_RMC_" + mediaType))
                    : m_LabelTool.getLabel("IDS_RMC_063");
        }

        private void ReceivedMediaInfoFunc(ST_MEDIA_TYPE mediaType, int nbMediaNeeded, int currentMedia)
        {
            rmcH.Unregister();
            m_ContentHandler.Push("burn_mediaNbr", nbMediaNeeded);
            m_ContentHandler.Push("burn_mediaType", mediaType);
            m_LabelTool.loadFile("RMC.lgg");
            lblMessage.Text = string.Format(m_LabelTool.getLabel(nbMediaNeeded == 1 ? "IDS_RMC_144" : "IDS_RMC_047"),
                m_LabelTool.getLabel("IDS_RMC_" + mediaType), nbMediaNeeded);
            btnNext.Enabled = true;
        }

        protected override void btnCheckDevices_Click(object sender, EventArgs e)
        {
            WaitForMedia();
        }

        protected override void btnBack_Click(object sender, EventArgs e)
        {
            rmcH.CancelProcess();
            rmcH.Unregister();
            GotoBack();
        }

        protected override void btnCancel_Click(object sender, EventArgs e)
        {
            rmcH.CancelProcess();
            rmcH.Unregister();
            GotoCancel();
        }

        protected override void btnNext_Click(object sender, EventArgs e)
        {
            GotoNext("RMC005");
        }
    }
}
