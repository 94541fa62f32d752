/*
 * Runs a file backup for the profile stored under FFB_PROFILE and locks the menu and nav bar while
 * it runs. The handler then calls BackupDone with the file count. That count chooses among three
 * outcomes: an error shown on this page, a pending log entry passed on to FFB005, or a finished
 * log entry followed by FFB007.
 */
using System;
using STUICore;

namespace DataSafe.Net.Flow
{
    /// <summary>
    /// Runs the file backup of the current profile (set by FFB003 or HOME001), logs it, then shows the
    /// profile resume FFB007, or goes on to burning (FFB005) for a backup made for disc.
    /// </summary>
    public class FFB004 : DynamicForm
    {
        private FileBackupProfile profile;

        public FFB004()
        {
            InitializeComponent();
        }

        public override void InitForm()
        {
            m_LabelTool.loadFile("backup.lgg");
            lblTitle.Text = m_LabelTool.getLabel("IDS_BKP_116");
            btnFinish.Text = m_LabelTool.getCommonLabel("IDS_DS_036");
            // Finish stays hidden, so the page cannot be left until BackupDone shows it on
            // failure.
            btnFinish.Visible = false;
            // Kept in a field because BackupDone needs the profile after InitForm has returned.
            profile = (FileBackupProfile)m_ContentHandler.Find("FFB_PROFILE");
            // The running flag and the locked menu and nav bar are set before Backup starts.
            // BackupDone releases all three first, in every outcome.
            m_FlowManager.m_HostForm.IsProcessRunning = true;
            EnableDisabledMenu(false);
            EnableDisabledNavBar(false);
            FileBackupHandler fbh = new FileBackupHandler(m_BRCCHandler);
            fbh.BackupDoneFunc = new FileBackupHandler.BackupDoneFunction(BackupDone);
            fbh.Backup();
        }

        private void BackupDone(int nbFiles)
        {
            m_FlowManager.m_HostForm.IsProcessRunning = false;
            EnableDisabledMenu(true);
            EnableDisabledNavBar(true);
            LogInfo log = new LogInfo();
            log.ComponentId = LogInfo.Component.FFB_BACKUP;
            log.FfbProfile = profile;
            log.NbFilesBackupedUp = nbFiles;
            // A negative count is the failure case; for example, -1 writes an ERROR entry and
            // shows its message here. Zero still counts as a success.
            if (nbFiles < 0)
            {
                log.Type = LogInfo.LogType.ERROR;
                log.Message = m_LabelTool.getCommonLabel("IDS_DS_084");
                ActivityLogHandler.addLog(log);
                lblTitle.Text = log.Message;
                btnFinish.Visible = true;
            }
            else if (profile.ArchiveInformations.Is4Burn)
            {
                // FFB006 completes and writes this entry when the burn ends.
                m_ContentHandler.Push("LOG2SAVE", log);
                GotoNext("FFB005");
            }
            else
            {
                log.Type = LogInfo.LogType.INFO;
                // The count is formatted into the label's {0}; for example, 12 files gives that
                // text with 12 in it.
                log.Message = string.Format(m_LabelTool.getLabel("IDS_BKP_230"), nbFiles);
                ActivityLogHandler.addLog(log);
                GotoNext("FFB007");
            }
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {
            GotoCancel();
        }

        private ValtaDor.sftLabel lblTitle;
        private ValtaDor.sftButton btnFinish;

        private void InitializeComponent()
        {
            this.lblTitle = new ValtaDor.sftLabel();
            this.btnFinish = new ValtaDor.sftButton();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(20, 40);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(520, 60);
            this.lblTitle.StyleName = "HeaderLabel";
            // 
            // btnFinish
            // 
            this.btnFinish.Location = new System.Drawing.Point(420, 120);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(120, 30);
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // FFB004
            // 
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.btnFinish);
            this.Name = "FFB004";
            this.ResumeLayout(false);
        }
    }
}
