/*
 * Runs one reinstall of a recovery item and shows its progress and result. InitForm reads the
 * AppDrvState from the content handler and cancels the flow when it is missing, of the wrong type
 * or has no RecoveryItem. Otherwise it locks the menu and nav bar, loads the texts, saves the item
 * through AppDrvHandler, prepares the task display and starts the install. AppDrvHandler reports
 * back through InstallationDone, which shows and logs the result, swaps Cancel for Finish and
 * Next, and deletes the saved item. ChangeLabel must run before the save and the reset, because
 * both read the texts it fills.
 */
using STUICore;
using System;
using DataSafe.Net.BusinessClasses.Misc;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;

namespace DataSafe.Net.Flow
{
    [ToolboxItem(false)]
    public partial class APDR004 : DynamicForm
    {
        #region Declarations
        /// <summary>
        /// Created anew for each install; it holds the InstallationDone callback.
        /// </summary>
        private AppDrvHandler _adh;
        /// <summary>
        /// Set once in InitForm and then read for the recovery type, the item index and the log
        /// data.
        /// </summary>
        private STUICore.AppDrvState _appDrvCurrentState;
        /// <summary>
        /// Each text field is filled by ChangeLabel, so it is null until that method has run.
        /// </summary>
        string _descText;
        string _installOtherItem;
        string _finishSuccessText;
        string _finishErrorText;
        string _finishUnknownText;
        string _installingText;
        #endregion

        public APDR004()
        {
            InitializeComponent();
            // A marquee bar animates without following Value, so the 0 and 50 set in ResetControl
            // do not show as progress. InstallationDone switches the bar back to Blocks.
            this.taskDisp.ProgressBar.Style = ProgressBarStyle.Marquee;// For UAT Ticket; Application restore: Progress bar do not move until almost finish
        }

        public override void InitForm()
        {
            // Check if CurrentState is valid type
            if (!m_ContentHandler.ContainsKey("AppDrvCurrentState") ||
                !(m_ContentHandler.Find("AppDrvCurrentState") is STUICore.AppDrvState))
            {
                // Both a missing key and a value of another type end here; an `is` test is also
                // false for null, so the state is non-null past this block.
                GotoCancel();
                return;
            }

            _appDrvCurrentState = (m_ContentHandler.Find("AppDrvCurrentState") as STUICore.AppDrvState);

            // Without a selected recovery item there is nothing to install
            if (_appDrvCurrentState != null && _appDrvCurrentState.RecoveryItem == null)
            {
                GotoCancel();
                return;
            }

            // The menu and nav bar stay locked while installing; only the Finish and Next handlers
            // unlock them again.
            EnableDisabledMenu(false);
            EnableDisabledNavBar(false);

            // Must come before the save below, which is passed _finishSuccessText, and before
            // ResetControl, which reads _installingText and _descText.
            ChangeLabel();

            AppDrvHandler.SaveRecoveryItemFromRestart(_appDrvCurrentState, _finishSuccessText);

            ResetControl();
            InstallRecoveryItem();
        }

        #region Reset functions
        /// <summary>
        /// Builds a single-task list, then puts the bar at 50 and marks that task as in progress.
        /// </summary>
        private void ResetControl()
        {
            UpdateProgressBarValue(0);

            // Set up check for Abort-message
            btnCancel.Enabled = false;
            btnCancel.Visible = true;
            btnFinish.Visible = false;
            btnNext.Enabled = false;

            var tasks = new List<ValtaDor.SftTask>();
            tasks.Add(ValtaDor.SftTasksDisplayer.MAKE_TASK(_installingText));
            this.taskDisp.Tasks = tasks;

            this.taskDisp.ProgressBar.Description = _descText;
            // Each child control of the progress bar is passed to renameControlHelper with the key
            // "APDR004_PGB".
            foreach (Control cTI in this.taskDisp.ProgressBar.Controls)
                renameControlHelper.changeNameControl("APDR004_PGB", cTI);

            this.taskDisp.resetTasks();
            UpdateProgressBarValue(50);
            // CurrentTask is read only after resetTasks; the designer leaves it null.
            this.taskDisp.CurrentTask.State = ValtaDor.SftTask.TaskState.Progress;
        }

        #endregion

        #region Application Installation methods

