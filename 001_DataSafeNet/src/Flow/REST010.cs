/*
 * Runs the file-restore step of a wizard flow. InitForm locks the menu and nav bar, marks the host
 * form busy, builds a one-task progress display and starts a RestoreExManager extraction of the
 * file whose path was stored in the content handler. The manager reports back through four
 * callbacks wired in LaunchFilesExtraction: progress position, overwrite questions answered
 * through a REST012 dialog, per-file errors collected into a list, and completion. Completion
 * picks a result message, and displayMessage logs it, marks the task and calls endProcess, which
 * unlocks the UI and replaces Cancel with Finish and, when errors were collected, Logs. Overwrite
 * answers and cancel requests go back to the extraction by writing m_BRCCHandler.dwRetVal.
 */
#region USING
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using STUICore;
using ValtaDor;

using DataSafe.Net.BusinessClasses.Misc;
#endregion

namespace DataSafe.Net.Flow
{
    public partial class REST010 : DynamicForm
    {
        private RestoreInfos         restInfos;
        /// <summary>
        /// Read from the content handler key "ExtractionFilePath" in InitForm and passed unchanged
        /// to RestoreExManager.ExtractFiles.
        /// </summary>
        private string ExtractionFilePath = "";
        /// <summary>
        /// One dialog instance is created per InitForm and reused for every overwrite question, so
        /// its Choice reflects the most recent answer.
        /// </summary>
        private REST012 AskBox;
        /// <summary>
        /// Paths already put to the user during this run, so each file is asked about at most once.
        /// </summary>
        private List<string> AskedFiles;
        /// <summary>
        /// Kept after ExtractFiles starts because ExtractFileDoneFunc reads its
        /// ExtractErrorFullDisk flag.
        /// </summary>
        private RestoreExManager _rem;
        /// <summary>
        /// Filled by RestoreFileExtractionErrorFunc; its count decides whether the Logs button
        /// appears, and the list is handed to REST019.
        /// </summary>
        private List<string> lstFilesOnError;

        #region CONSTRUCTOR

        /// <summary>
        /// Leaves m_FlowManager unset, and InitForm dereferences it, so only the flowManager
        /// overload suits a form that will run InitForm.
        /// </summary>
        public REST010():base()
        {
            InitializeComponent();
        }

        public REST010(FlowManager flowManager)
        {
            // Assigned before InitComponent so the manager is available as soon as the controls
            // exist.
            this.m_FlowManager = flowManager;
            InitializeComponent();
        }

        #endregion

        #region OVERRIDE METHODS

        /// <summary>
        /// The order matters: AskedFiles, lstFilesOnError (in resetControl) and AskBox must exist
        /// before LaunchFilesExtraction, because the extraction callbacks use all three.
        /// Find("ExtractionFilePath") must return a non-null value, otherwise ToString throws
        /// before extraction begins.
        /// </summary>
        public override void InitForm()
        {
            //ui helpers initialisation
            EnableDisabledMenu(false);
            // Menu and navigation stay locked until endProcess or ExtractFileDoneFunc re-enables
            // them.
            EnableDisabledNavBar(false);

            //set status running process
            m_FlowManager.m_HostForm.IsProcessRunning = true;

            //The list of files to show to the user when Ask dialog Box
            AskedFiles = new List<string>();

            //gui init
            resetControl();

            //Get Essential data from content Handler
            restInfos = (RestoreInfos)m_ContentHandler.Find("restoreInfos");

            // AskBox is use when a decision is to be taken on the overwriting of files or not
            AskBox = new REST012(m_LabelTool);

            //Save Current Process post-critical data
            RunningProcessManagement.SaveLastRunningProcess(LogInfo.Component.FILE_RESTORE_NORMAL);

            //Get the path of the extraction file
            ExtractionFilePath = m_ContentHandler.Find("ExtractionFilePath").ToString();

            // Called last, once every field the callbacks use has been set.
            LaunchFilesExtraction();
        }
        #endregion

        #region FILES EXTRACTION

        #region INIT

