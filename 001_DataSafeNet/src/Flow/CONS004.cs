/*
 * Runs the burn-progress page by wiring RmcHandler2 callbacks to this form. The begin-media
 * callback updates the disc counter, and the three progress callbacks move one bar. The end,
 * cancel and error callbacks all lead into End. End runs only once: it undoes the registration and
 * UI lock from InitForm, writes the prepared log entry and picks the next page.
 */
using System;
using System.Windows.Forms;
using STUICore;

namespace DataSafe.Net.Flow
{
    /// <summary>
    /// Burning of the consolidation discs, reached from CONS002, CONS008 and CONS010 once the service
    /// has started the burn: shows which disc is written and how far, then saves the activity-log entry
    /// the page before prepared (LOG2SAVE) and goes on to CONS006, or to the message frame on an error.
    /// </summary>
    public class CONS004 : DynamicForm
    {
        private RmcHandler2 rmcH;
        private LogInfo log2Save;
        private bool ended;

        public CONS004()
        {
            InitializeComponent();
        }

        public override void InitForm()
        {
            m_LabelTool.loadFile("Consolidation.lgg");
            lblTitle.Text = m_LabelTool.getLabel("IDS_CONS_022");
            lblDisc.Text = "";
            progress.Value = 0;
            ended = false;
            log2Save = m_ContentHandler.Find("LOG2SAVE") as LogInfo;
            // The host is marked busy and the menu and nav bar are disabled until End restores
            // them.
            m_FlowManager.m_HostForm.IsProcessRunning = true;
            EnableDisabledMenu(false);
            EnableDisabledNavBar(false);

            rmcH = new RmcHandler2(m_BRCCHandler, m_ContentHandler);
            rmcH.BeginMediaCreationFunc = BeginMediaCreation;
            rmcH.CreateIsoProgressFunc = ShowProgress;
            rmcH.BurnIsoProgressFunc = ShowProgress;
            rmcH.VerificationProgressFunc = ShowProgress;
            // A request to reuse an ISO is answered by setting the service handler's dwRetVal to
            // 3.
            rmcH.ReUseIsoFunc = delegate { m_BRCCHandler.dwRetVal = 3; };
            rmcH.EndMediaCreationFunc = delegate { End(true); };
            rmcH.CancelMediaCreationFunc = delegate { End(false); };
            rmcH.BurnErrorFunc = delegate { End(false); };
            rmcH.CreateIsoErrorFunc = delegate { End(false); };
            rmcH.VerificationErrorFunc = delegate { End(false); };
            // The handler is registered under two ids, HIGHID and 0, and End unregisters it under
            // the same two.
            m_BRCCHandler.Register(rmcH, RmcHandler2.HIGHID);
            m_BRCCHandler.Register(rmcH, 0);
        }

        private void BeginMediaCreation(int mediaIndex, int nbMedia)
        {
            // mediaIndex is zero-based: index 0 of 3 shows "1 / 3" and stores 1 under
            // burn_mediaIdx.
            m_ContentHandler.Push("burn_mediaIdx", mediaIndex + 1);
            lblDisc.Text = string.Format("{0} / {1}", mediaIndex + 1, nbMedia);
        }

        private void ShowProgress(int percent)
        {
            // The value is clamped to the bar's 0..100 range, so 120 shows as 100 and -5 shows as
            // 0.
            progress.Value = Math.Max(0, Math.Min(100, percent));
        }

        private void End(bool success)
        {
            // Several callbacks can end the run, so this flag stops a second call from logging or
            // navigating again.
            if (ended)
                return;
            ended = true;
            m_BRCCHandler.Unregister(rmcH, RmcHandler2.HIGHID);
            m_BRCCHandler.Unregister(rmcH, 0);
            m_FlowManager.m_HostForm.IsProcessRunning = false;
            EnableDisabledMenu(true);
            EnableDisabledNavBar(true);
            if (log2Save != null)
            {
                log2Save.DateTime = DateTime.Now;
                log2Save.Type = success ? LogInfo.LogType.INFO : LogInfo.LogType.ERROR;
                // Message becomes the conso_targetLocation string, or null when that key is
                // missing or does not hold a string.
                log2Save.Message = m_ContentHandler.Find("conso_targetLocation") as string;
                ActivityLogHandler.addLog(log2Save);
            }
            if (success)
            {
                GotoNext("CONS006");
                return;
            }
            m_ContentHandler.Message.SetMessage("Consolidation.lgg", "IDS_CONS_015");
            GotoNext("BACK016");
        }

        private ValtaDor.sftLabel lblTitle;
        private ValtaDor.sftLabel lblDisc;
        private ProgressBar progress;

        private void InitializeComponent()
        {
            this.lblTitle = new ValtaDor.sftLabel();
            this.lblDisc = new ValtaDor.sftLabel();
            this.progress = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(10, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(540, 30);
            this.lblTitle.StyleName = "HeaderLabel";
            // 
            // lblDisc
            // 
            this.lblDisc.Location = new System.Drawing.Point(20, 60);
            this.lblDisc.Name = "lblDisc";
            this.lblDisc.Size = new System.Drawing.Size(520, 20);
            // 
            // progress
            // 
            this.progress.Location = new System.Drawing.Point(20, 90);
            this.progress.Name = "progress";
            this.progress.Size = new System.Drawing.Size(520, 23);
            // 
            // CONS004
            // 
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblDisc);
            this.Controls.Add(this.progress);
            this.Name = "CONS004";
            this.ResumeLayout(false);
        }
    }
}
