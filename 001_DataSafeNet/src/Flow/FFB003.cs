/*
 * Shows a summary step of a file backup flow and, on finish, saves the backup profile and can make
 * it the current one. InitForm reads the "FFB_PROFILE" profile and the "contentsResume" entry from
 * the content handler, then fills in the name, the destination and one label per content line. The
 * finish button saves the profile. If the backup-now box is checked, it passes the profile's path
 * to a FileBackupHandler. That handler's callback, checkSetProfileDone, then either moves the flow
 * to "FFB004" or shows a message and resets the flow. Visible texts are replaced on Load from the
 * label file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using STUICore;
using ValtaDor;

namespace DataSafe.Net.Flow
{
    [ToolboxItem(false)]
    public partial class FFB003 : DynamicForm
    {
        /// <summary>
        /// Created only when finish runs with the box checked, and kept in a field so the handler
        /// stays referenced after the click handler returns.
        /// </summary>
        private FileBackupHandler fbh = null;

        public FFB003()
        {
            InitializeComponent();
        }

        public FFB003(FlowManager flowManager)
        {
            m_FlowManager = flowManager;
            InitializeComponent();
        }

        public override void InitForm()
        {
            // Cleared first so that calling InitForm again does not stack labels from an earlier
            // call.
            this.paneContents.Controls.Clear();
            if (this.m_ContentHandler.Find("FFB_PROFILE") != null)
            {
                FileBackupProfile profile = (FileBackupProfile)this.m_ContentHandler.Find("FFB_PROFILE");
                this.lblName.Text = m_LabelTool.getLabel("IDS_BKP_293");
                this.lblNameContent.Text = profile.ArchiveInformations.Name;

                this.lblDestination.Text = m_LabelTool.getLabel("IDS_BKP_294");
                
                // A burn target shows a fixed label instead of a folder path.
                if (profile.ArchiveInformations.Is4Burn)
                {
                    this.lblDestinationContent.Text = m_LabelTool.getLabel("IDS_BKP_295");
                }
                else
                {
                    this.lblDestinationContent.Text = Helper.GetTranslatedPath(profile.ArchiveInformations.DestinationFolder);
                }
            }

            // A string entry gives a single label; any other entry is cast to a list and gives one
            // label per item, in list order.
            if (this.m_ContentHandler.Find("contentsResume") is string)
            {
                paneContents.Controls.Add(createLabel((string)this.m_ContentHandler.Find("contentsResume")));
            }
            else
            {
                List<string> contentsResume = (List<string>)this.m_ContentHandler.Find("contentsResume");
                foreach (string content in contentsResume)
                {
                    paneContents.Controls.Add(createLabel(content));
                }
            }
            // Set on every InitForm, so an earlier uncheck does not carry over.
            this.chkBackupNow.Checked = true;
        }

        private sftLabel createLabel(string text)
        {
            sftLabel lbl = new sftLabel();
            lbl.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            lbl.Text = text;
            lbl.AutoSize = true;
            return lbl;
        }

        // events
        #region events
        private void checkSetProfileDone(bool isOk)
        {
            // Called through BackupSetCurrentProfileFunc with the handler's result.
            if (!isOk)
            {
				MessageBox.Show(m_LabelTool.getLabel("IDS_BKP_237"), m_LabelTool.getLabel("IDS_BKP_238"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                m_FlowManager.ResetFlow();
            }
            else
            {
                m_FlowManager.GotoNext("FFB004");
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            m_FlowManager.GotoBack();
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {
			if (this.m_ContentHandler.Find("FFB_PROFILE") != null)
			{
				FileBackupProfile profile = (FileBackupProfile)this.m_ContentHandler.Find("FFB_PROFILE");
				// The profile is saved before its full path is looked up and handed to the
				// handler.
				FileBackupProfileManagement.saveProfile(profile);
				// An unchecked box, like a missing profile, ends the flow through GotoCancel
				// without starting anything.
				if (this.chkBackupNow.Checked)
				{
					this.fbh = new FileBackupHandler(this.m_BRCCHandler);
					fbh.BackupSetCurrentProfileFunc = new FileBackupHandler.BackupSetCurrentProfileFunction(checkSetProfileDone);
					//backup
					string profilePath = FileBackupProfileManagement.getProfileFullPath(profile);
					fbh.setCurrentProfile(profilePath);
				}
				else
				{
					this.GotoCancel();
				}
			}
			else
			{
				this.GotoCancel();
			}
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            m_FlowManager.GotoCancel();
        }

        private void FFB003_Load(object sender, EventArgs e)
        {
            changeLabel();
        }
        #endregion // events

        private void changeLabel() 
        {
            // Loaded before the lookups so that getLabel reads from this file.
            m_LabelTool.loadFile("backup.lgg");
            this.btnBack.Text = m_LabelTool.getCommonLabel("IDS_DS_025");
            this.btnFinish.Text = m_LabelTool.getLabel("IDS_BKP_309");
            this.btnCancel.Text = m_LabelTool.getCommonLabel("IDS_DS_029");

            this.lblTitle.Text = m_LabelTool.getLabel("IDS_BKP_113"); 
            this.lblContents.Text = m_LabelTool.getLabel("IDS_BKP_114");

            this.lblConnectDrive.Text = m_LabelTool.getLabel("IDS_BKP_317");
            this.chkBackupNow.Text = m_LabelTool.getLabel("IDS_BKP_296");
        }
    }
}
