namespace DataSafe.Net.Flow
{
    #region Using Directives

    using ValtaDor;
    using STUICore;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    #endregion

    /// <summary>
    /// This frame is to move files of repositories to a new backup location.
    /// </summary>
    [ToolboxItem(false)]
    public partial class BACK006 : DynamicForm
    {
        /// <summary>
        /// Handler to move full system backup.
        /// </summary>
        private LocalBackupHandler _lbh;

        /// <summary>
        /// Constructeur par defaut
        /// </summary>
        public BACK006()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Init frame.
        /// </summary>
        public override void InitForm()
        {
            // Menu and nav bar stay disabled, and the process stays marked running, until the move
            // ends. GetFsbLocationDoneFunc or GoToMessageFrame re-enables them.
            this.EnableDisabledMenu(false);
            this.EnableDisabledNavBar(false);
            m_FlowManager.m_HostForm.IsProcessRunning = true;
            _lbh = new LocalBackupHandler(this.m_BRCCHandler);
            // Records the backup component as the last running process. Both log methods call
            // SetFlagOk once the outcome is logged.
            RunningProcessManagement.SaveLastRunningProcess(LogInfo.
                    Component.CMPT_FSBR);
            // Start moving files of repositories to a new location.
            this.StartMove();
        }

        /// <summary>
        /// Starts moving files of repositories to a new location.
        /// </summary>
        private void StartMove()
        {
            this.progressMove.Value = 0;
            this.Cursor = Cursors.WaitCursor;
            // All three callbacks are assigned before MoveFsb, the call that starts the move and
            // can invoke them.
            this._lbh.MoveProgressFunc = new LocalBackupHandler.
                MoveProgressFunction(this.UpdateProgressMove);
            this._lbh.MoveEndFunc = new LocalBackupHandler.MoveEndFunction(this.
                MoveRepoDone);
            this._lbh.MoveErrorFunc = new LocalBackupHandler.MoveErrorFunction(
                this.MoveError);
            this._lbh.MoveFsb();
        }

