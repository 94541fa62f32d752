/*
 * Lists USB drives on which recovery media can be created and lets the user pick one. Each launch
 * runs a chain of asynchronous GRCHandler requests, where each completion callback issues the next
 * one: file size of the recovery partition, then the count of valid USB drives, then details of
 * one drive per call. Each reported drive becomes an SftUsbDrive inserted before the last child of
 * flowDrives, which starts as the retry button pane. When the chain ends, processEnd shows either
 * the drive list with its warning or the no-devices panel. Next passes the chosen drive index to
 * ADU003, and a handler error routes to BACK016 with a message.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using STUICore;
using ValtaDor;
using ValtaDor.Animation;

namespace DataSafe.Net.Flow
{
    /// <summary>
    /// Implementation class for page ADU002.
    /// </summary>
    [ToolboxItem(false)]
    public partial class ADU002 : DynamicForm, isftDriveContainer
    {
        /// <summary>
        /// A new handler is created on every launch, and the four completion callbacks are bound to
        /// it there.
        /// </summary>
        private STUICore.GRCHandler grcHandler;
        private bool firstLoad = true;
        private bool doCheck;

        /// <summary>
        /// Number of drives reported by GetValidUSBCount; the chain stops when nbUSBDeviceIdx
        /// reaches it.
        /// </summary>
        private int nbUSBDeviceFound;
        private int nbUSBDeviceIdx;
        /// <summary>
        /// Counts every drive control added, including disabled ones, so processEnd shows the list
        /// even when no drive is large enough.
        /// </summary>
        private int nbUSBDeviceAvailable;
        /// <summary>
        /// RealIndex of the drive currently selected; it is what Next pushes to the following page.
        /// </summary>
        private int selectedBurningDeviceIdx;
        /// <summary>
        /// Format string whose first placeholder receives the rounded file size; it must be loaded
        /// by changeLabel before getFilesSizeDone runs.
        /// </summary>
        private string strMsgDriveSize;

        public ADU002()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initialize the USB drive selection screen.
        /// </summary>
        public override void InitForm()
        {
            UILoger.Log("Enter InitForm");

            pic.Image = DataSafeResources.Resources.GetImage(DataSafeResources.ResourceIDs.ACR011_GENERIC);
            pictureBox1.Image = DataSafeResources.Resources.GetImage(DataSafeResources.ResourceIDs.ACR011_GENERIC);
            waitAnim.Animation = AnimationBase.AnimationType.Circle;
            changeLabel();

            m_LabelTool.loadFile("RMC.lgg");


            NavBarContainer navGroup = new NavBarContainer(m_FlowManager);
            navGroup.AddElement(new NavBarElement(m_LabelTool.getLabel("IDS_RMC_117"), "ADU002", false));
            RenderNavBar(navGroup);


            // Called last so labels, including the size format string, are in place before any
            // callback fires.
            launchRMCUsbProcess();
        }

        public void changeLabel()
        {
            m_LabelTool.loadFile("RMC.lgg");
            lblTitle.Text = m_LabelTool.getLabel("IDS_RMC_097");
            strMsgDriveSize = m_LabelTool.getLabel("IDS_RMC_096");
            lblDescription.Text = m_LabelTool.getLabel("IDS_RMC_124");
            lblNoDevicesFound.Text = m_LabelTool.getLabel("IDS_RMC_115");
            btnCheckDevices.Text = m_LabelTool.getLabel("IDS_RMC_076");
            btnCheckDevices2.Text = m_LabelTool.getLabel("IDS_RMC_076");
            lblWarning.Text = m_LabelTool.getLabel("IDS_RMC_098");

            btnCancel.Text = m_LabelTool.getCommonLabel("IDS_DS_029");
            btnNext.Text = m_LabelTool.getCommonLabel("IDS_DS_039");
            btnBack.Text = m_LabelTool.getCommonLabel("IDS_DS_025");
        }


        private void launchRMCUsbProcess()
        {
            UILoger.Log("Enter launchRMCUsbProcess");

            // Menu and nav bar stay disabled after processEnd; only Back and Cancel turn them on
            // again.
            EnableDisabledMenu(false);
            EnableDisabledNavBar(false);

            btnBack.Enabled = false;
            btnCancel.Enabled = true;
            btnNext.Enabled = false;
            waitAnim.Visible = true;
            paneBtnRetry.Visible = false;
            lblSize.Text = "";
            m_FlowManager.m_HostForm.IsProcessRunning = true;

            grcHandler = new GRCHandler(m_BRCCHandler);
            grcHandler.GetValidUSBCountDoneFunc = new GRCHandler.GetValidUSBCountDoneFunction(getAllUSBInformation);
            grcHandler.GetUSBInformationDoneFunc = new GRCHandler.GetUSBInformationDoneFunction(getUSBInformation);
            grcHandler.GetFileSizeDoneFunc = new GRCHandler.GetFileSizeDoneFunction(getFilesSizeDone);
            grcHandler.CopyFilesErrorFunc = new GRCHandler.CopyFilesErrorFunction(ErrorProcess);
            flowDrives.Visible = false;
            lblWarning.Visible = false;
            pic.Visible = false;
            flpDevicesMissing.Visible = false;
            btnNext.Enabled = false;

            // The list must be emptied before the chain starts, because getUSBInformation only
            // appends.
            cleanUpFlowDrives();

            // First step of the chain; its callback getFilesSizeDone starts the drive count.
            grcHandler.getFilesSizeAppDriv(0, PathHelper.GetRecoveryPartitionLetterPath());
        }

        private void getFilesSizeDone(Int64 filesSize)
        {
            // The reported size is divided by 1024 and rounded up, so 5000 gives 4.88 and is shown
            // as 5.
            float fileSizeMb = filesSize / 1024f;
            lblSize.Text = string.Format(strMsgDriveSize, Math.Ceiling(fileSizeMb));

            grcHandler.GetValidUSBCount();
        }

        /// <summary>
        /// Resets the counters for this run; with zero drives the chain ends at once and the
        /// no-devices panel is shown.
        /// </summary>
        private void getAllUSBInformation(int nbDrive)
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

        private void getUSBInformation(DriveInformation driveInfo)
        {
            // The last child is taken off and put back after the new drive, so it always stays at
            // the end of the list.
            Control filler = flowDrives.Controls[flowDrives.Controls.Count - 1];
            flowDrives.Controls.RemoveAt(flowDrives.Controls.Count - 1);

            SftUsbDrive sftDrive = new SftUsbDrive(m_LabelTool);
            sftDrive.Initialize(driveInfo.Name, "", driveInfo.Size);
            sftDrive.DriveIndex = driveInfo.RealIndex;
            // Drives too small for the files are still listed but disabled, so they cannot be
            // clicked or auto-selected.
            sftDrive.Enabled = grcHandler.IsUsbDriveSizeBigEnough(driveInfo.Size);
            sftDrive.ClickBoxFunction = new roundContainer.ClickBoxFunction(ChangeDriveSelection);
            sftDrive.Selected = false;
            DataSafe.Net.BusinessClasses.Misc.renameControlHelper.changeNameControl("drive_" + (flowDrives.Controls.Count - 1).ToString(), sftDrive);
            
            flowDrives.Controls.Add(sftDrive);
            flowDrives.Controls.Add(filler);

            nbUSBDeviceAvailable++;
            nbUSBDeviceIdx++;
            if (nbUSBDeviceIdx < nbUSBDeviceFound)
            {
                grcHandler.GetUSBInformation(nbUSBDeviceIdx);
            }
            else
            {
                // Numbers tab order only up to the first enabled drive, selects it and enables
                // Next, then stops; for [small, big, filler] small gets 1 and big gets 2 and is
                // selected, while filler keeps its index. With no enabled drive Next stays
                // disabled.
                bool finish = true;
                for (int i = 0; finish && i < flowDrives.Controls.Count; i++)
                {
                    flowDrives.Controls[i].TabIndex = i + 1;
                    if (flowDrives.Controls[i] is SftUsbDrive && flowDrives.Controls[i].Enabled)
                    {
                        SftUsbDrive drive = (SftUsbDrive)flowDrives.Controls[i];
                        drive.Selected = true;
                        selectedBurningDeviceIdx = drive.DriveIndex;
                        btnNext.Enabled = true;
                        finish = false;
                    }
                }
                processEnd();
            }
        }

        /// <summary>
        /// Gives the drive tiles radio-button behaviour: every other tile is cleared, then the
        /// clicked one is selected and its index kept.
        /// </summary>
        private void ChangeDriveSelection(object sender, EventArgs e)
        {
            foreach (Control drive in flowDrives.Controls)
            {
                if (drive is SftUsbDrive && drive != sender)
                {
                    ((SftUsbDrive)drive).Selected = false;
                }
            }
            ((SftUsbDrive)sender).Selected = true;
            selectedBurningDeviceIdx = ((SftUsbDrive)sender).DriveIndex;
        }

        /// <summary>
        /// Ends a run, whether drives were found or not; Back is re-enabled but Next only if a
        /// drive was selected earlier.
        /// </summary>
        private void processEnd()
        {
            waitAnim.Visible = false;
            flpDevicesMissing.Visible = (nbUSBDeviceAvailable == 0);
            flowDrives.Visible = (nbUSBDeviceAvailable > 0);
            tblWarning.Visible = (nbUSBDeviceAvailable > 0);
            lblWarning.Visible = tblWarning.Visible;
            pic.Visible = tblWarning.Visible;
            paneBtnRetry.Visible = true;
            btnBack.Enabled = true;
            m_FlowManager.m_HostForm.IsProcessRunning = false;

            paneMain.Invalidate();
            flowDrives.Invalidate();
        }

        /// <summary>
        /// Keeps only the last child, the retry pane on first use; flowDrives must have at least
        /// one child or the indexer throws.
        /// </summary>
        private void cleanUpFlowDrives()
        {
            Control filler = flowDrives.Controls[flowDrives.Controls.Count - 1];
            flowDrives.Controls.Clear();
            flowDrives.Controls.Add(filler);
        }

        /// <summary>
        /// Stops further callbacks, maps the error to a label ID, with insufficient space getting
        /// its own text and every other code the generic one, then hands the message to the BACK016
        /// page.
        /// </summary>
        private void ErrorProcess(GRCHandler.ErrorCode errorCode)
        {
            grcHandler.Unregister();
            String message = "IDS_RMC_107";
            switch (errorCode)
            {
                case GRCHandler.ErrorCode.GENERIC_ERROR:
                    message = "IDS_RMC_107";
                    break;
                case GRCHandler.ErrorCode.ERROR_VOLUME_INSUFFICIENT_SPACE:
                    message = "IDS_RMC_001";
                    break;
                default:
                    message = "IDS_RMC_107";
                    break;
            }


            m_ContentHandler.Message.SetMessage("RMC.lgg", message);
            m_FlowManager.GotoNext("BACK016");
        }

        /// <summary>
        /// The next page reads the drive index under this key.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            m_ContentHandler.Push("ADU_SELECTED_DEVICE_PATH", selectedBurningDeviceIdx);

            m_FlowManager.GotoNext("ADU003");
        }

        /// <summary>
        /// Unregisters first so no pending callback touches this page after leaving it.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            grcHandler.Unregister();
            m_FlowManager.m_HostForm.IsProcessRunning = false;
            EnableDisabledMenu(true);
            EnableDisabledNavBar(true);
            m_FlowManager.GotoCancel();
        }

        /// <summary>
        /// Same clean-up as Cancel, but returns to the previous page instead of cancelling the
        /// flow.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Returns the letter of the first selected sftDrive child, or an empty string when none is
        /// selected.
        /// </summary>
        public string GetSelectedDriveId()
        {
            foreach (Control ctrl in flowDrives.Controls)
            {
                if (ctrl is sftDrive)
                {
                    sftDrive c = ctrl as sftDrive;
                    if (c.Selected)
                    {
                        return c.DriveLetter;
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// Selects the control flagged JustSelected, clears all others and stores that control's
        /// index.
        /// </summary>
        public void sftDrive_Selection()
        {
            foreach (Control ctrl in flowDrives.Controls)
            {
                if (ctrl is sftDrive)
                {
                    sftDrive c = ctrl as sftDrive;
                    if (c.JustSelected)
                    {
                        c.Selected = true;
                        selectedBurningDeviceIdx = c.DriveIndex;
                    }
                    else
                    {
                        c.Selected = false;
                    }
                }
            }
        }

        /// <summary>
        /// Sizes children to the main pane: with paneMain 743 wide and margins 4+4, hw is 735; with
        /// no margin on flowDrives and a 17-pixel scroll bar, each drive gets 718 and the retry
        /// pane 701.
        /// </summary>
        private void ADU002_Layout(object sender, LayoutEventArgs e)
        {
            var hw = paneMain.Width - paneMain.Margin.Horizontal;
            paneBtnRetry2.Width = flpDevicesMissing.Width = flowDrives.Width = tblWarning.Width = hw;
            var wid = flowDrives.Width - flowDrives.Margin.Horizontal - SystemInformation.VerticalScrollBarWidth;
            foreach (Control i in flowDrives.Controls)
                i.Width = wid;
            paneBtnRetry.Width = wid - flowDrives.Padding.Horizontal - SystemInformation.VerticalScrollBarWidth;

            // Caps both panels at the height left below the warning table, so long lists scroll
            // inside instead of pushing the page.
            var mh = paneMain.Height - tblWarning.Bottom - flowDrives.Margin.Vertical;
            flpDevicesMissing.MaximumSize = flowDrives.MaximumSize = new Size(0, mh);
            flpDevicesMissing.AutoScroll = flowDrives.AutoScroll = true;
        }

        private void flowDrives_VisibleChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Moves focus to the drive list whenever the pointer enters the page layout.
        /// </summary>
        private void tlpGeneral_MouseEnter(object sender, EventArgs e)
        {
            flowDrives.Focus();
        }

        private void flowDrives_MouseEnter(object sender, EventArgs e)
        {
            flowDrives.Focus();
        }
    }
}
