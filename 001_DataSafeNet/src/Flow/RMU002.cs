/*
 * Lists the attached USB drives that can receive recovery media, after first measuring the files
 * on the recovery partition. InitForm sets labels and the nav bar, shows the wait animation and
 * calls launchRMCUsbProcess, which wires callbacks on a new GRCHandler. Each callback makes the
 * next request: getFilesSize leads to getFilesSizeDone, then GetValidUSBCount to
 * getAllUSBInformation, then one GetUSBInformation per index to getUSBInformation, and the chain
 * ends in processEnd. flowDrives keeps the retry-button pane as its last child, and drive controls
 * are inserted before it. The chosen drive's index is kept in selectedBurningDeviceIdx and pushed
 * to the content handler on Next.
 */
using DataSafeResources;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using STUICore;
using ValtaDor;
using DataSafe.Net.BusinessClasses.Misc;

namespace DataSafe.Net.Flow
{
    [ToolboxItem(false)]
    public partial class RMU002 : DynamicForm, isftDriveContainer
    {
        /// <summary>
        /// Replaced on every scan; Back, Cancel and ErrorProcess call Unregister on it before
        /// leaving the page.
        /// </summary>
        private GRCHandler grcHandler = null;
        private bool doCheck = false;
        private bool firstLoad = true;

        public RMU002()
        {
            InitializeComponent();
        }

        public override void InitForm()
        {
            UILoger.Log("Enter InitForm");

            // The warning table and the no-devices panel show the same image.
            pic.Image = Resources.GetImage(ResourceIDs.SFT048);
            pictureBox1.Image = Resources.GetImage(ResourceIDs.SFT048);
            waitAnim.Animation = ValtaDor.Animation.AnimationBase.AnimationType.Circle;

            ChangeLabel();

            m_LabelTool.loadFile("RMC.lgg");

            NavBarContainer navCont = new NavBarContainer(m_FlowManager);
            NavBarElement navElem;
            // The nav bar holds a single element for this page.
            navElem = new NavBarElement(m_LabelTool.getLabel("IDS_RMC_026"), "RMU002", false);
            navCont.AddElement(navElem);
            RenderNavBar(navCont);
            DisplayWaitAnimation();
            launchRMCUsbProcess();

        }

        public void ChangeLabel()
        {
            lblTitle.Text = m_LabelTool.getLabel("IDS_RMC_104");
            // Format string that getFilesSizeDone fills with the rounded size, so it has to be set
            // before that callback runs.
            strMsgDriveSize = m_LabelTool.getLabel("IDS_RMC_096");
            lblDescription.Text = "";
            lblNoDevicesFound.Text = m_LabelTool.getLabel("IDS_RMC_115");
            btnCheckDevices.Text = m_LabelTool.getLabel("IDS_RMC_076");
            btnCheckDevices2.Text = m_LabelTool.getLabel("IDS_RMC_076");
            lblWarning.Text = m_LabelTool.getLabel("IDS_RMC_098");

            btnCancel.Text = m_LabelTool.getCommonLabel("IDS_DS_029");
            btnNext.Text = m_LabelTool.getCommonLabel("IDS_DS_039");
            btnBack.Text = m_LabelTool.getCommonLabel("IDS_DS_025");
        }

        /// <summary>
        /// Puts the page into its busy state. Menu, nav bar, Back and Next are locked, and only
        /// Cancel stays usable. All result panels are hidden, and the spinner is centred across
        /// paneMain at a fixed y of 180. For example, a 557-wide pane and a 48-wide spinner put it
        /// at x = 254. IsProcessRunning stays true until processEnd, Back or Cancel clears it.
        /// </summary>
        private void DisplayWaitAnimation()
        {
            UILoger.Log("Enter launchRMCUsbProcess");

            EnableDisabledMenu(false);
            EnableDisabledNavBar(false);

            btnBack.Enabled = false;
            btnCancel.Enabled = true;
            btnNext.Enabled = false;

            tblWarning.Visible = false;
            Size mainSiz = paneMain.Size;
            Size waitAnimSize = waitAnim.Size;
            waitAnim.Location = new Point((mainSiz.Width - waitAnimSize.Width) / 2, 180);
            waitAnim.Visible = true;
            flowDrives.Visible = false;
            flpDevicesMissing.Visible = false;
            paneBtnRetry.Visible = false;
            lblSize.Text = "";

            waitAnim.Visible = true;
            m_FlowManager.m_HostForm.IsProcessRunning = true;
        }


