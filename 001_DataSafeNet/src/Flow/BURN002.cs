/*
 * Shows the progress of building, writing and verifying a disc, and reacts to callbacks from an
 * RmcHandler2 registered with m_BRCCHandler. InitForm locks the menu and nav bar, loads localized
 * text, clears the three step rows, then hookUpBurning attaches the stage callbacks and registers
 * the handler under RmcHandler2.HIGHID and 0. Each stage-begin callback marks the previous row
 * with the RMC_007 image and bolds its own row, while the progress callbacks move mainProgressBar.
 * End, cancel, verification-error and burn-error callbacks unregister the handler under both IDs
 * before leaving, and all of them except burn error re-enable the menu and nav bar and jump to
 * another flow step.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using STUICore;

namespace DataSafe.Net.Flow
{
    public partial class BURN002 : DynamicForm
    {
        #region attributes
        /// <summary>
        /// Created fresh in hookUpBurning; the same instance must be passed to every Unregister
        /// call so the registrations made there are removed.
        /// </summary>
        RmcHandler2 rmcH;
        System.Resources.ResourceManager rm;
        /// <summary>
        /// Highest burn percentage shown since BurnIsoBeginFunc reset it to 0, used to keep the bar
        /// from moving backwards.
        /// </summary>
        int ProgressMaxBurn;
        int ProgressMaxVerif;
        #endregion

        #region methods
        public BURN002()
        {
            InitializeComponent();
            rm = new System.Resources.ResourceManager(typeof(DataSafe.Net.Properties.Resources));
        }

        /// <summary>
        /// Labels are loaded before resetControl and the tray panel is hidden before hookUpBurning,
        /// so the form is in its starting state before any callback can arrive.
        /// </summary>
        public override void InitForm()
        {
            EnableDisabledMenu(false);
            EnableDisabledNavBar(false);
            changeLabel();
            resetControl();
            picTips.Image = DataSafeResources.Resources.GetImage(DataSafeResources.ResourceIDs.RMC_006_Image);
            pnlTrayReload.Visible = false;
            hookUpBurning();
        }

        /// <summary>
        /// Returns every step row to a regular font with no status image and empties the bar.
        /// </summary>
        void resetControl()
        {
            mainProgressBar.Value = 0;
            lblCollectingFiles.Font = new Font(lblCollectingFiles.Font, FontStyle.Regular);
            lblBurningFiles.Font = new Font(lblCollectingFiles.Font, FontStyle.Regular);
            lblVerifyingDisc.Font = new Font(lblCollectingFiles.Font, FontStyle.Regular);
            picCollectingFiles.Image = null;
            picBurningFiles.Image = null;
            picVerifyingFiles.Image = null;
        }

        /// <summary>
        /// All delegates are attached in InitRmcEvents before the handler is registered under both
        /// IDs.
        /// </summary>
        void hookUpBurning()
        {
            resetControl();
            m_FlowManager.m_HostForm.IsProcessRunning = true;

            rmcH = new RmcHandler2(m_BRCCHandler, m_ContentHandler);
            InitRmcEvents();
            m_BRCCHandler.Register(rmcH, RmcHandler2.HIGHID);
            m_BRCCHandler.Register(rmcH, 0);
        }

        /// <summary>
        /// Only sets dwRetVal to 0 on the shared handler; nothing is unregistered and no navigation
        /// happens here.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            m_BRCCHandler.dwRetVal = 0;
        }

        void InitRmcEvents()
        {
            rmcH.CreateIsoBeginFunc = new RmcHandler2.CreateIsoBeginFunction(CreateIsoBeginFunc);
            rmcH.CreateIsoProgressFunc = new RmcHandler2.CreateIsoProgressFunction(updateProgressBarValue);
            rmcH.BurnIsoBeginFunc = new RmcHandler2.BurnIsoBeginFunction(BurnIsoBeginFunc);
            rmcH.BurnIsoProgressFunc = new RmcHandler2.BurnIsoProgressFunction(BurnIsoProgressFunc);
            rmcH.BurnErrorFunc = new RmcHandler2.BurnErrorFunction(BurnErrorFunc);
            // Wrapped in an anonymous delegate rather than constructed from the method like the
            // other callbacks.
            rmcH.PleaseInsertMediaFunc = delegate { PleaseInsertMediaFunc(); };
            rmcH.DetectedMediaFunc = new RmcHandler2.DetectedMediaFunction(DetectedMediaFunc);
            rmcH.EndMediaCreationFunc = new RmcHandler2.EndMediaCreationFunction(EndMediaCreationFunc);
            rmcH.CancelMediaCreationFunc = new RmcHandler2.CancelMediaCreationFunction(CancelMediaCreationFunc);

            rmcH.VerificationStartFunc = new RmcHandler2.VerificationStartFunction(VerificationStartFunc);
            rmcH.VerificationEndFunc = new RmcHandler2.VerificationEndFunction(VerificationEndFunc);
            rmcH.VerificationErrorFunc = new RmcHandler2.VerificationErrorFunction(VerificationErrorFunc);
            rmcH.VerificationProgressFunc = new RmcHandler2.VerificationProgressFunction(VerificationProgressFunc);

            rmcH.NotifyStartSplitFunc = new RmcHandler2.NotifyStartSplitFunction(NotifyStartSplitFunc);
            rmcH.NotifyEndSplitFunc = new RmcHandler2.NotifyEndSplitFunction(NotifyEndSplitFunc);
            rmcH.NotifyBurnTrayReloadFunc = new RmcHandler2.NotifyBurnTrayReloadFunction(NotifyBurnTrayReloadFunc);
        }

        /// <summary>
        /// Values outside 0..100 are ignored instead of reaching ProgressBar.Value, which throws
        /// outside Minimum..Maximum (0..100 by default); for example 101 is dropped and the bar
        /// keeps its value.
        /// </summary>
        void updateProgressBarValue(int value)
        {
            if (value >= 0 && value <= 100)
            {
                mainProgressBar.Value = value;
            }
        }

        void CreateIsoBeginFunc()
        {
            lblCollectingFiles.Font = new Font(lblCollectingFiles.Font, FontStyle.Bold);
            mainProgressBar.Value = 0;
        }
        /// <summary>
        /// Moves the bold from the collecting row to the burning row and restarts both the bar and
        /// ProgressMaxBurn at 0 for the new stage.
        /// </summary>
        void BurnIsoBeginFunc()
        {
            picCollectingFiles.Image = DataSafeResources.Resources.GetImage(DataSafeResources.ResourceIDs.RMC_007_Image);
            lblCollectingFiles.Font = new Font(lblCollectingFiles.Font, FontStyle.Regular);
            lblBurningFiles.Font = new Font(lblBurningFiles.Font, FontStyle.Bold);
            updateProgressBarValue(0);
            ProgressMaxBurn = 0;
        }

        /// <summary>
        /// Only rising values are shown: with ProgressMaxBurn at 40, a report of 35 is dropped,
        /// while 55 sets both the maximum and the bar to 55.
        /// </summary>
        void BurnIsoProgressFunc(int pourcent)
        {
            if (pourcent > ProgressMaxBurn)
            {
                ProgressMaxBurn = pourcent;
                mainProgressBar.Value = pourcent;
            }
        }

        /// <summary>
        /// OK leaves the run waiting; Cancel calls AbortCurrent on the handler.
        /// </summary>
        void PleaseInsertMediaFunc()
        {
            DialogResult result = MessageBox.Show("Please insert writable media",
            "Insert blank media",
            MessageBoxButtons.OKCancel,
            MessageBoxIcon.Information);

            if (result == DialogResult.Cancel)
            {
                rmcH.AbortCurrent();
            }
        }

        /// <summary>
        /// Only ST_MEDIA_NONE is acted on; any other media type is ignored. The current job is
        /// aborted before asking. OK reissues "RMC_CRT_FAC_IMG" with an empty argument list, and
        /// Cancel leaves through CancelMediaCreationFunc.
        /// </summary>
        void DetectedMediaFunc(ST_MEDIA_TYPE mediaType, ST_DISC_TYPE discType)
        {
            if (mediaType == ST_MEDIA_TYPE.ST_MEDIA_NONE)
            {
                rmcH.AbortCurrent();

                DialogResult result;
                result = MessageBox.Show("This is not writable,\r\n Please insert writable media",
                "Insert blank media",
                MessageBoxButtons.OKCancel,
                MessageBoxIcon.Information);

                if (result == DialogResult.OK)
                {
                    List<Object> list = new List<Object>();
                    m_BRCCHandler.execCommand("RMC_CRT_FAC_IMG", list, false);
                }
                else
                {
                    CancelMediaCreationFunc();
                }
            }
        }

        void EndMediaCreationFunc()
        {
            RealEndMediaCreationFunc();
        }

        /// <summary>
        /// Unlocks navigation, removes both registrations and moves the flow to RMC009.
        /// </summary>
        void RealEndMediaCreationFunc()
        {
            EnableDisabledMenu(true);
            EnableDisabledNavBar(true);
            m_BRCCHandler.Unregister(rmcH, RmcHandler2.HIGHID);
            m_BRCCHandler.Unregister(rmcH, 0);
            m_FlowManager.GotoNext("RMC009");
        }
        /// <summary>
        /// Same cleanup as a normal end, but it jumps to RMC010 with Goto instead of GotoNext.
        /// </summary>
        void CancelMediaCreationFunc()
        {
            m_BRCCHandler.Unregister(rmcH, RmcHandler2.HIGHID);
            m_BRCCHandler.Unregister(rmcH, 0);
            EnableDisabledMenu(true);
            EnableDisabledNavBar(true);
            Goto("RMC010");
        }

        /// <summary>
        /// Logs only when the "Debug" app setting equals TRUE in any letter case. Unlike the other
        /// exits, it also unregisters the form itself under 26, then stores message IDS_RMC_036 for
        /// the message step.
        /// </summary>
        void NotifyRpTooBigFunc()
        {
            if (System.Configuration.ConfigurationManager.AppSettings["Debug"].ToString().ToUpper() == "TRUE")
                UILoger.Log("DSUI: RP TOO BIG");

            m_BRCCHandler.Unregister(rmcH, RmcHandler2.HIGHID);
            m_BRCCHandler.Unregister(this, 26);
            m_BRCCHandler.Unregister(rmcH, 0);

            m_ContentHandler.Message.SetMessage("rmc.lgg", "IDS_RMC_036");
            goToMessageFrame();
        }

        /// <summary>
        /// Marks the burning row done, bolds the verifying row and hides the tray panel that
        /// NotifyBurnTrayReloadFunc showed.
        /// </summary>
        void VerificationStartFunc()
        {
            mainProgressBar.Value = 0;
            picBurningFiles.Image = DataSafeResources.Resources.GetImage(DataSafeResources.ResourceIDs.RMC_007_Image);
            lblBurningFiles.Font = new Font(lblBurningFiles.Font, FontStyle.Regular);
            lblVerifyingDisc.Font = new Font(lblVerifyingDisc.Font, FontStyle.Bold);
            pnlTrayReload.Visible = false;
        }

        /// <summary>
        /// Forces the bar to 100 whatever the last progress value was, and marks the verifying row
        /// done.
        /// </summary>
        void VerificationEndFunc()
        {
            mainProgressBar.Value = 100;
            picVerifyingFiles.Image = DataSafeResources.Resources.GetImage(DataSafeResources.ResourceIDs.RMC_007_Image);
        }

        /// <summary>
        /// Also unregisters the form under 26 before unlocking navigation and jumping to RMC011.
        /// </summary>
        void VerificationErrorFunc()
        {
            m_BRCCHandler.Unregister(rmcH, RmcHandler2.HIGHID);
            m_BRCCHandler.Unregister(this, 26);
            m_BRCCHandler.Unregister(rmcH, 0);
            EnableDisabledMenu(true);
            EnableDisabledNavBar(true);
            Goto("RMC011");
        }

        /// <summary>
        /// Any exception from setting the value, such as an out-of-range position, is swallowed,
        /// and the bar keeps its previous value.
        /// </summary>
        void VerificationProgressFunc(int position)
        {
            try
            {
                mainProgressBar.Value = position;
            }
            catch
            {
            }
        }

        /// <summary>
        /// The modal box blocks until dismissed; only then is the handler unregistered and the flow
        /// reset. The menu and nav bar are not re-enabled here.
        /// </summary>
        void BurnErrorFunc()
        {
            MessageBox.Show("An error occured during burning",
             "Burning error",
             MessageBoxButtons.OK,
             MessageBoxIcon.Stop);

            m_BRCCHandler.Unregister(rmcH, RmcHandler2.HIGHID);
            m_BRCCHandler.Unregister(rmcH, 0);
            m_FlowManager.ResetFlow();
        }

        void NotifyStartSplitFunc()
        {
            UILoger.Log("DSUI : NotifyStartSplitFunc");
        }

        /// <summary>
        /// nbMedia is not read; the call is only logged.
        /// </summary>
        void NotifyEndSplitFunc(int nbMedia)
        {
            UILoger.Log("DSUI : NotifyEndSplitFunc");
        }

        /// <summary>
        /// Stays visible until VerificationStartFunc hides it.
        /// </summary>
        void NotifyBurnTrayReloadFunc()
        {
            pnlTrayReload.Visible = true;
        }

        void changeLabel()
        {
            m_LabelTool.loadFile("RMC.lgg");

            // Both placeholders of the IDS_RMC_009 format are filled with 1.
            lblTitle.Text = String.Format(m_LabelTool.getLabel("IDS_RMC_009"), 1, 1);
            lblCollectingFiles.Text = m_LabelTool.getLabel("IDS_RMC_010");
            lblBurningFiles.Text = m_LabelTool.getLabel("IDS_RMC_011");
            lblVerifyingDisc.Text = m_LabelTool.getLabel("IDS_RMC_012");
            // The Cancel text comes from the common labels, not from RMC.lgg.
            btnCancel.Text = m_LabelTool.getCommonLabel("IDS_DS_029");
            lblTrayReload.Text = m_LabelTool.getLabel("IDS_RMC_059");
            lblDesc.Text = m_LabelTool.getLabel("IDS_RMC_061");
            lblTips.Text = m_LabelTool.getLabel("IDS_RMC_062");
        }

        /// <summary>
        /// Unlocks navigation before moving the flow to BACK016.
        /// </summary>
        void goToMessageFrame()
        {
            EnableDisabledMenu(true);
            EnableDisabledNavBar(true);
            m_FlowManager.GotoNext("BACK016");
        }
        #endregion
    }
}
