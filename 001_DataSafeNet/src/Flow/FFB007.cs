/*
 * Shows the closing summary page of a manual file and folder backup flow. InitForm rebuilds
 * paneResumeContents from the backup profile stored under "FFB_PROFILE" in the content handler. It
 * adds the archive name, then the destination or a burn caption, then one label per selected
 * category or a single fallback caption. The Load handler replaces the designer texts with
 * localized ones, and Finish leaves the flow through GotoCancel.
 */
#region -NameSpaces-
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValtaDor;
using System.Security.Cryptography;
#endregion

namespace DataSafe.Net.Flow
{
    [ToolboxItem(false)] 
    public partial class FFB007 : DynamicForm
    {
        #region -Constructor-
        /// <summary>
        /// Parameterless form for the designer; m_FlowManager is not assigned here.
        /// </summary>
        public FFB007()
        {
            InitializeComponent();
        }

        public FFB007(FlowManager flowManager)
        {
            // Stores the flow manager before the controls are built.
            this.m_FlowManager = flowManager;
            InitializeComponent();
        }
        #endregion

        #region -Methods-
        override public void InitForm()
        {
            // Clears earlier labels so that a repeated call shows only the current profile instead
            // of appending a second summary.
            this.paneResumeContents.Controls.Clear();

            // Without a stored profile the pane stays empty after the clear.
            if (this.m_ContentHandler.Find("FFB_PROFILE") != null)
            {
                STUICore.FileBackupProfile profile =
                                (STUICore.FileBackupProfile)m_ContentHandler.Find("FFB_PROFILE");

                string profileName = 
                    string.Format(m_LabelTool.getLabel("IDS_BKP_293"), profile.ArchiveInformations.Name);
                this.paneResumeContents.Controls.Add(createLabel(profileName));

                // When the archive is meant for burning, a fixed caption replaces the folder path;
                // with Is4Burn false and DestinationFolder "D:\Backups", that path is what gets
                // formatted into the line.
                string profileDestination = profile.ArchiveInformations.Is4Burn ?
                    this.m_LabelTool.getLabel("IDS_BKP_295") 
                    :
                    profile.ArchiveInformations.DestinationFolder;

                string profileContents = 
                    string.Format(m_LabelTool.getLabel("IDS_BKP_294"), profileDestination);
                this.paneResumeContents.Controls.Add(createLabel(profileContents));

                // With categories off, one fallback caption replaces the whole category list.
                if (profile.BackupFileInformations.IsCategories)
                {
                    this.addCategoryResume(profile.BackupFileInformations.IsPictures,
                                    m_LabelTool.getLabel("IDS_BKP_159"));
                    this.addCategoryResume(profile.BackupFileInformations.IsMusic,
                                   m_LabelTool.getLabel("IDS_BKP_160"));
                    this.addCategoryResume(profile.BackupFileInformations.IsVideo,
                                   m_LabelTool.getLabel("IDS_BKP_161"));
                    this.addCategoryResume(profile.BackupFileInformations.IsOffices,
                                   m_LabelTool.getLabel("IDS_BKP_163"));
                    this.addCategoryResume(profile.BackupFileInformations.IsMail,
                                   m_LabelTool.getLabel("IDS_BKP_164"));
                    this.addCategoryResume(profile.BackupFileInformations.IsFinancial,
                                   m_LabelTool.getLabel("IDS_BKP_165"));
                }
                else
                {
                    this.paneResumeContents.Controls.Add(
                        this.createLabel(m_LabelTool.getLabel("IDS_BKP_231")));
                }
            }
        }

        /// <summary>
        /// Adds a caption only for a selected category, so unselected ones leave no gap in the
        /// top-down list.
        /// </summary>
        private void addCategoryResume(bool isCategorySelected, string caption)
        {
            if (isCategorySelected)
            {
                this.paneResumeContents.Controls.Add(createLabel(caption));
            }
        }

        private sftLabel createLabel(string text)
        {
            sftLabel label = new sftLabel();
            label.Font = new Font("Segoe UI", 9.75f);
            label.Text = text;
            // AutoSize lets each label take the width of its text inside the top-down flow panel.
            label.AutoSize = true;
            return label;
        }
        #endregion

        #region Events
        private void btnFinish_Click(object sender, EventArgs e)
        {
            // Finish ends the flow through the base cancel navigation.
            this.GotoCancel();
        }

        private void FFB007_Load(object sender, EventArgs e)
        {
            this.changeLabel();
        }
        #endregion

        #region - Methods -
        private void changeLabel()
        {
            // The label file is loaded before any lookups, so the texts set below are read from
            // it.
            this.m_LabelTool.loadFile("backup.lgg");
            this.btnFinish.Text = this.m_LabelTool.getCommonLabel("IDS_DS_036");
            this.lblTitle.Text = this.m_LabelTool.getLabel("IDS_BKP_113");
            this.lblContents.Text = this.m_LabelTool.getLabel("IDS_BKP_114");
            this.lblMessage.Text = this.m_LabelTool.getLabel("IDS_BKP_310");
        }
        #endregion
    }
}