        /// <summary>
        /// Updates progress bar.
        /// </summary>
        /// <param name="percent">Percentage of files in each repositoriy.</param>
        private void UpdateProgressMove(int percent)
        {
            // ProgressBar throws when Value leaves Minimum..Maximum (0..100 by default), so
            // percent must stay in that range.
            this.progressMove.Value = percent;
            // The wait cursor set in StartMove is cleared on the first progress report.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Reacts when repositories files aare moved to a new backup location.
        /// </summary>
        private void MoveRepoDone()
        {
            // Log operation "Moved full system backup".
            LogMovedFullSystemBackup();
            // The location callback is assigned before GetFsbLocation so that the result reaches
            // this frame. The success entry is already logged at this point.
            this._lbh.GetFsbLocationDoneFunc = new LocalBackupHandler.
                GetFsbLocationDoneFunction(this.GetFsbLocationDoneFunc);
            this._lbh.GetFsbLocation();
        }

        /// <summary>
        /// Reacts on move repository error.
        /// </summary>
        /// <param name="moveRepoChainErrorType">Error type.</param>
        private void MoveError(LocalBackupHandler.MoveRepoChainErrorType
                               moveRepoChainErrorType)
        {
            // An error type not listed keeps whatever message was already set, and the flow still
            // goes to the message frame.
            switch (moveRepoChainErrorType)
            {
                case LocalBackupHandler.MoveRepoChainErrorType.
                    MoveRepoChainErrorNoSpaceOnDestination:
                    m_ContentHandler.Message.SetMessage("backup.lgg",
                                                        "IDS_BKP_221");
                    break;
                case LocalBackupHandler.MoveRepoChainErrorType.
                    MoveRepoChainErrorFilesMissingOnSource:
                    m_ContentHandler.Message.SetMessage("backup.lgg",
                                                        "IDS_BKP_222");
                    break;
                case LocalBackupHandler.MoveRepoChainErrorType.
                    MoveRepoChainErrorSourceTheSameAsDestination:
                    m_ContentHandler.Message.SetMessage("backup.lgg",
                                                        "IDS_BKP_334");
                    break;
            }

            // Go to message frame for error.
            this.GoToMessageFrame();
        }

        /// <summary>
        /// Log operation "Full system backup was moved".
        /// </summary>
        private static void LogMovedFullSystemBackup()
        {
            // Log in ActivityLog.
            LogInfo log = new LogInfo()
            {
                ComponentId = LogInfo.Component.CMPT_FSBR,
                Type = LogInfo.LogType.INFO,
                // Full system backup was moved
                Message = ""
            };
            ActivityLogHandler.addLog(log);
            RunningProcessManagement.SetFlagOk();
        }

        /// <summary>
        /// Log Error operation "Full system backup was moved".
        /// </summary>
        private void LogErrorMovedFullSystemBackup()
        {
            LogInfo log = new LogInfo()
            {
                ComponentId = LogInfo.Component.CMPT_FSBR,
                Type = LogInfo.LogType.ERROR,
                Message = "",
                Data = "",
            };

            DATA_Message oldm_Message;
            string oldIDS;
            string oldLggFile;

            oldIDS = m_ContentHandler.Message.Ids;
            oldLggFile = m_ContentHandler.Message.LggFile;
            oldm_Message = new DATA_Message
            {
                Ids = oldIDS,
                LggFile = oldLggFile
            };

            // Message is read here, then replaced by a new DATA_Message that holds only the Ids
            // and LggFile saved above. BACK016 reads Message again from those two values.
            var msgbackup = m_ContentHandler.Message.GetMessage(m_LabelTool);
            m_ContentHandler.Message = oldm_Message;

            UILoger.Log("Message : " + msgbackup);

            // Split always returns at least one element, so index 0 exists even for an empty
            // message. Text without "\r\n" goes whole into Message, and Data stays empty.
            string[] Split_Message = msgbackup.Split(new[] { "\r\n" },
                        StringSplitOptions.None);
            UILoger.Log("Message length splitted : " + Split_Message.Length);

            // Example: "Title\r\nLine A\r\nLine B" gives Message "Title" and Data "Line A\r\nLine
            // B\r\n", each later line keeping a trailing "\r\n".
            if (Split_Message.Length >= 2)
            {
                // Full system backup was not moved
                log.Message = Split_Message[0];
                for (int i = 1; i < Split_Message.Length; i++)
                {
                    log.Data = log.Data + Split_Message[i] + "\r\n";
                }

            }
            else
            {
                //FSB move error
                log.Message = Split_Message[0];
            }
            ActivityLogHandler.addLog(log);
            RunningProcessManagement.SetFlagOk();
        }

        /// <summary>
        /// Gets full system backup location and goes to
        /// next form(BACK007.cs).
        /// </summary>
        private void GetFsbLocationDoneFunc(bool isRepoLocationMissing,
                                            DrvInfo repoLocationInfo)
        {
            // Update Content handler with new location.
            this.m_ContentHandler.SystemBackup.CurrentRepoLocation =
                repoLocationInfo;
            // Log it.
            UILoger.Log(string.Format("New Repo location set in ContentHandler : {0}",
                                      repoLocationInfo.FullPathRepoLocation));

            this.EnableDisabledMenu(true);
            this.EnableDisabledNavBar(true);
            m_FlowManager.m_HostForm.IsProcessRunning = false;
            this.GotoNext("BACK007");
        }

        /// <summary>
        /// Go to message frame.
        /// </summary>
        private void GoToMessageFrame()
        {
            // This must run after MoveError has set the message, because the error entry is built
            // from it.
            LogErrorMovedFullSystemBackup();
            // unregister copy thread messages
            this.m_BRCCHandler.Unregister(this._lbh,
                                          26);
            this.m_BRCCHandler.Unregister(this._lbh,
                                          0);
            EnableDisabledMenu(true);
            EnableDisabledNavBar(true);
            // IsProcessRunning is left true on this path; BACK016 clears it when it shows the
            // message.
            this.m_FlowManager.GotoNext("BACK016");
        }

        #region Labels

        /// <summary>
        /// Change frame label on load
        /// </summary>
        private void Back006Load(object sender, EventArgs e)
        {
            this.ChangeLabel();
        }

        /// <summary>
        /// Change frame's label
        /// </summary>
        private void ChangeLabel()
        {
            this.lblTitle.Text = this.m_LabelTool.getLabel("IDS_BKP_036");
            this.lblMove.Text = this.m_LabelTool
                                    .getLabel("IDS_BKP_167");
            this.btnCancel.Text = this.m_LabelTool.getCommonLabel(
                                                                  "IDS_DS_029");
        }

        #endregion
    }
}
