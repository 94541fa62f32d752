/*
 * Runs one step of a burn wizard: it reads an XML file path from the content handler, wires page
 * callbacks onto a new RmcHandler2 and starts the burn from that file. The handler's callbacks
 * then drive the page: waiting for media shows the waiting panel, media info fills in the counts
 * and enables Back and Next, and media creation moves on to BURN002. The handler is kept in a
 * field and shared by every button and callback. Each exit path unregisters it from m_BRCCHandler
 * under both HIGHID and 0 before navigating, except the split-failure path, which unregisters only
 * HIGHID and exits.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DataSafe.Net.Flow
{
    public partial class BURN001 : DynamicForm
    {

        /// <summary>
        /// Created in startBurnFromXml, which InitForm calls, so every handler below relies on
        /// InitForm having run first.
        /// </summary>
        RmcHandler2 rmcH;
        STUICore.LocalBackupHandler lbh;
        string targetLocation;

        public BURN001()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Labels are loaded first, then the navigation bar with its single element. Next and Back
        /// stay disabled until ReceivedMediaInfoFunc runs, and only then does the burn start.
        /// </summary>
        public override void InitForm()
        {
            this.changeLabel();

            NavBarContainer cont = new NavBarContainer(m_FlowManager);
            cont.AddElement(new NavBarElement("burning", "BURN001", false));
            RenderNavBar(cont);
            tlpMedia.Visible = false;
            btnNext.Enabled = false;
            btnCancel.Enabled = true;
            btnBack.Enabled = false;
            pnlInvalidMedia.Visible = false;
            STUICore.UILoger.Log("avant startBurnFromXml");
            startBurnFromXml();
            STUICore.UILoger.Log("apres startBurnFromXml");
        }

        private void startBurnFromXml()
        {
            STUICore.UILoger.Log("dans startBurnFromXml");
            // rmcH is made even without a burn list: Cancel, the way out then, uses it.
            rmcH = new RmcHandler2(m_BRCCHandler, m_ContentHandler);
            // Without this key, no callbacks are wired and no burn starts, so the page stays on
            // the waiting state it was given.
            if (m_ContentHandler.ContainsKey("xmlFilePathForBurn"))
            {
                STUICore.UILoger.Log(m_ContentHandler.Find("xmlFilePathForBurn").ToString());
                string xmlFilePath = m_ContentHandler.Find("xmlFilePathForBurn").ToString();
                STUICore.UILoger.Log("avant init rmc");
                rmcH.BeginMediaCreationFunc = beginMediaCreation;
                // Adapters drop the disc type and the empty argument list, so that the page
                // methods can keep narrower signatures.
                rmcH.DetectedMediaFunc = delegate(STUICore.ST_MEDIA_TYPE mediaType, STUICore.ST_DISC_TYPE discType) { DetectedMediaFunc(mediaType); };
                rmcH.PleaseInsertMediaFunc = delegate { PleaseInsertMediaFunc(); };
                rmcH.ReceivedMediaInfoFunc = ReceivedMediaInfoFunc;
                rmcH.WaitForMediaCanceledFunc = WaitForMediaCanceledFunc;
                rmcH.NotifyStartSplitFunc = NotifyStartSplitFunc;
                rmcH.NotifySplitFailedFunc = NotifySplitFailed;
                // Registration comes after every callback is assigned, so no event can arrive
                // while one is still unset.
                rmcH.Register();
                STUICore.UILoger.Log("apres init rmc");
                rmcH.burnFromXMLEx(xmlFilePath);
            }
        }

        /// <summary>
        /// The index and count are pushed before navigating so that BURN002 can read them from the
        /// content handler. The handler is unregistered under both ids so it no longer calls back
        /// into this page.
        /// </summary>
        private void beginMediaCreation(int mediaIndex, int NbMediaNeeded)
        {
            MessageBox.Show("beginMediaCreation " + mediaIndex + " " + NbMediaNeeded);
            m_ContentHandler.Push("conso_mediaIndex", mediaIndex);
            m_ContentHandler.Push("conso_mediaNbr", NbMediaNeeded);
            m_BRCCHandler.Unregister(rmcH, RmcHandler2.HIGHID);
            m_BRCCHandler.Unregister(rmcH, 0);
            GotoNext("BURN002");
        }

        public void DetectedMediaFunc(STUICore.ST_MEDIA_TYPE MediaType)
        {
            MessageBox.Show("DetectedMediaFunc " + MediaType.ToString());
            // Only the values 4 and 8 hide the invalid-media panel; any other value leaves it as
            // it was.
            switch ((int)MediaType)
            {
                case 4:
                case 8:
                    pnlInvalidMedia.Visible = false;
                    return;
            }
        }

        public void PleaseInsertMediaFunc()
        {
            richTextBox1.Text += "Wait For Media\r\n";
            flowWaiting.Visible = true;
        }

        /// <summary>
        /// Switches from the waiting panel to the inserted-media panel and builds the summary text.
        /// For example, with NbMediaNeeded 3 and a type whose name is X, the text comes from
        /// IDS_RMC_047 formatted with the label IDS_RMC_X and 3. A count of exactly 1 uses
        /// IDS_RMC_144 instead.
        /// </summary>
        public void ReceivedMediaInfoFunc(STUICore.ST_MEDIA_TYPE MediaType, int NbMediaNeeded, int CurrentMedia)
        {
            MessageBox.Show("ReceivedMediaInfoFunc " + NbMediaNeeded + " " + CurrentMedia + " " + MediaType.ToString());
            lblDVD_VALUE.Text = NbMediaNeeded.ToString();
            string _labelType = m_LabelTool.getLabel("IDS_RMC_" + MediaType);
            string labelId = NbMediaNeeded == 1 ? "IDS_RMC_144" : "IDS_RMC_047";
            lblMediaSelected.Text = String.Format(m_LabelTool.getLabel(labelId), _labelType, NbMediaNeeded);
            flowWaiting.Visible = false;
            flowMediaInserted.Visible = true;
            btnNext.Enabled = true;
            btnBack.Enabled = true;
        }

        public void WaitForMediaCanceledFunc()
        {
            // Back is enabled only once media info has arrived, so the tray is unlocked only in
            // that case.
            if (btnBack.Enabled)
            {
                rmcH.UnlockTray();
            }
            rmcH.Unregister();
            GotoCancel();
        }

        private void GetDeviceCountFunc(int DeviceCount)
        {
            MessageBox.Show("GetDeviceCountFunc " + DeviceCount);
            // After showing the count, it asks the handler to wait for media with argument 0.
            rmcH.WaitForMedia(0);
        }

        private void NotifyStartSplitFunc()
        {
            lblWait.Text = m_LabelTool.getLabel("IDS_CONS_050");
        }

        /// <summary>
        /// Unregisters only the HIGHID registration and then ends the whole application rather than
        /// navigating.
        /// </summary>
        private void NotifySplitFailed()
        {
            m_BRCCHandler.Unregister(rmcH, RmcHandler2.HIGHID);
            MessageBox.Show("Split Failed");
            Application.Exit();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // While the handler is waiting for media, Cancel does not leave the page. It sets
            // dwRetVal to 0 and disables itself so it cannot be pressed a second time.
            if (rmcH.CurrentStatus == RmcHandler2.RmcCurrentStatus.WaitingForMedia)
            {
                m_BRCCHandler.dwRetVal = 0;
                btnCancel.Enabled = false;
                return;
            }
            rmcH.UnlockTray();
            m_BRCCHandler.Unregister(rmcH, RmcHandler2.HIGHID);
            m_BRCCHandler.Unregister(rmcH, 0);
            GotoCancel();
        }

        /// <summary>
        /// Unregisters before unlocking and going back, the same order used by the other exits.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            m_BRCCHandler.Unregister(rmcH, RmcHandler2.HIGHID);
            m_BRCCHandler.Unregister(rmcH, 0);
            rmcH.UnlockTray();
            m_FlowManager.GotoBack();
        }

        private void RMC003_Load(object sender, EventArgs e)
        {
            this.changeLabel();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            m_BRCCHandler.Unregister(rmcH, RmcHandler2.HIGHID);
            m_BRCCHandler.Unregister(rmcH, 0);
            GotoNext("RMC005");
        }

        /// <summary>
        /// The label file must be loaded before any getLabel lookup. This runs from both InitForm
        /// and the Load event.
        /// </summary>
        private void changeLabel()
        {
            m_LabelTool.loadFile("Consolidation.lgg");
            this.lblDVD.Text = m_LabelTool.getLabel("IDS_CONS_023");
            this.lblWait.Text = m_LabelTool.getLabel("IDS_CONS_004");
            this.btnBack.Text = m_LabelTool.getCommonLabel("IDS_DS_025");
            this.btnCancel.Text = "dsfdsfds";
            this.btnNext.Text = m_LabelTool.getCommonLabel("IDS_DS_039");
            this.lblTitle.Text = m_LabelTool.getLabel("IDS_CONS_022");
        }

        /// <summary>
        /// Only pauses for 2000 ms on the worker thread. The completion handler that follows sends
        /// the simulated get-media-info command.
        /// </summary>
        private void bgwWait_DoWork(object sender, DoWorkEventArgs e)
        {
            System.Threading.Thread.Sleep(2000);
        }

        private void bgwWait_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            rmcH.sendSimuCommand("RMC_SIMU_GETMEDIAINFO");
        }

        /// <summary>
        /// Holds a drive's model, path and one flag per disc kind, with no behaviour of its own.
        /// </summary>
        private class DriveInfo
        {
            private string _model;
            private string _path;
            private bool _isCD;
            private bool _isDVDP;
            private bool _isDVDM;
            private bool _isDVDPDL;
            private bool _isDVDMDL;
            private bool _isCDRW;
            private bool _isDVDPRW;
            private bool _isDVDMRW;

            public string model { get { return _model; } set { _model = value; } }
            public string path { get { return _path; } set { _path = value; } }
            public bool isCD { get { return _isCD; } set { _isCD = value; } }
            public bool isDVDP { get { return _isDVDP; } set { _isDVDP = value; } }
            public bool isDVDM { get { return _isDVDM; } set { _isDVDM = value; } }
            public bool isDVDPDL { get { return _isDVDPDL; } set { _isDVDPDL = value; } }
            public bool isDVDMDL { get { return _isDVDMDL; } set { _isDVDMDL = value; } }
            public bool isCDRW { get { return _isCDRW; } set { _isCDRW = value; } }
            public bool isDVDPRW { get { return _isDVDPRW; } set { _isDVDPRW = value; } }
            public bool isDVDMRW { get { return _isDVDMRW; } set { _isDVDMRW = value; } }

            public DriveInfo()
            {
            }
        }

    }
}
