/*
 * Runs the consolidation step's device check. InitForm locks the menu, nav bar and Cancel, then
 * asks a LocalBackupHandler for the backup repository location; its callback either shows the
 * missing-location panel, where Refresh repeats the check, or starts a burner scan through a fresh
 * RmcHandler2. When the scan finishes, the screen shows one selectable tile per burner if there
 * are several, picks the only burner if there is one, or shows the no-device panel with a retry
 * button if there are none. Tile clicks and Next share selectedBurningDeviceIdx, which Next hands
 * to setTargetDevice before moving to CONS002. The Layout handlers resize panels to the form width
 * and keep the button bar at the bottom.
 */
using System;
using System.Drawing;
using System.Security;
using System.Windows.Forms;
using DataSafeResources;
using DataSafeHelp;
using ValtaDor;
using STUICore;
using Drawing = System.Drawing;

namespace DataSafe.Net.Flow
{
    public partial class CONS001 : DynamicForm, ValtaDor.isftDriveContainer
    {
        #region Member

        /// <summary>
        /// Description text restored once the repository location is found; strCheckingText is
        /// given the same label in changeLabel.
        /// </summary>
        private String strNormalText = "";
        private String strCheckingText = "";
        /// <summary>
        /// Replaced by a new handler on every CheckForDevices call, so Next always talks to the
        /// handler from the latest scan.
        /// </summary>
        private RmcHandler2 rmcH;
        LocalBackupHandler lbh;
        /// <summary>
        /// Number of burners the latest scan reported; GetDeviceInfoDone compares it with
        /// nbBurningDeviceIdx to detect the last tile.
        /// </summary>
        int nbBurningDeviceFound;
        /// <summary>
        /// Index the next burner tile will get; reset to 0 before each scan.
        /// </summary>
        int nbBurningDeviceIdx;
        /// <summary>
        /// Burner list index passed to setTargetDevice by Next; set by auto-selection, tile clicks
        /// or sftDrive_Selection.
        /// </summary>
        int selectedBurningDeviceIdx;
        #endregion
        #region Constructeur

        public CONS001()
        {
            InitializeComponent();
            PicWarning.Image = DataSafeResources.Resources.GetImage(DataSafeResources.ResourceIDs.IDB_WARNING);
        }
        #endregion
        #region methods

        /// <summary>
        /// With AutoScroll off, paneMain grows no scroll bars of its own.
        /// </summary>
        public void disableScrollBar()
        {
            paneMain.AutoScroll = false;
        }

        /// <summary>
        /// Every control that could leave or change the screen is disabled here; the location and
        /// device callbacks re-enable them once their checks finish.
        /// </summary>
        public override void InitForm()
        {
            this.pictureBox1.Image = Resources.GetImage(DataSafeResources.ResourceIDs.IDB_REPAIR_PLEASEWAIT);
            changeLabel();
            disableScrollBar();
            picTitle.Image = Resources.GetImage(ResourceIDs.IDB_NAVBAR_CONSOLIDATION);
            tlpMissingTargetLocation.Visible = false;

            this.btnNext.Enabled = false;
            this.btnBack.Enabled = false;
            btnCreateRecoveryMedia.Enabled = false;



            // At 120 DPI the description and recovery-media button get larger right margins of 70
            // and 30 pixels; other DPI settings keep the designer margins.
            if (DataSafeResources.Resources.CurrentDPI == DataSafeResources.Resources.DPIEnum.DPI_120)
            {
                lblDescription.Margin = new Padding(lblDescription.Margin.Left, lblDescription.Margin.Top, 70, lblDescription.Margin.Bottom);

                btnCreateRecoveryMedia.Margin = new Padding(btnCreateRecoveryMedia.Margin.Left, btnCreateRecoveryMedia.Margin.Top, 30, btnCreateRecoveryMedia.Margin.Bottom);

            }

            EnableDisabledMenu(false);
            EnableDisabledNavBar(false);
            btnCancel.Enabled = false;

            flpDevicesMissing.Visible = false;
            btnCheckDevices.Visible = false;

            CheckTargetLocation();
        }