        private void InstallRecoveryItem()
        {
            _adh = new AppDrvHandler(m_FlowManager.m_BRCCHandler);
            // The callback is attached before any install call, so that a result can reach
            // InstallationDone.
            _adh.InstallationDoneFunc = new AppDrvHandler.InstallationDoneFunction(InstallationDone);

            // A RecoveryType outside these three cases starts nothing, so InstallationDone is
            // never called and the buttons stay as ResetControl left them.
            switch (_appDrvCurrentState.RecoveryType)
            {
                case RecoveryType.AppAdr:
                    _adh.InstallApplication(_appDrvCurrentState.RecoveryItem.Index);
                    break;
                case RecoveryType.Driver:
                    _adh.InstallDriver(_appDrvCurrentState.RecoveryItem.Index);
                    break;
                case RecoveryType.Utility:
                    _adh.InstallUtility(_appDrvCurrentState.RecoveryItem.Index);
                    break;
            }
        }

        /// <summary>
        /// Unknown is shown with the Success state but with its own text; a status outside the
        /// three cases leaves the display unchanged.
        /// </summary>
        void InstallationDone(InstallationStatus status)
        {
            UpdateProgressBarValue(100);

            this.taskDisp.ProgressBar.Style = ProgressBarStyle.Blocks; // if already finish then change the style back to default (blocks)

            switch (status)
            {
                case InstallationStatus.Unknown:
                    DisplayMessage(ValtaDor.SftProcessResult.ResultState.Success, _finishUnknownText);
                    break;
                case InstallationStatus.Success:
                    DisplayMessage(ValtaDor.SftProcessResult.ResultState.Success, _finishSuccessText);
                    break;
                case InstallationStatus.Error:
                    DisplayMessage(ValtaDor.SftProcessResult.ResultState.Error, _finishErrorText);
                    break;
            }
        }

        private void DisplayMessage(ValtaDor.SftProcessResult.ResultState state, string message)
        {
            this.taskDisp.ProcessResult.Result = state;
            this.taskDisp.ProcessResult.ResultMessage = message;
            if (state == ValtaDor.SftProcessResult.ResultState.Success)
            {
                // LogEndOkStatus logs ResultMessage, so it must run after that message is set and
                // before the next-item text is appended; the success log therefore holds only the
                // finish text.
                LogEndOkStatus();
                this.taskDisp.CurrentTask.State = ValtaDor.SftTask.TaskState.End;
            }
            else
            {
                LogEndErrorStatus();
                this.taskDisp.CurrentTask.State = ValtaDor.SftTask.TaskState.Error;
            }

            this.taskDisp.ProcessResult.ResultMessage += "\r\n" + _installOtherItem;
            // Undoes the wait cursor set by a confirmed cancel.
            this.Cursor = Cursors.Default;
            EndProcess();

            // Removes what InitForm stored with SaveRecoveryItemFromRestart, once a result is
            // known.
            AppDrvHandler.DeleteRecoveryItem();
        }

        #endregion Application Installation methods

        #region Common methods
        private void EndProcess()
        {
            // Clears the running flag on the host form.
            m_FlowManager.m_HostForm.IsProcessRunning = false;
            btnCancel.Visible = false;
            btnFinish.Visible = true;
            btnNext.Enabled = true;
        }

        /// <summary>
        /// Writes a success entry to the activity log for the reinstallation.
        /// </summary>
        private void LogEndOkStatus()
        {
            LogInfo log = new STUICore.LogInfo();
            log.ComponentId = LogInfo.Component.STADR;
            log.Type = LogInfo.LogType.INFO;
            log.Message = this.taskDisp.ProcessResult.ResultMessage;
            log.Data = _appDrvCurrentState;
            ActivityLogHandler.addLog(log);
        }

        private void LogEndErrorStatus()
        {
            LogInfo log = new STUICore.LogInfo();
            log.ComponentId = LogInfo.Component.STADR;
            log.Type = LogInfo.LogType.ERROR;
            // Logs the fixed error text rather than the displayed result message.
            log.Message = _finishErrorText;
            log.Data = _appDrvCurrentState;
            ActivityLogHandler.addLog(log);
        }
        #endregion

        #region Control handling
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // getLabel reads from the label file loaded last, so Misc.lgg is loaded before the two
            // dialog texts are fetched.
            this.m_LabelTool.loadFile("Misc.lgg");

            DialogResult result = MessageBox.Show(m_LabelTool.getLabel("IDS_MISC_016"), this.m_LabelTool.getLabel("IDS_MISC_017"),
                                                   MessageBoxButtons.YesNo, MessageBoxIcon.Information);
            if (result == DialogResult.Yes)
            {
                // A confirmed cancel sets dwRetVal to 0, shows the wait cursor and disables the
                // button. This handler does not end the install itself; the form waits for
                // InstallationDone.
                m_BRCCHandler.dwRetVal = 0;
                this.Cursor = Cursors.WaitCursor;
                btnCancel.Enabled = false;
            }
        }