        /// <summary>
        /// Puts the buttons in their running state: only Cancel is shown, enabled; Finish and Logs
        /// stay hidden until endProcess.
        /// </summary>
        private void resetControl()
        {
            // A fresh list per run, so errors from an earlier run never make Logs visible.
            lstFilesOnError = new List<string>();
            btnLogs.Visible = false;
            btnCancel.Enabled = true;
            btnCancel.Visible = true;
            btnFinish.Visible = false;

            //tasks creation
            List<SftTask> tasks = new List<SftTask>();
            // The display holds a single task, labelled from IDS_FR_054; tasks[tasks.Count - 1] on
            // the next line is that same task.
            tasks.Add(SftTasksDisplayer.MAKE_TASK(m_LabelTool.getLabel("IDS_FR_054")));
            renameControlHelper.changeNameControl("Transfert", tasks[tasks.Count - 1]);
            taskDisp.Tasks = tasks;

            // Each child control of the progress bar gets the same "REST010_PGB" name through
            // renameControlHelper.
            foreach (Control ctr in taskDisp.ProgressBar.Controls)
            {
                renameControlHelper.changeNameControl("REST010_PGB", ctr);
            }

            //reset current task
            taskDisp.resetTasks();
        }
        #endregion

        #region EXTRACTION

        /// <summary>
        /// The current task is set to Progress before extraction starts, so the display shows
        /// activity while the manager runs.
        /// </summary>
        private void LaunchFilesExtraction()
        {
            if (taskDisp.CurrentTask != null)
                taskDisp.CurrentTask.State = SftTask.TaskState.Progress;

            _rem = new RestoreExManager(m_BRCCHandler);
            // All four callbacks are assigned before ExtractFiles, so no progress, overwrite,
            // error or completion report is issued without a handler.
            _rem.ExtractFileDoneFunc = ExtractFileDoneFunc;
            _rem.ExtractFileSetPositionFunc = ExtractFileSetPositionFunc;
            _rem.ExtractFileOverWriteHandlingFunc = ExtractFileOverWriteHandlingFunc;
            _rem.RestoreFileExtractionErrorFunc = RestoreFileExtractionErrorFunc;

            _rem.ExtractFiles(ExtractionFilePath);
        }

        /// <summary>
        /// Reports cancellation as an Error result, so the task ends in the Error state and the
        /// error log entry is written.
        /// </summary>
        private void restoreCanceled()
        {
            displayMessage(SftProcessResult.ResultState.Error, m_LabelTool.getLabel("IDS_FR_058"));
        }

        #endregion

        #region DELEGATES

        /// <summary>
        /// Called by the manager when a file to restore already exists. The user's choice from
        /// AskBox is cast to uint and written to m_BRCCHandler.dwRetVal. For a path already asked
        /// about, it returns without showing the dialog, and dwRetVal is left as it was.
        /// </summary>
        private void ExtractFileOverWriteHandlingFunc(string filePath, DateTime repoFileDate, DateTime originalFileDate)
        {
            UILoger.Log("OVERWRITE_QUERY :" + filePath);
            if (AskedFiles.Contains(filePath))
            {
                return;
            }
            AskedFiles.Add(filePath);
            AskBox.SetFileInformation(filePath, repoFileDate, originalFileDate);
            // Modal, so the callback blocks until the user answers.
            AskBox.ShowDialog();
            m_BRCCHandler.dwRetVal = (uint)AskBox.Choice;
            UILoger.Log("OVERWRITE_QUERY_ANSWER (" + filePath + "): " + (int)AskBox.Choice);
        }

        private bool foundDuplicate(RestoreInfos.DuplicatedFileOption choice)
        {

            RestoreInfos restInfos = (RestoreInfos)m_ContentHandler.Find("restoreInfos");

            switch (choice)
            {
                case RestoreInfos.DuplicatedFileOption.ASK:

                    if (!restInfos.ApplyAll)
                    {
                        REST012 frmConfirm = new REST012(m_LabelTool);
                        frmConfirm.ShowDialog(this.ParentForm);

                        if (frmConfirm.DialogResult == DialogResult.Cancel)
                        {
                            return false;
                        }

                        restInfos.ApplyAll = frmConfirm.ApplyAll;

                        if (frmConfirm.ApplyAll)
                        {
                            restInfos.AskDuplicationChoice = frmConfirm.Choice;
                        }
                        else
                        {
                            restInfos.AskDuplicationChoice = RestoreInfos.AskDuplicationOption.Cancel;
                        }
                        m_ContentHandler.Push("restoreInfos", restInfos);

                        switch (frmConfirm.Choice)
                        {
                            case RestoreInfos.AskDuplicationOption.Overwrite:
                                break;
                            case RestoreInfos.AskDuplicationOption.Cancel:
                                break;
                            case RestoreInfos.AskDuplicationOption.ApplyOverwriteAll:
                                foundDuplicate(RestoreInfos.DuplicatedFileOption.OVERWRITE);
                                break;
                            case RestoreInfos.AskDuplicationOption.Rename:
                                REST013 frmFileName = new REST013(m_LabelTool);
                                frmFileName.ShowDialog(this.ParentForm);
                                break;
                            default:
                                break;
                        }
                    }
                    break;
                case RestoreInfos.DuplicatedFileOption.OVERWRITE:
                    break;
                case RestoreInfos.DuplicatedFileOption.RENAME:
                    break;
                case RestoreInfos.DuplicatedFileOption.SKIP:
                    break;
                default:
                    break;
            }
            return true;
        }

