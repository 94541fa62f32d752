/*
 * Lists the USB keys for the OS media in two asynchronous steps through GRCHandler: first the
 * count, then one information request per key, with each answer adding one SftUsbDrive. A key is
 * enabled only if the STArchiverHandler built on OSMedia.xml finds its size big enough. Next is
 * checked again after every answer, so it turns on once a selectable key is there. The archiver
 * made here goes to the flow manager on Next.
 */
using System;
using STUICore;
using ValtaDor;

namespace DataSafe.Net.Flow
{
    /// <summary>
    /// OS media on USB: lists the USB keys (the first big enough selected; a key too small for the OS
    /// media is shown disabled), or says there is none. Next hands the key (SDU_SELECTED_DEVICE_PATH)
    /// and the archiver to SDU003.
    /// </summary>
    public class SDU002 : MediaWizardPage
    {
        /// <summary>
        /// Made again on every check, and Next hands this same instance to the flow manager.
        /// </summary>
        private STArchiverHandler _stah;
        private GRCHandler grcHandler;

        public override void InitForm()
        {
            m_LabelTool.loadFile("RMC.lgg");
            ChangeLabel(m_LabelTool.getLabel("IDS_RMC_117"), "");
            CheckForDevices();
        }

        private void CheckForDevices()
        {
            btnNext.Enabled = btnCheckDevices.Visible = false;
            lblMessage.Text = "";
            flowDrives.Controls.Clear();
            _stah = new STArchiverHandler(UILoger.Log, TargetType.REMOVABLE_MEDIA, "Components\\RMCCpn\\OSMedia.xml");
            grcHandler = new GRCHandler(m_BRCCHandler);
            grcHandler.GetValidUSBCountDoneFunc = GetValidUSBCountDone;
            grcHandler.GetUSBInformationDoneFunc = GetUSBInformationDone;
            grcHandler.GetValidUSBCount();
        }

        private void GetValidUSBCountDone(int nbDrive)
        {
            // Requests go out for indices 0 to nbDrive-1, and the answers come later through
            // GetUSBInformationDone.
            for (int i = 0; i < nbDrive; i++)
                grcHandler.GetUSBInformation(i);
            btnCheckDevices.Visible = nbDrive == 0;
            // With zero keys the message and the check button show, and Next stays off from
            // CheckForDevices.
            if (nbDrive == 0)
                lblMessage.Text = m_LabelTool.getLabel("IDS_RMC_115");
        }

        private void GetUSBInformationDone(DriveInformation driveInfo)
        {
            SftUsbDrive drive = new SftUsbDrive(m_LabelTool);
            drive.Initialize(driveInfo.Name, "", driveInfo.Size);
            // A key that is too small is still listed, only disabled.
            drive.Enabled = _stah.IsUsbDriveSizeBigEnough(driveInfo.Size);
            drive.ClickBoxFunction = DriveClicked;
            // The drive is placed by the RealIndex in the answer, not by the order the answers
            // arrive.
            AddDrive(drive, driveInfo.RealIndex);
            btnNext.Enabled = SelectedDrive >= 0;
        }

        protected override void btnCheckDevices_Click(object sender, EventArgs e)
        {
            CheckForDevices();
        }

        protected override void btnNext_Click(object sender, EventArgs e)
        {
            m_ContentHandler.Push("SDU_SELECTED_DEVICE_PATH", SelectedDrive);
            m_FlowManager.StArchiverHdler = _stah;
            GotoNext("SDU003");
        }
    }
}