        #region changeLabel
        /// <summary>
        /// The common labels are read before any loadFile; each later getLabel group follows the
        /// loadFile whose key prefix it matches (IDS_RMC after RMC.lgg, IDS_CONS after
        /// Consolidation.lgg), and new labels should keep that order.
        /// </summary>
        private void changeLabel()
        {
            btnBack.Text = m_LabelTool.getCommonLabel("IDS_DS_025");
            btnNext.Text = m_LabelTool.getCommonLabel("IDS_DS_039");
            btnCancel.Text = m_LabelTool.getCommonLabel("IDS_DS_029");
            btnRefresh.Text = m_LabelTool.getCommonLabel("IDS_DS_073");

            m_LabelTool.loadFile("RMC.lgg");

            lblNoDevicesFound.Text = m_LabelTool.getLabel("IDS_RMC_075");
            btnCheckDevices.Text = m_LabelTool.getLabel("IDS_RMC_076");
            
            m_LabelTool.loadFile("Consolidation.lgg");
            lblMessageRed.Text = m_LabelTool.getLabel("IDS_CONS_055");
            lblTitle.Text = m_LabelTool.getLabel("IDS_CONS_001");
            strNormalText = m_LabelTool.getLabel("IDS_CONS_002");
            strCheckingText = strNormalText;
            lblDescription.Text = strCheckingText;
            lblMissingTargetLocation.Text = m_LabelTool.getLabel("IDS_CONS_054");
            // The message is formatted with the count returned by getNbRmcMade.
            lblConsoDesc.Text = string.Format( m_LabelTool.getLabel("IDS_CONS_056"),STUICore.RMCSetInfoHandler.getNbRmcMade().ToString());

            btnCreateRecoveryMedia.Text = m_LabelTool.getLabel("IDS_CONS_059");
            lblNote.Text = m_LabelTool.getLabel("IDS_CONS_060");
        }
        #endregion
        
		private void goToMessageFrame()
        {
            m_ContentHandler.Message.SetMessage("Consolidation.lgg", "IDS_CONS_015");
            EnableDisabledMenu(true);
            EnableDisabledNavBar(true);
            btnCancel.Enabled = true;
            m_FlowManager.GotoNext("BACK016");
        }
        #region events
        private void btnCancel_Click(object sender, EventArgs e)
        {
            GotoCancel();
        }
        #region backButton
        private void btnBack_Click(object sender, EventArgs e)
        {
            GotoBack();
        }
        #endregion backButton
        #region NextButton
        private void btnNext_Click(object sender, EventArgs e)
        {            
            // rmcH is set whenever Next is enabled, because Next is only enabled by the device
            // callbacks, which run after CheckForDevices has created the handler.
            rmcH.setTargetDevice(selectedBurningDeviceIdx);
            GotoNext("CONS002");
            return;                  
        }
        #endregion

        /// <summary>
        /// Callback from LocalBackupHandler.GetFsbLocation. It stores the location on SystemBackup
        /// and shows either the main pane or the missing-location panel. Back and the
        /// recovery-media button are enabled in both cases.
        /// </summary>
        private void GetFsbLocationDoneFunc(bool isRepoLocationMissing, DrvInfo repoLocationInfo)
        {
            this.m_ContentHandler.SystemBackup.CurrentRepoLocation = repoLocationInfo;
            this.btnBack.Enabled = true;
            paneWaitMessage.Visible = false;
            paneMain.Visible = !isRepoLocationMissing;
            tlpMissingTargetLocation.Visible = isRepoLocationMissing;
            btnCreateRecoveryMedia.Enabled = true;
            
            // Only a found location leads on to the burner scan. Otherwise Next stays disabled and
            // the user can navigate away or press Refresh.
            if (!isRepoLocationMissing)
            {
                lblDescription.Text = strNormalText;
                CheckForDevices();
            }
            else
            {
                
                this.btnNext.Enabled = false;
                EnableDisabledMenu(true);
                EnableDisabledNavBar(true);
                btnCancel.Enabled = true;
            }
        }

        /// <summary>
        /// CheckTargetLocation hides paneMain again and shows the wait message, so the callback
        /// decides what is finally visible.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            tlpMissingTargetLocation.Visible = false;
            paneMain.Visible = true;
            CheckTargetLocation();
        }


        private void btnCheckDevices_Click(object sender, EventArgs e)
        {
            CheckForDevices();
        }
        #endregion

        #region device Management
        /// <summary>
        /// Hides every result panel so that only the wait message is visible while the asynchronous
        /// location lookup runs. The callback is attached before GetFsbLocation is called so that
        /// the result cannot arrive without a handler.
        /// </summary>
        public void CheckTargetLocation()
        {
            paneMain.Visible = false;
            flowDrives.Visible = false;
            btnCheckDevices.Visible = false;
            flpDevicesMissing.Visible = false;
            tlpMissingTargetLocation.Visible = false;
            
            paneWaitMessage.Visible = true;
            lbh = new LocalBackupHandler(m_BRCCHandler);
            lbh.GetFsbLocationDoneFunc = GetFsbLocationDoneFunc;
            lbh.GetFsbLocation();
        }