        /// <summary>
        /// Position is written straight to the progress bar's Value, so it must lie within the
        /// bar's range. Each call also sets dwRetVal to 3.
        /// </summary>
        private void ExtractFileSetPositionFunc(int Position)
        {
            taskDisp.ProgressBar.Value = Position;
             m_BRCCHandler.dwRetVal = 3;
        }


        /// <summary>
        /// Picks one outcome in priority order: a non-zero LastError gives IDS_FR_089; otherwise a
        /// full disk gives IDS_FR_103; otherwise a return code equal to ExtractionCancelled gives
        /// the cancel message; anything else is success. Each branch ends in displayMessage, which
        /// also runs endProcess.
        /// </summary>
        private void ExtractFileDoneFunc(object returnCode)
        {
            UILoger.Log("$$$$$$$$$$$$$$$$$$$$$");
            UILoger.Log("EXTRACTION TERMINEE LastError " + m_BRCCHandler.LastError);
            UILoger.Log("EXTRACTION TERMINEE dwRetVal " + m_BRCCHandler.dwRetVal);
            UILoger.Log("$$$$$$$$$$$$$$$$$$$$$");

            if (m_BRCCHandler.LastError != 0)
            {
                UILoger.Log("display ids_fr_089");
                displayMessage(SftProcessResult.ResultState.Error, m_LabelTool.getLabel("IDS_FR_089"));
            }
            else
            {
                if (_rem.ExtractErrorFullDisk)
                {
                    UILoger.Log("display IDS_FR_103");
                    displayMessage(SftProcessResult.ResultState.Error, m_LabelTool.getLabel("IDS_FR_103"));
                }
                else
                {
                    uint rs = 0;
                    // A null returnCode counts as 0. A non-null value whose text is not an
                    // unsigned integer makes uint.Parse throw.
                    if (returnCode != null)
                    {
                        rs = uint.Parse(returnCode.ToString());
                    }
                    if (rs == RestoreExManager.ExtractionCancelled)
                    {
                        UILoger.Log("restoreCanceled");
                        restoreCanceled();
                    }
                    else
                    {
                        // Forces the bar to full on success, whatever the last reported position
                        // was.
                        taskDisp.ProgressBar.Value = 100;
                        displayMessage(SftProcessResult.ResultState.Success, m_LabelTool.getLabel("IDS_FR_088"));
                    }
                }
            }

            // Unlocks the UI and clears the running flag here as well as in endProcess, so every
            // path through this method ends with both done.
            EnableDisabledMenu(true);
            EnableDisabledNavBar(true);

            //reset status running process
            m_FlowManager.m_HostForm.IsProcessRunning = false;
        }

        /// <summary>
        /// Only collects the path; it is shown later through the Logs button and REST019.
        /// </summary>
        private void RestoreFileExtractionErrorFunc(string filePath)
        {
            lstFilesOnError.Add(filePath);
        }

        private void validateTaskAndGoNext()
        {
            if(taskDisp.CurrentTask != null)
                taskDisp.CurrentTask.State = SftTask.TaskState.End;
            SftTask t = taskDisp.NextTask();
            if (t != null)
                t.State = SftTask.TaskState.Progress;
            ExtractFileSetPositionFunc(0);
        }


        #endregion

        #endregion

        #region TASKS HANLDING