        /// <summary>
        /// Also run by both "Check for devices" buttons. The callbacks are wired before the first
        /// request is made. cleanUpFlowDrives drops the drives from an earlier scan but keeps the
        /// retry pane.
        /// </summary>
        private void launchRMCUsbProcess()
        {
            DisplayWaitAnimation();

            grcHandler = new GRCHandler(m_BRCCHandler);
            grcHandler.GetValidUSBCountDoneFunc = getAllUSBInformation;
            grcHandler.GetUSBInformationDoneFunc = getUSBInformation;
            grcHandler.GetFileSizeDoneFunc = getFilesSizeDone;
            grcHandler.CopyFilesErrorFunc = ErrorProcess;

            cleanUpFlowDrives();

            // First request in the chain; its done callback goes on to count the USB drives.
            grcHandler.getFilesSize(0, PathHelper.GetRecoveryPartitionLetterPath());

        }

        string strMsgDriveSize;
        /// <summary>
        /// Divides by 1024 and rounds up for display, so 2500 becomes 2.44 and then 3.
        /// </summary>
        private void getFilesSizeDone(long filesSize)
        {
            // Calculating the size for user information
            float totalSize = (float)filesSize / 1024;

            // Updating the informative label
            lblSize.Text = string.Format(strMsgDriveSize, System.Math.Ceiling(totalSize));
            grcHandler.GetValidUSBCount();
        }

        Int32 nbUSBDeviceFound;
        Int32 nbUSBDeviceIdx;
        Int32 nbUSBDeviceAvailable;
        /// <summary>
        /// Resets the per-scan counters. With no drives found, it ends at once so processEnd shows
        /// the no-devices panel.
        /// </summary>
        private void getAllUSBInformation(Int32 nbDrive)
        {
            nbUSBDeviceFound = nbDrive;
            nbUSBDeviceIdx = 0;
            nbUSBDeviceAvailable = 0;

            if (nbUSBDeviceFound > 0)
            {
                grcHandler.GetUSBInformation(nbUSBDeviceIdx);
            }
            else
            {
                processEnd();
            }
        }

        /// <summary>
        /// Runs once per drive index. The retry pane is taken off the end, the new drive is
        /// appended, and then the pane is appended again so it stays last.
        /// </summary>
        private void getUSBInformation(DriveInformation driveInfo)
        {
            Control ctrl = flowDrives.Controls[flowDrives.Controls.Count - 1];
            flowDrives.Controls.RemoveAt(flowDrives.Controls.Count - 1);

            // Creating our USB drive container
            SftUsbDrive drive = new SftUsbDrive(m_LabelTool);
            drive.Initialize(driveInfo.Name, "", driveInfo.Size);
            drive.DriveIndex = driveInfo.RealIndex;
            // A drive that is too small is still listed, but disabled.
            drive.Enabled = grcHandler.IsUsbDriveSizeBigEnough(driveInfo.Size);

            drive.ClickBoxFunction = ChangeDriveSelection;
            drive.Selected = false;
            renameControlHelper.changeNameControl("drive_" + (flowDrives.Controls.Count - 1), drive);

            // Add the drive to the list
            flowDrives.Controls.Add(drive);
            flowDrives.Controls.Add(ctrl);
            // Counts every listed drive, enabled or not; processEnd uses this count to choose
            // which panels to show.
            nbUSBDeviceAvailable++;

            nbUSBDeviceIdx++;
            // Asks for the next index until all nbUSBDeviceFound drives are processed.
            if (nbUSBDeviceIdx < nbUSBDeviceFound)
            {
                grcHandler.GetUSBInformation(nbUSBDeviceIdx);
            }
            else
            {
                // Numbers tab order from 1 and selects the first enabled drive, which also turns
                // on Next. The loop stops at that drive, so tab indexes are set only up to it. If
                // no drive is enabled, nothing is selected and Next stays off.
                bool allDone = true;
                // Adding an particular tabIndex when filling our drive FlowPanel
                for (Int32 ctrlIdx = 0; allDone && ctrlIdx < flowDrives.Controls.Count; ctrlIdx++)
                {
                    flowDrives.Controls[ctrlIdx].TabIndex = ctrlIdx + 1;
                    
                    if (flowDrives.Controls[ctrlIdx] is SftUsbDrive && flowDrives.Controls[ctrlIdx].Enabled)
                    {
                        SftUsbDrive drive2 = (SftUsbDrive)flowDrives.Controls[ctrlIdx];
                        drive2.Selected = true;
                        selectedBurningDeviceIdx = drive2.DriveIndex;
                        btnNext.Enabled = true;
                        allDone = false;
                    }
                }
                processEnd();
            }
        }

