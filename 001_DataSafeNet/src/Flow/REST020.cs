/*
 * Lists the fixed drives that hold a system recovery repository other than the current one, and
 * lets the user pick one to restore from. InitForm sets the labels and the navigation bar, then
 * asks a LocalBackupHandler for the current repository location. Its callback stores that location
 * in _drvInfo and starts a background scan through RestoreHandler.GetUnLinkedRepoChain. The
 * completion handler filters the drives it returns and fills flowDrives with drive tiles, with the
 * first tile preselected. A tile click replaces _selectedDriveInfo, which Next pushes into the
 * content handler before moving on to REST021.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ValtaDor;
using STUICore;
using System.Configuration;
using ValtaDor.Animation;
using System.IO;

namespace DataSafe.Net.Flow
{
    [ToolboxItem(false)]
    public partial class REST020 : DynamicForm, isftDriveContainer
    {
        #region Attributes
        String CurrentDriveSelected = "";
        /// <summary>
        /// Set by sftDrive_Selection to the letter of the drive flagged JustSelected.
        /// </summary>
        string NewDriveSelection = "";

        #endregion Attributes
        /// <summary>
        /// Created once, in InitForm, and kept across later InitForm calls. The scan uses its
        /// GetLocalDrives list to tell internal drives from other hard disks.
        /// </summary>
        private FileBackupHandler _fbh;
        /// <summary>
        /// The drive Next hands on. It is set when the first tile is built and replaced on each
        /// tile click.
        /// </summary>
        DrvInfo _selectedDriveInfo;
        private DrvInfo _currentDriveInfo;
        private List<string> lstDriveInserted;
        LocalBackupHandler _lbh = null;
        private bool noRepoCreatedYet;

        /// <summary>
        /// Turns off scrolling on both the drive list and the form. InitForm turns flowDrives
        /// scrolling back on when it finishes.
        /// </summary>
        public void disableScrollBar()
        {
            flowDrives.AutoScroll = false;
            this.AutoScroll = false;
        }

        public override void InitForm()
        {
            UILoger.Log("Enter InitForm");

            animationBase1.Animation = AnimationBase.AnimationType.Circle;
            if (_fbh == null)
            {
                _fbh = new FileBackupHandler(m_BRCCHandler);
            }

            UILoger.Log("InitForm 1");
            ChangeLabel();

            UILoger.Log("InitForm 2");
            NavBarContainer navBar = new NavBarContainer(m_FlowManager);
            NavBarElement navElement = new NavBarElement(m_LabelTool.getLabel("IDS_BKP_104"), "BACK004", false);
            navBar.AddElement(navElement);

            RenderNavBar(navBar);
            UILoger.Log("InitForm 2");

            pnlTargetMissing.Visible = false;
            lblRepoSize.Text = "";
            lstDriveInserted = new List<string>();
            UILoger.Log("InitForm 3");

            // The drive scan does not start here. It starts in GetFsbLocationDone, once
            // GetFsbLocation reports the current repository location.
            _lbh = new LocalBackupHandler(m_BRCCHandler)
                       {
                           GetFsbLocationDoneFunc = new LocalBackupHandler.GetFsbLocationDoneFunction(GetFsbLocationDone)
                       };
            _lbh.GetFsbLocation();
            UILoger.Log("InitForm 4");
            flowDrives.AutoScroll = true;
        }
        #region Constructor

        public REST020()
        {
            // Calling the designer code to init the components
            InitializeComponent();
        }

        #endregion Constructor

        /// <summary>
        /// ChangeLabel reads "restoreInfos" from the content handler and casts it without a null
        /// check, so that entry must be present before InitForm runs. The title set on the first
        /// line is replaced below, based on the restore choice.
        /// </summary>
        private void ChangeLabel()
        {
            lblTitle.Text = m_LabelTool.getLabel("IDS_BKP_110");
            btnRefresh.Text = m_LabelTool.getLabel("IDS_BKP_111");
            btnBack.Text = m_LabelTool.getCommonLabel("IDS_DS_025");
            btnNext.Text = m_LabelTool.getCommonLabel("IDS_DS_039");
            btnCancel.Text = m_LabelTool.getCommonLabel("IDS_DS_029");
            lblTargetMissing.Text = m_LabelTool.getLabel("IDS_BKP_214");
            btnRetry.Text = m_LabelTool.getLabel("IDS_BKP_281");
            btnCreateNewChain.Text = m_LabelTool.getLabel("IDS_BKP_282");
            strBeforeSpacer = m_LabelTool.getLabel("IDS_BKP_298");
            strAfterSpace = m_LabelTool.getLabel("IDS_BKP_299");
            lblMessageDesc.Text = m_LabelTool.getLabel("IDS_BKP_300");
            RestoreInfos restoreInfos = (RestoreInfos) m_ContentHandler.Find("restoreInfos");
            if (restoreInfos.RestoreChoice == RestoreInfos.RestoreChoiceOption.RESTORE_SYSTEM_IMAGE)
            {
                lblTitle.Text = m_LabelTool.getLabel("IDS_FR_024");
            }
            else
            {
                lblTitle.Text = m_LabelTool.getLabel("IDS_FR_104");
            }
        }

        /// <summary>
        /// Filled from the label tool in ChangeLabel.
        /// </summary>
        String strBeforeSpacer = "";
        String strAfterSpace = "";

        /// <summary>
        /// Shows the spinner and disables Back, Next, Cancel, Refresh, the menu and the nav bar
        /// while the scan runs. Because Refresh is disabled, a second scan can't be started while
        /// one is still running. Each call uses a new BackgroundWorker.
        /// </summary>
        private void DisplayUnLinkedRepoChainDrives()
        {
            animationBase1.Visible = true;
            btnNext.Enabled = false;
            btnBack.Enabled = false;
            btnCancel.Enabled = false;
            btnRefresh.Enabled = false;

            EnableDisabledMenu(false);
            EnableDisabledNavBar(false);

            BackgroundWorker bgw = new BackgroundWorker();
            bgw.DoWork += BgwUrcdDoWork;
            bgw.RunWorkerCompleted += BgwUrcdRunWorkerCompleted;
            bgw.RunWorkerAsync();
        }

        private void BgwUrcdDoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a worker thread. It reads _drvInfo, so GetFsbLocationDone must have set that
            // field first.
            e.Result = RestoreHandler.GetUnLinkedRepoChain(_drvInfo);
        }

        private void BgwUrcdRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            animationBase1.Visible = false;
            // The list is cleared before the type check. If the result is not a List<DriveInfo>,
            // the method returns with no tiles shown.
            flowDrives.Controls.Clear();

            if (!(e.Result is List<DriveInfo>)) return;

            List<String> lstLetterDrivesToSkip = _fbh.GetLocalDrives();
            List<DriveInfo> lstUnLinkedRepoChainDrives = e.Result as List<DriveInfo>;

            int index = 0;
            foreach (DriveInfo driveInfo in lstUnLinkedRepoChainDrives)
            {
                if (driveInfo.DriveType == DriveType.Fixed)
                {
                    DriveTypeEnum type = DriveTypeEnum.DRIVE_HARDDISK;

                    // A fixed drive whose name appears in the local-drive list is shown as an
                    // internal drive instead of a plain hard disk.
                    if (lstLetterDrivesToSkip.Contains(driveInfo.Name))
                    {
                        type = DriveTypeEnum.DRIVE_INTDRIVE;
                    }

                    //On vérifie s'il y a un repo système sur le disque.
                    String[] systemRecoveryFiles = null;

                    // A drive with no "System Recovery" folder, or one that can't be read, throws
                    // here. The error is logged, systemRecoveryFiles stays null, and the drive is
                    // skipped.
                    try
                    {
                        systemRecoveryFiles = Directory.GetFiles(Path.Combine(driveInfo.Name, "System Recovery"), "Images.lst", SearchOption.AllDirectories);
                    }
                    catch (Exception ex)
                    {
                        UILoger.Log(String.Format("Error while get files in System Recovery: {0}", ex.Message));
                    }

                    if ((systemRecoveryFiles != null) && (systemRecoveryFiles.Length > 0))
                    {
                        // A drive is shown if it holds more than one Images.lst, or if its single
                        // Images.lst sits outside the current repository. For example, a single
                        // file at E:\System Recovery\R1\Images.lst gives the folder E:\System
                        // Recovery\R1. If that folder equals _drvInfo.FullPathRepoLocation, the
                        // drive is left out.
                        if ((systemRecoveryFiles.Length != 1) || (systemRecoveryFiles[0].Substring(0, systemRecoveryFiles[0].LastIndexOf(Path.DirectorySeparatorChar)) != _drvInfo.FullPathRepoLocation))
                        {
                            long DriveSizeInGB = driveInfo.TotalSize / (1024 * 1024 );
                            long DriveSizeFreeInGB = driveInfo.AvailableFreeSpace / (1024 * 1024);
                            SftHardDrive oddRadio = new SftHardDrive(m_LabelTool);

                            oddRadio.RightToLeft = this.m_FlowManager.m_HostForm.RightToLeft;

                            oddRadio.Initialize(driveInfo.VolumeLabel, driveInfo.Name, DriveSizeInGB, DriveSizeFreeInGB, type);

                            oddRadio.ClickBoxFunction = this.ChangeDriveSelection;

                            // Only the first tile added is preselected. Its DrvInfo gets "1" as
                            // the last argument, while selections made by clicking get "".
                            if (index == 0)
                            {
                                oddRadio.Selected = true;
                                _selectedDriveInfo = new DrvInfo(oddRadio.DriveLetter, oddRadio.DriveName, oddRadio.DriveFreeSize.ToString(), oddRadio.DriveSize.ToString(), "1");
                            }
                            oddRadio.Enabled = true;
                            flowDrives.Controls.Add(oddRadio);
                            // index counts only the tiles actually added, so DriveIndex runs 0, 1,
                            // 2 across the visible tiles, whatever their order among all the
                            // drives.
                            oddRadio.DriveIndex = index;
                            index += 1;


                        }

                    }

                }
            }
            animationBase1.Visible = false;
            btnRefresh.Enabled = true;
            // Next is enabled only when at least one tile was added. That guarantees
            // _selectedDriveInfo was set by this scan before BtnNextClick can read it.
            btnNext.Enabled = (index != 0);
            btnBack.Enabled = true;
            btnCancel.Enabled = true;
            EnableDisabledMenu(true);
            EnableDisabledNavBar(true);
        }

        #region Utility Functions
        //--------------------------------------------------------------

        private void ChangeDriveSelection(object sender, EventArgs e)
        {
            // Makes the selection exclusive: every other hard-disk or optical tile in the list is
            // cleared, then the sender is marked selected.
            foreach (Control control in flowDrives.Controls)
            {
                if ((control is SftHardDrive) && (control != sender))
                {
                    ((SftHardDrive)control).Selected = false;
                }

                if ((control is SftOddDrive) && (control != sender))
                {
                    ((SftOddDrive)control).Selected = false;
                }
            }

                if ((sender is SftHardDrive))
                {
                    ValtaDor.SftHardDrive currentDrive;
                    currentDrive = sender as SftHardDrive;
                    currentDrive.Selected = true;
                    
                    _selectedDriveInfo = new DrvInfo(currentDrive.DriveLetter, currentDrive.DriveName, currentDrive.DriveFreeSize.ToString(), currentDrive.DriveSize.ToString(), "");
                }

                if ((sender is SftOddDrive))
                {
                    ValtaDor.SftOddDrive currentDrive;
                    currentDrive = sender as SftOddDrive;
                    currentDrive.Selected = true;
                  
                // Optical tiles carry no size information, so their DrvInfo gets empty strings for
                // free space and total size.
                _selectedDriveInfo = new DrvInfo(currentDrive.DriveLetter, currentDrive.DriveName, "","","");
                }
 
        }

        #endregion
        DrvInfo _drvInfo = null;
        /// <summary>
        /// Only repoLocationInfo is kept. Refresh later scans again against this same location.
        /// </summary>
        void GetFsbLocationDone(bool isRepoLocationMissing, DrvInfo repoLocationInfo)
        {
            _drvInfo = repoLocationInfo;
            DisplayUnLinkedRepoChainDrives();
        }

        #region Control Event Functions
        //--------------------------------------------------------------
        private void BtnRefreshClick(object sender, EventArgs e)
        {
            DisplayUnLinkedRepoChainDrives();
        }

        private void BtnBackClick(object sender, EventArgs e)
        {
            // Both registrations with m_BRCCHandler are removed before the form navigates away.
            // Cancel does the same.
            m_BRCCHandler.Unregister(this, 26);
            m_BRCCHandler.Unregister(this, 0);
            GotoBack();
        }

        private void BtnNextClick(object sender, EventArgs e)
        {
            UILoger.Log(_selectedDriveInfo.FullPathRepoLocation);
            // The chosen drive is passed to the next step through the content handler, under the
            // key "restoreInfos_Browsepath".
            m_ContentHandler.Push("restoreInfos_Browsepath", _selectedDriveInfo);
            m_FlowManager.GotoNext("REST021");
        }

        private void BtnCancelClick(object sender, EventArgs e)
        {
            m_BRCCHandler.Unregister(this, 26);
            m_BRCCHandler.Unregister(this, 0);
            m_FlowManager.GotoCancel();
        }
        #endregion Events

         /// <summary>
         /// Returns the letter of the first selected hard-disk tile, or "" if none is selected.
         /// Optical tiles are not checked.
         /// </summary>
         public string GetSelectedDriveId()
        {
            foreach (Control ctl in flowDrives.Controls)
            {
                if (ctl is SftHardDrive)
                {
                    SftHardDrive hd = ctl as SftHardDrive;
                    if (hd.Selected == true)
                        return hd.DriveLetter;
 
                }
            }

            // The "Debug" app setting must exist. A missing key gives null, and ToUpper then
            // throws.
            if (ConfigurationManager.AppSettings["Debug"].ToUpper() == "TRUE")
            {
                UILoger.Log("RIVERSIDE_UI: Erreur dans le GetSelectedDriveId(), Aucun drive selectionné");
            }
            return "";
        }

         /// <summary>
         /// Turns the JustSelected flags into the Selected state of each sftDrive in the list. If
         /// several tiles are flagged, NewDriveSelection keeps the letter of the last one.
         /// </summary>
         public void sftDrive_Selection()
         {
             foreach (Control ctl in flowDrives.Controls)
             {
                 if (ctl is sftDrive)
                 {
                     sftDrive hd = ctl as sftDrive;
                     if (hd.JustSelected == true)
                     {
                         hd.Selected = true;
                         NewDriveSelection = hd.DriveLetter;
                     }

                     else
                     {
                         hd.Selected = false;
                     }

                 }
             }
         }

        #region Events

        private void btnRetry_Click(object sender, EventArgs e)
        {
            pnlTargetMissing.Visible = false;
        }

        #endregion

        #region Event Layout

        private void REST020_Layout(object sender, LayoutEventArgs e)
        {

        }

        #endregion


        /// <summary>
        /// Gives the drive list focus when the pointer enters it or the layout table, so
        /// mouse-wheel input reaches the scrollable list.
        /// </summary>
        private void flowDrives_MouseEnter(object sender, EventArgs e)
        {
            flowDrives.Focus();
        }

        private void tableLayoutPanel1_MouseEnter(object sender, EventArgs e)
        {
            flowDrives.Focus();
        }

        private void pnlTargetMissing_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the right-to-left button row as wide as its panel, so the Retry and new-chain
            // buttons stay aligned to the right edge.
            paneBtnMissing.Width = pnlTargetMissing.Width;
        }

        private String NextEnumSysDisk = "getRepoLocation";


    }
}