        /// <summary>
        /// Sets the displayed result, writes the matching activity log entry and marks the current
        /// task End on Success or Error otherwise. The log methods read taskDisp.ProcessResult, so
        /// the result has to be set first.
        /// </summary>
        private void displayMessage(SftProcessResult.ResultState state, string message)
        {
            taskDisp.ProcessResult.Result = state;
            taskDisp.ProcessResult.ResultMessage = message;

            if (state == SftProcessResult.ResultState.Success)
            {
                logEndOkStatus();
                if(taskDisp.CurrentTask != null)
                    taskDisp.CurrentTask.State = SftTask.TaskState.End;
            }
            else
            {
                logEndErrorStatus();
                if (taskDisp.CurrentTask != null)
                    taskDisp.CurrentTask.State = SftTask.TaskState.Error;
            }

            // Undoes the wait cursor that cancelProcess sets once the user confirms.
            this.Cursor = Cursors.Default;
            //hide btnCancel
            endProcess();
        }

        #endregion

        #region COMMON METHODS
        private void endProcess()
        {
            // Called on every result, error or success, once the run has ended.
            RunningProcessManagement.SetFlagOk();

            //unlock Gui Contorls
            EnableDisabledMenu(true);
            EnableDisabledNavBar(true);
            m_FlowManager.m_HostForm.IsProcessRunning = false;

            btnCancel.Visible = false;
            btnFinish.Visible = true;
            // For example, two failed files make Logs visible; none keeps it hidden.
            btnLogs.Visible = lstFilesOnError.Count > 0;
        }

        #region LOGS

        private void logEndOkStatus()
        {
            LogInfo log = new LogInfo();
            log.ComponentId = LogInfo.Component.FILE_RESTORE_NORMAL;
            log.Type = LogInfo.LogType.INFO;
            log.Message = taskDisp.ProcessResult.ResultMessage;
            ActivityLogHandler.addLog(log);
        }

        /// <summary>
        /// The log message is the generic common label IDS_DS_084, and the specific result text
        /// goes into Data.
        /// </summary>
        private void logEndErrorStatus()
        {
            LogInfo log = new LogInfo();
            log.ComponentId = LogInfo.Component.FILE_RESTORE_NORMAL;
            log.Type = LogInfo.LogType.ERROR;
            log.Message = m_LabelTool.getCommonLabel("IDS_DS_084");
            log.Data = taskDisp.ProcessResult.ResultMessage;

            ActivityLogHandler.addLog(log);
        }

        #endregion

        #endregion
        #region EVENTS HANDLERS

        private void btnCancel_Click(object sender, EventArgs e)
        {
            cancelProcess();
        }

        private void REST010_Load(object sender, EventArgs e)
        {
            this.ChangeLabel();
        }

        /// <summary>
        /// Runs on Load and replaces the designer's fixed texts with the label tool's texts; the
        /// progress bar description, completion pattern and message are cleared.
        /// </summary>
        private void ChangeLabel()
        {
            lblTitle.Text = m_LabelTool.getLabel("IDS_FR_053");
            btnCancel.Text = m_LabelTool.getCommonLabel("IDS_DS_029");
            btnFinish.Text = m_LabelTool.getCommonLabel("IDS_DS_036");
            btnLogs.Text = m_LabelTool.getLabel("IDS_FR_119");
            taskDisp.ProgressBar.Description = "";
            taskDisp.ProgressBar.CompletionPattern = "";
            taskDisp.Message = "";
        }

        /// <summary>
        /// Nothing changes unless the user answers Yes. On Yes, Cancel is disabled against a second
        /// request and 2 is written to dwRetVal. The run still ends through ExtractFileDoneFunc.
        /// </summary>
        private void cancelProcess()
        {
            if (MessageBox.Show(m_LabelTool.getLabel("IDS_FR_057"), m_LabelTool.getLabel("IDS_FR_056"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
            DialogResult.Yes)
            {
                this.Cursor = Cursors.WaitCursor;
                btnCancel.Enabled = false;
                m_BRCCHandler.dwRetVal = 2;
            }
        }

        #endregion

        private void btnFinish_Click(object sender, EventArgs e)
        {
            //Next Click on "Finish"
            m_FlowManager.ResetFlow();
        }

        private void btnLogs_Click(object sender, EventArgs e)
        {
            //Save ListFileLost for next page
            m_ContentHandler.Push("FilesOnError", lstFilesOnError);
            // The list is pushed under "FilesOnError" before navigating, so REST019 can find it in
            // the content handler.
            m_FlowManager.GotoNext("REST019");
        }
    }
}