        private void btnCreateRecoveryMedia_Click(object sender, EventArgs e)
        {
            // Pushes the "RMC_BEFORE_ARCHIVE" entry with value 1 onto the content handler before
            // moving to the RMC001 screen.
            m_ContentHandler.Push("RMC_BEFORE_ARCHIVE", 1);
            GotoNext("RMC001");
        }

        /// <summary>
        /// Clears tiles from any earlier scan and resets both counters before starting. The new
        /// handler is registered under both RmcHandler2.HIGHID and 0; each completion path
        /// unregisters both IDs.
        /// </summary>
        private void CheckForDevices()
        {
            flowDrives.Controls.Clear();
            flpDevicesMissing.Visible = false;
            btnCheckDevices.Visible = false;
            flowDrives.Visible = true;
            nbBurningDeviceFound = 0;
            nbBurningDeviceIdx = 0;
            rmcH = new RmcHandler2(m_BRCCHandler, m_ContentHandler);
            m_BRCCHandler.Register(rmcH, RmcHandler2.HIGHID);
            m_BRCCHandler.Register(rmcH, 0);
            rmcH.GetDevicesInfosDoneFunc = GetDevicesInfosDone;
            rmcH.GetDevicesInfos();
        }

        /// <summary>The handler has every burner's details (it requests them one by one).</summary>
        private void GetDevicesInfosDone()
        {
            // Example: with three burners, three tiles get indexes 0, 1 and 2, and the third call
            // ends the scan.
            nbBurningDeviceFound = rmcH.RMCPInfo.LstDevices.Count;
            nbBurningDeviceIdx = 0;
            // A tile is shown for each burner when there are two or more. With one burner
            // the list stays hidden and index 0 is used; with none, the missing-devices panel and
            // retry button are shown instead.
            if (nbBurningDeviceFound > 1)
            {
                foreach (DeviceInfoEnum deviceInfo in rmcH.RMCPInfo.LstDevices)
                    GetDeviceInfoDone(deviceInfo);
            }
            else
            {
                // With one or no burner no tile callback runs, so the handler is unregistered and
                // the menu, nav bar and Cancel are re-enabled here.
                m_BRCCHandler.Unregister(rmcH, RmcHandler2.HIGHID);
                m_BRCCHandler.Unregister(rmcH, 0);
                flowDrives.Visible = false;
                if (nbBurningDeviceFound > 0)
                {
                    selectedBurningDeviceIdx = 0;
                    btnNext.Enabled = true;
                }
                else
                {
                    flpDevicesMissing.Visible = true;
                    btnCheckDevices.Visible = true;
                }
                EnableDisabledMenu(true);
                EnableDisabledNavBar(true);
                btnCancel.Enabled = true;
            }
        }