        /// <summary>
        /// Keeps a single drive selected: every other SftUsbDrive is cleared, and the clicked
        /// drive's index is recorded.
        /// </summary>
        private void ChangeDriveSelection(object sender, EventArgs e)
        {

            foreach (Control ctrl in flowDrives.Controls)
            {
                if (ctrl is SftUsbDrive && ctrl != (Control)sender)
                {
                    ((SftUsbDrive)ctrl).Selected = false;
                }
            }
            ((SftUsbDrive)sender).Selected = true;
            selectedBurningDeviceIdx = ((SftUsbDrive)sender).DriveIndex;
        }

        /// <summary>
        /// Holds the DriveIndex (from driveInfo.RealIndex) of the current choice; btnNext_Click
        /// pushes it.
        /// </summary>
        Int32 selectedBurningDeviceIdx;

        /// <summary>
        /// Shows the no-devices panel when no drive was listed, and otherwise the warning and the
        /// drive list. The retry pane is shown either way. Next keeps whatever state the selection
        /// loop gave it.
        /// </summary>
        private void processEnd()
        {
            waitAnim.Visible = false;

            flpDevicesMissing.Visible = nbUSBDeviceAvailable == 0;
            tblWarning.Visible = nbUSBDeviceAvailable > 0;
            flowDrives.Visible = nbUSBDeviceAvailable > 0;
            paneBtnRetry.Visible = true;

            btnBack.Enabled = true;
            m_FlowManager.m_HostForm.IsProcessRunning = false;
        }

        /// <summary>
        /// flowDrives must hold at least one child, the retry pane, or indexing Count - 1 throws.
        /// Only that last child survives the Clear.
        /// </summary>
        private void cleanUpFlowDrives()
        {
            Control lastCtrl = flowDrives.Controls[flowDrives.Controls.Count - 1];
            flowDrives.Controls.Clear();
            flowDrives.Controls.Add(lastCtrl);

        }

        /// <summary>
        /// The handler is unregistered first, then the error code is mapped to a message ID.
        /// Already-processing and unknown codes share one message. The message is stored for page
        /// BACK016, which is shown next.
        /// </summary>
        private void ErrorProcess(GRCHandler.ErrorCode errorCode)
        {
            grcHandler.Unregister();

            string errMsg;

            switch (errorCode)
            {
                case GRCHandler.ErrorCode.COPY_IS_ALREADY_PROCESSING:
                    errMsg = "IDS_RMC_107";
                    break;
                case GRCHandler.ErrorCode.OPENMEDIA_ERROR_NO_BLANK_MEDIA:
                    errMsg = "IDS_RMC_001";
                    break;
                default:
                    errMsg = "IDS_RMC_107";
                    break;
            }

            m_ContentHandler.Message.SetMessage("RMC.lgg", errMsg);
            m_FlowManager.GotoNext("BACK016");
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // The selected index is passed on under this key for page RMU003.
            m_ContentHandler.Push("RMCU_SELECTED_DEVICE_PATH", selectedBurningDeviceIdx);
            m_FlowManager.GotoNext("RMU003");
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Releases the handler and undoes the locks set in DisplayWaitAnimation before
            // leaving.
            grcHandler.Unregister();
            m_FlowManager.m_HostForm.IsProcessRunning = false;
            EnableDisabledMenu(true);
            EnableDisabledNavBar(true);
            m_FlowManager.GotoCancel();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // Same release and unlock as Cancel, then goes back one page.
            grcHandler.Unregister();
            m_FlowManager.m_HostForm.IsProcessRunning = false;
            EnableDisabledMenu(true);
            EnableDisabledNavBar(true);
            GotoBack();
        }