        private void UpdateProgressBarValue(int value)
        {
            taskDisp.ProgressBar.Value = value;
        }
        #endregion Control handling

        #region Language functions
        
        /// <summary>
        /// Loads three label files in turn; each group of getLabel calls reads from the file loaded
        /// just before it, so the order of the loadFile calls matters.
        /// </summary>
        private void ChangeLabel()
        {
            m_LabelTool.loadFile("Misc.lgg");
            this.btnCancel.Text = this.m_LabelTool.getCommonLabel("IDS_DS_029");//Cancel
            this.btnFinish.Text = this.m_LabelTool.getCommonLabel("IDS_DS_036");//Finish
            this.btnNext.Text = this.m_LabelTool.getCommonLabel("IDS_DS_039");//Next

            this.taskDisp.ProgressBar.CompletionPattern = "";

            m_LabelTool.loadFile("ActivityLog.lgg");
            _finishErrorText = m_LabelTool.getLabel("IDS_INSTALL_FAILURE");
            _finishUnknownText = m_LabelTool.getLabel("IDS_INSTALL_NO_RETURN");

            m_LabelTool.loadFile("ADRLgg.lgg");
            _installingText = m_LabelTool.getLabel("IDS_ADRLGG_008");


            switch (_appDrvCurrentState.RecoveryType)
            {
                case RecoveryType.AppAdr:
                    this.lblTitle.Text = m_LabelTool.getLabel("IDS_REINSTALLING_INSTALL_SOFTWARE");
                    _descText = m_LabelTool.getLabel("IDS_REINSTALLING_INSTALL_SOFTWARE_DESC");
                    _finishSuccessText = m_LabelTool.getLabel("IDS_CONGRATULATIONS_INSTALL_SOFTWARE");

                    string taskNameUti = m_LabelTool.getLabel("IDS_SOFTWARE_RECOVERY");
                    _installOtherItem = m_LabelTool.getLabel("IDS_NEXT_FINISH_APP");
                    break;
                case RecoveryType.Driver:
                    this.lblTitle.Text = m_LabelTool.getLabel("IDS_REINSTALLING_INSTALL_DRV");
                    _descText = m_LabelTool.getLabel("IDS_REINSTALLING_INSTALL_DRV_DESC");
                    _finishSuccessText = m_LabelTool.getLabel("IDS_CONGRATULATIONS_INSTALL_DRV");

                    string taskNameDrv = m_LabelTool.getLabel("IDS_DEVICE_DRIVER_RECOVER");
                    _installOtherItem = m_LabelTool.getLabel("IDS_NEXT_FINISH_DRV");

                    // Keeps only the first line of the driver text, e.g. "A\r\nB" becomes "A".
                    if (_installOtherItem.IndexOf("\r\n") != -1)
                        _installOtherItem = _installOtherItem.Substring(0, _installOtherItem.IndexOf("\r\n"));
                    break;
                case RecoveryType.Utility:
                    this.lblTitle.Text = m_LabelTool.getLabel("IDS_REINSTALLING_INSTALL_APP");
                    _descText = m_LabelTool.getLabel("IDS_REINSTALLING_INSTALL_APP_DESC");
                    _finishSuccessText = m_LabelTool.getLabel("IDS_CONGRATULATIONS_INSTALL_APP");

                    _installOtherItem = m_LabelTool.getLabel("IDS_NEXT_FINISH_UTIL");
                    string taskNameAdr = m_LabelTool.getLabel("IDS_APPLICATION_RECOVERY");
                    break;
            }

            // The reboot notice is added to the success and unknown texts but not to the error
            // text.
            _finishSuccessText += m_LabelTool.getLabel("IDS_REBOOT_MESSAGE");
            _finishUnknownText += m_LabelTool.getLabel("IDS_REBOOT_MESSAGE");
        }

        /// <summary>
        /// Tillbaka till Inledning: Vill du starta huvudmenyn, sa har hamnar du i huvudmenyn.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFinish_Click(object sender, EventArgs e)
        {
            EnableDisabledMenu(true);
            EnableDisabledNavBar(true);

            // Hands control back to the flow manager to restart the flow.
            m_FlowManager.ResetFlow();
        }

        /// <summary>
        /// Nasta sida: Om du vill aterstalla ytterligare program,
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNext_Click(object sender, EventArgs e)
        {
            EnableDisabledMenu(true);
            EnableDisabledNavBar(true);

            // The menu and nav bar are unlocked above before moving to APDR001.
            Goto("APDR001"); ;
        }

        #endregion
    }
}