        private void GetDeviceInfoDone(DeviceInfoEnum deviceInfo)
        {
            // A tile is built from the burner's model and path; its click handler is
            // ChangeDriveSelection.
            SftOddDrive drive = new SftOddDrive(m_LabelTool);
            drive.Initialize(deviceInfo.DeviceModel, deviceInfo.DevicePath);
            // The tile keeps the burner's index in the list. That index is later passed to
            // setTargetDevice.
            drive.DriveIndex = nbBurningDeviceIdx;
            drive.ClickBoxFunction = ChangeDriveSelection;
            drive.Selected = false;
            flowDrives.Controls.Add(drive);
            nbBurningDeviceIdx++;
            // The scan ends with the last burner's tile.
            if (nbBurningDeviceIdx == nbBurningDeviceFound)
            {
                m_BRCCHandler.Unregister(rmcH, RmcHandler2.HIGHID);
                m_BRCCHandler.Unregister(rmcH, 0);
                // The first tile in the panel, index 0, is preselected so Next can be enabled
                // right away.
                SftOddDrive driveSelected = (SftOddDrive)flowDrives.Controls[0];
                driveSelected.Selected = true;
                selectedBurningDeviceIdx = driveSelected.DriveIndex;
                btnNext.Enabled = true;

                EnableDisabledMenu(true);
                EnableDisabledNavBar(true);
                btnCancel.Enabled = true;
            }
        }
        #endregion
        /// <summary>
        /// Click handler shared by all burner tiles. It deselects every other tile, scrolls the
        /// clicked one into view, then marks it and records its index for Next. A failed scroll is
        /// only logged, so the selection still changes.
        /// </summary>
        private void ChangeDriveSelection(object sender, EventArgs e)
        {
            foreach (Control c in flowDrives.Controls)
            {
                if (c is SftOddDrive && c != sender)
                {
                    ((SftOddDrive)c).Selected = false;
                 }
            }
            try
            {
                if (sender != null)
                    flowDrives.ScrollControlIntoView((Control)sender);
            }
            catch (Exception ex)
            {
                UILoger.Log("Exception Scroll To View CONS001" + ex.Message);
            }
            ((SftOddDrive)sender).Selected = true;
            selectedBurningDeviceIdx = ((SftOddDrive)sender).DriveIndex;
        }
        /// <summary>
        /// Returns an empty string when no sftDrive in the list is selected.
        /// </summary>
        public string GetSelectedDriveId()
        {
            foreach (Control c in flowDrives.Controls)
            {

                if (c is sftDrive)
                {
                    sftDrive driveBtn = c as sftDrive;
                    if (driveBtn.Selected)
                    {
                        return driveBtn.DriveLetter;
                    }
                }
            }
            return "";
        }
        /// <summary>
        /// Marks the sftDrive whose JustSelected flag is set and records its index; every other
        /// sftDrive is deselected.
        /// </summary>
        public void sftDrive_Selection()
        {
            foreach (Control c in flowDrives.Controls)
            {
                if (c is sftDrive)
                {
                    sftDrive driveBtn = c as sftDrive;
                    if (driveBtn.JustSelected)
                    {
                        driveBtn.Selected = true;
                        selectedBurningDeviceIdx = driveBtn.DriveIndex;
                        
                    }
                    else
                    {
                        driveBtn.Selected = false;
                    }
                }
            }
        }
        #region FormsEvents


        /// <summary>
        /// Example with the designer sizes: flpDevicesMissing is 721 wide with no padding, and
        /// pictureBox1 takes 55 plus 4+4 margin, so paneBtnRetry gets 721 − 63 = 658.
        /// </summary>
        private void CONS001_Layout(object sender, LayoutEventArgs e)
        {

            paneMain.BringToFront();
            paneBtn.Width = this.Width - SystemInformation.VerticalScrollBarWidth;

            paneBtnRetry.Width = flpDevicesMissing.Width - flpDevicesMissing.Padding.Left - flpDevicesMissing.Padding.Right - pictureBox1.Width - pictureBox1.Margin.Left - pictureBox1.Margin.Right - paneBtnRetry.Margin.Left - paneBtnRetry.Margin.Right;
            paneWaitMessage.Width = this.Width - paneWaitMessage.Margin.Horizontal - SystemInformation.VerticalScrollBarWidth;
            paneTopDescription.Width = this.Width - paneTopDescription.Margin.Horizontal - SystemInformation.VerticalScrollBarWidth;
            tlpMissingTargetLocation.Width = paneTopDescription.Width;
            // The button bar is pinned to the bottom of the larger of the scroll range and the
            // form height. With a form 705 high and no scrolling, 705 − 49 puts it at 656.
            int maxHeight = this.VerticalScroll.Maximum > this.Height ? this.VerticalScroll.Maximum : this.Height;
            paneBtn.Top = maxHeight - paneBtn.Height;

        }

        private void paneMain_Layout(object sender, LayoutEventArgs e)
        {
            // Example: with paneMain at 743 and margins of 4 on each side, the recovery-media row
            // becomes 735 wide, so the right-to-left flow keeps the button at the right edge.
            paneCreateRecoveryMedia.Width = paneMain.Width - paneCreateRecoveryMedia.Margin.Horizontal;

        }

        /// <summary>
        /// WinForms sends mouse-wheel input to the focused control, so hovering or clicking on the
        /// form or its description gives that input to paneMain.
        /// </summary>
        private void paneMain_MouseHover(object sender, EventArgs e)
        {
            paneMain.Focus();
        }
        #endregion

        private void CONS001_MouseHover(object sender, EventArgs e)
        {
            this.paneMain.Focus();
        }

        private void CONS001_Click(object sender, EventArgs e)
        {
            this.paneMain.Focus();
        }

        private void lblDescription_MouseHover(object sender, EventArgs e)
        {
            this.paneMain.Focus();

        }

        /// <summary>
        /// Hovering over the tile list gives it focus, so the wheel scrolls the burner tiles.
        /// </summary>
        private void flowDrives_MouseHover(object sender, EventArgs e)
        {
            this.flowDrives.Focus();
        }
        #endregion

    }
}
