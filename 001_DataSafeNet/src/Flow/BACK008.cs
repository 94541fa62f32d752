/*
 * Shows a summary page of a backup plan before it is saved: schedule frequency, contents, target
 * drive and exclusions, all read from the shared content handler. InitForm fills the labels and
 * rebuilds the exclusion panel on every call, from a list of tagged strings or, when that list is
 * missing or empty, from rules read from the scheduler file. Finish records the selected drive as
 * the new repository location, writes the scheduler, and then either continues to "AUTOLOCAL" or
 * ends the flow.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DataSafe.Net.BusinessClasses.Misc;
using ValtaDor;
using STUICore;

#pragma warning disable 108

namespace DataSafe.Net.Flow
{
    [global::System.ComponentModel.ToolboxItem(false)]
    public partial class BACK008 : DynamicForm
    {

        /// <summary>
        /// Created only in BtnFinishClick, just before SetMoveInfo uses it.
        /// </summary>
        private LocalBackupHandler _lbh;
        /// <summary>
        /// Read in InitForm from "FsbMoveSelectedDrive". When it is null, the page shows the
        /// current drive instead.
        /// </summary>
        private DrvInfo _selectedDriveInfo;
        private DrvInfo _currentDriveInfo;

        /// <summary>
        /// Localized texts set by ChangeLabel. They stay empty until InitForm has run it.
        /// </summary>
        string strBtnExclusionEdit = string.Empty;
        string strExclusionNone = string.Empty;
        string strWhereToBackup = string.Empty;

        public BACK008()
        {
            InitializeComponent();
        }
        public BACK008(FlowManager flowManager)
        {
            // The flow manager is stored before the controls are built, so later navigation calls
            // have a target.
            this.m_FlowManager = flowManager;
            InitializeComponent();
        }

        public override void InitForm()
        {
         

            UILoger.Log("BACK008 InitForm()");
            // ChangeLabel must run first, so that strExclusionNone and strBtnExclusionEdit hold
            // localized text before the exclusion labels and the edit button are created below.
            ChangeLabel();

            this.chkLaunchNow.Enabled = true;
            lblFrequency.Visible = true;
            lblFrequencyData.Visible = true;

            //FREQUENCY
            lblFrequencyData.Text = m_ContentHandler.Find("frenquencyResume").ToString();


            //Content 
            lblContentsData.Text = m_LabelTool.getLabel("IDS_BKP_217");

            //Where to Backup
            _selectedDriveInfo = (DrvInfo)m_ContentHandler.Find("FsbMoveSelectedDrive");
            _currentDriveInfo = (DrvInfo)m_ContentHandler.Find("FsbMoveCurrentDrive");
            String driveLetter = _selectedDriveInfo != null ? _selectedDriveInfo.DriveLetter : _currentDriveInfo.DriveLetter;

            // In a right-to-left UI the drive text is reversed character by character, so "D:\" is
            // shown as "\:D".
            if (m_LabelTool.IsRtl())
            {
                char[] cDrive = driveLetter.ToCharArray();
                System.Array.Reverse(cDrive);
                string sReverse = new string(cDrive);
                lblWhereToBackupValue.Text = sReverse;
            } else {
                lblWhereToBackupValue.Text = driveLetter;
            }

            //Exclusion
            paneExclusion.Controls.Clear();
            // Each entry has the form "tag_text". The tag becomes part of the control name and the
            // text becomes the visible label.
            List<String> listExclusions = (List<String>)m_ContentHandler.Find("exclusionsResume");

            if ((listExclusions == null) || (listExclusions.Count == 0))
            {
                // Only when no exclusion list was passed along are the rules read back from the
                // scheduler file.
                ImageInfo nimg = ImageManagement.ReadExclusionInSchedulerFile();
                if (nimg.ExclusionRules.IsPhotos)
                {
                    paneExclusion.Controls.Add(CreateLabel(m_LabelTool.getLabel("IDS_BKP_252")));
                    renameControlHelper.changeNameControl("exclu_PIC", paneExclusion.Controls[paneExclusion.Controls.Count - 1]);
                }
                if (nimg.ExclusionRules.IsAudios)
                {
                    paneExclusion.Controls.Add(CreateLabel(m_LabelTool.getLabel("IDS_BKP_253")));
                    renameControlHelper.changeNameControl("exclu_AUDIO", paneExclusion.Controls[paneExclusion.Controls.Count - 1]);
                }
                if (nimg.ExclusionRules.IsVideos)
                {
                    paneExclusion.Controls.Add(CreateLabel(m_LabelTool.getLabel("IDS_BKP_254")));
                    renameControlHelper.changeNameControl("exclu_VIDEO", paneExclusion.Controls[paneExclusion.Controls.Count - 1]);
                }
                // A size of -1 or 0 adds no size label.
                if ((nimg.ExclusionRules.Size != -1) && (nimg.ExclusionRules.Size != 0))
                {
                    String strSize = "";
                    int size = nimg.ExclusionRules.Size;
                    // Sizes below 1000 are formatted as they are with IDS_BKP_229. Larger sizes
                    // are divided by 1000 as a float and formatted with IDS_BKP_218, so 2500 gives
                    // 2.5. Either result is then wrapped in IDS_BKP_257.
                    if (size < 1000)
                    {
                        strSize = String.Format(m_LabelTool.getLabel("IDS_BKP_229"), size);
                    }
                    else
                    {
                        strSize = String.Format(m_LabelTool.getLabel("IDS_BKP_218"), size / 1000f);
                    }

                    paneExclusion.Controls.Add(CreateLabel(String.Format(m_LabelTool.getLabel("IDS_BKP_257"), strSize)));
                    renameControlHelper.changeNameControl("exclu_SIZE", paneExclusion.Controls[paneExclusion.Controls.Count - 1]);
                }
                // If no rule produced a label, a single "none" label is added, so the panel is
                // never left without text.
                if (paneExclusion.Controls.Count == 0)
                {
                    paneExclusion.Controls.Add(CreateLabel(strExclusionNone));
                    renameControlHelper.changeNameControl("exclu_NONE", paneExclusion.Controls[paneExclusion.Controls.Count - 1]);
                }
            }
            else
            {
                foreach (String exclusion in listExclusions)
                {
                    // Each entry must contain at least one underscore. "PIC_Pictures" gives the
                    // control name "exclu_PIC" and the text "Pictures". Any part after a second
                    // underscore is dropped.
                    String[] exclusionTags = exclusion.Split('_');
                    paneExclusion.Controls.Add(CreateLabel(exclusionTags[1]));
                    renameControlHelper.changeNameControl("exclu_" + exclusionTags[0], paneExclusion.Controls[paneExclusion.Controls.Count - 1]);
                }
            }
            // The edit button is always added last, after the exclusion labels, in both branches.
            paneExclusion.Controls.Add(CreateExclusionButton());
            // "Launch now" is checked again each time the page is initialized.
            this.chkLaunchNow.Checked = true;
        }

        #region INITIALISATION
        /// <summary>
        /// Builds an auto-sized label. Its control name is set afterwards by the caller.
        /// </summary>
        private static sftLabel CreateLabel(String text)
        {
            var lblLabel = new sftLabel();
            lblLabel.Text = text;
            lblLabel.AutoSize = true;

            return lblLabel;
        }
        #endregion
        #region EVENT
        void BtnBackClick(object sender, EventArgs e)
        {
            this.m_FlowManager.GotoBack();
        }

        private void SetMoveInfo()
        {
            // Copies the selected drive onto SystemBackup as the new repository location and hands
            // both drives to _lbh. It needs _lbh to have been assigned first.
            m_ContentHandler.SystemBackup.NewRepoLocation = _selectedDriveInfo.DriveLetter;
            m_ContentHandler.SystemBackup.NewRepoLocationInfo = _selectedDriveInfo;

            _lbh.SetMoveInfo(_currentDriveInfo, _selectedDriveInfo);
            UILoger.Log(String.Format("NEW LOCATION: {0}, Type: {1}", this.m_ContentHandler.SystemBackup.NewRepoLocation, this._selectedDriveInfo.Type));
        }

        void BtnFinishClick(object sender, EventArgs e)
        {
            // The checkbox is locked so its value cannot change while the choice below is acted
            // on.
            this.chkLaunchNow.Enabled = false;
            _lbh = new LocalBackupHandler(m_BRCCHandler);
            SetMoveInfo();
            // The scheduler is written before either branch runs, so the plan is saved whether or
            // not the backup is launched now.
            m_ContentHandler.SystemBackup.WriteScheduler(true);
            if (this.chkLaunchNow.Checked)
            {
                this.m_FlowManager.GotoNext("AUTOLOCAL");
            }
            else {
                // The message is shown only when the new location differs from the current
                // repository drive letter.
                if (m_ContentHandler.SystemBackup.CurrentRepoLocation.DriveLetter != m_ContentHandler.SystemBackup.NewRepoLocation)
                {
                    MessageBox.Show(m_LabelTool.getLabel("IDS_BKP_359"), m_LabelTool.getCommonLabel("IDS_DS_000"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // Without an immediate launch, the flow deletes Sysdisk.xml, disables the menu and
                // the nav bar, and then cancels.
                DeleteSysDisk();
                EnableDisabledMenu(false);
                EnableDisabledNavBar(false);
                this.m_FlowManager.GotoCancel();
            }
            // Runs after either branch has finished its navigation call.
            STUICore.Helper.CleanLastRepoLocationDrive();
        }
        private void DeleteSysDisk()
        {

            // The path is joined by plain string concatenation, so the recovery partition path
            // must already end with a separator.
            string sysDiskXmlTargetfile = PathHelper.GetRecoveryPartitionLetterPath() + @"boot\Sysdisk.xml";

            UILoger.Log(String.Format("DeleteSysDisk File : {0}", sysDiskXmlTargetfile));
            // A missing file is skipped without error.
            if (File.Exists(sysDiskXmlTargetfile))
            {
                UILoger.Log("SysDiskPath File.Exists");
                File.Delete(sysDiskXmlTargetfile);
            }
        }  

        void btnCancel_Click(object sender, EventArgs e)
        {
            this.m_FlowManager.GotoCancel();
        }

        private void BACK008_Load(object sender, EventArgs e)
        {

        }

        #endregion

        #region LANGUAGE
        private void ChangeLabel()
        {
            btnBack.Text = m_LabelTool.getCommonLabel("IDS_DS_025");
            btnFinish.Text = m_LabelTool.getCommonLabel("IDS_DS_036");
            btnCancel.Text = m_LabelTool.getCommonLabel("IDS_DS_029");

            lblTitle.Text = m_LabelTool.getLabel("IDS_BKP_113");
            lblContents.Text = m_LabelTool.getLabel("IDS_BKP_114");
            lblFrequency.Text = m_LabelTool.getLabel("IDS_BKP_115");

            chkLaunchNow.Text = m_LabelTool.getLabel("IDS_BKP_296");

            strBtnExclusionEdit = m_LabelTool.getLabel("IDS_BKP_318");
            strExclusionNone = m_LabelTool.getLabel("IDS_BKP_319");

            lblExclusion.Text = m_LabelTool.getLabel("IDS_BKP_323");

            lblWhereToBackup.Text = m_LabelTool.getLabel("IDS_BKP_324");
            
        }

        private Button CreateExclusionButton()
        {
            // A new button is built on every InitForm, because paneExclusion.Controls.Clear()
            // removes the previous one.
            sftButton btnExclusionEdit = new sftButton();
            btnExclusionEdit.AutoSize = true;
            btnExclusionEdit.HelpID = null;
            btnExclusionEdit.Name = "btnExclusionEdit";
            btnExclusionEdit.TabIndex = 24;
            btnExclusionEdit.Text = strBtnExclusionEdit;
            btnExclusionEdit.UseVisualStyleBackColor = true;
            btnExclusionEdit.Click += new System.EventHandler(this.btnExclusionEdit_Click);

            return btnExclusionEdit;
        }
        #endregion

        #region Navigation
        private void btnExclusionEdit_Click(object sender, EventArgs e)
        {
            // Goes to the exclusion editor page, BACK013.
            GotoNext("BACK013");
        }

        private void BACK008_Layout(object sender, LayoutEventArgs e)
        {
            // Runs on every layout pass and replaces the designer's 100% and 431-pixel columns
            // with a 40%/60% split.
            this.tableLayoutPanel1.ColumnStyles[0].Width = 40;
            this.tableLayoutPanel1.ColumnStyles[0].SizeType = SizeType.Percent;
            this.tableLayoutPanel1.ColumnStyles[1].Width = 60;
            this.tableLayoutPanel1.ColumnStyles[1].SizeType = SizeType.Percent;
        }
        #endregion
    }
}