        private void btnCheckDevices_Click(object sender, EventArgs e)
        {
            launchRMCUsbProcess();
        }
        #region isftDriveContainer Implemented

        /// <summary>
        /// Returns the DriveLetter of the first selected sftDrive, or an empty string when none is
        /// selected.
        /// </summary>
        public string GetSelectedDriveId()
        {
            sftDrive sftd;
            foreach (Control ctrl in flowDrives.Controls)
            {
                if (ctrl is sftDrive)
                {
                    sftd = ctrl as sftDrive;

                    if (sftd.Selected)
                        return sftd.DriveLetter;
                }
            }

            return "";
        }


        /// <summary>
        /// The drive flagged JustSelected becomes selected and its index is recorded; every other
        /// sftDrive is cleared.
        /// </summary>
        public void sftDrive_Selection()
        {
            sftDrive sftd;
            foreach (Control ctrl in flowDrives.Controls)
            {
                if (ctrl is sftDrive)
                {
                    sftd = ctrl as sftDrive;
                    if (sftd.JustSelected)
                    {
                        sftd.Selected = true;
                        selectedBurningDeviceIdx = sftd.DriveIndex;
                    }
                    else
                    {
                        sftd.Selected = false;
                    }
                }
            }
        }
        #endregion

        private void RMU002_Layout(object sender, LayoutEventArgs e)
        {
            // With paneMain 557 wide and a margin of 3 on each side, this gives 551. The warning
            // table, both device panels and the retry row share that width.
            int width = paneMain.Width - paneMain.Margin.Horizontal;

            paneBtnRetry2.Width = flpDevicesMissing.Width = flowDrives.Width = tblWarning.Width = width;
            // Every child of flowDrives, the retry pane included, is set to this width. With a
            // 17-pixel scroll bar that is 551 - 0 - 17 = 534. The retry pane is then narrowed by
            // padding and one more scroll bar width, to 517.
            int newdriveWidth = flowDrives.Width - flowDrives.Margin.Horizontal - SystemInformation.VerticalScrollBarWidth;
            foreach (Control ctrl in flowDrives.Controls)
            {
                ctrl.Width = newdriveWidth;
            }
            paneBtnRetry.Width = newdriveWidth - flowDrives.Padding.Horizontal - SystemInformation.VerticalScrollBarWidth;

            {
                // The lists may only fill the space below the warning table: 459 - 170 - 4 = 285,
                // with width left unlimited (0). Anything taller than that scrolls.
                int heigt = paneMain.Height - tblWarning.Bottom - flowDrives.Margin.Vertical;
                flpDevicesMissing.MaximumSize = flowDrives.MaximumSize = new Size(0, heigt);
                flpDevicesMissing.AutoScroll = flowDrives.AutoScroll = true;
            }
        }

        private void flowDrives_VisibleChanged(object sender, EventArgs e)
        {
        }

        private void tlpGeneral_MouseEnter(object sender, EventArgs e)
        {
            // Hovering over the page gives focus to the drive list, so input such as the mouse
            // wheel reaches it.
            flowDrives.Focus();
        }

        private void flowDrives_MouseEnter(object sender, EventArgs e)
        {
            this.flowDrives.Focus();
        }
    }
}
