/*
 * Finds the disc burners through RmcHandler2 and shows one SftOddDrive per device. The lookup is
 * asynchronous: CheckForDevices starts it and GetDevicesInfosDone draws the result, so Next and
 * the check button stay off until the answer comes. Each check builds a new handler and clears the
 * drive list, so checking again does not double the entries.
 */
using System;
using STUICore;
using ValtaDor;

namespace DataSafe.Net.Flow
{
    /// <summary>
    /// First page of the recovery discs: the burners are listed (the first selected). Without a burner
    /// the page says so and offers to check again. Next hands the burner (RMC_DEVICE_ID) to RMC003.
    /// </summary>
    public class RMC001 : MediaWizardPage
    {
        /// <summary>
        /// Replaced on every check, and the callback reads RMCPInfo from the current one.
        /// </summary>
        private RmcHandler2 rmcH;

        public override void InitForm()
        {
            m_LabelTool.loadFile("RMC.lgg");
            ChangeLabel(m_LabelTool.getLabel("IDS_RMC_121"), "");
            CheckForDevices();
        }

        private void CheckForDevices()
        {
            btnNext.Enabled = btnCheckDevices.Visible = false;
            lblMessage.Text = "";
            flowDrives.Controls.Clear();
            rmcH = new RmcHandler2(m_BRCCHandler, m_ContentHandler);
            rmcH.GetDevicesInfosDoneFunc = GetDevicesInfosDone;
            rmcH.GetDevicesInfos();
        }

        private void GetDevicesInfosDone()
        {
            rmcH.Unregister();
            for (int i = 0; i < rmcH.RMCPInfo.LstDevices.Count; i++)
            {
                SftOddDrive drive = new SftOddDrive(m_LabelTool);
                drive.Initialize(rmcH.RMCPInfo.LstDevices[i].DeviceModel, rmcH.RMCPInfo.LstDevices[i].DevicePath);
                drive.ClickBoxFunction = DriveClicked;
                AddDrive(drive, i);
            }
            // Next and the check button are exclusive: with no drive, only the check button shows,
            // along with the message.
            btnNext.Enabled = flowDrives.Controls.Count > 0;
            btnCheckDevices.Visible = !btnNext.Enabled;
            if (!btnNext.Enabled)
                lblMessage.Text = m_LabelTool.getLabel("IDS_RMC_075");
        }

        protected override void btnCheckDevices_Click(object sender, EventArgs e)
        {
            CheckForDevices();
        }

        protected override void btnNext_Click(object sender, EventArgs e)
        {
            // RMC003 reads this value back with Convert.ToInt32.
            m_ContentHandler.Push("RMC_DEVICE_ID", SelectedDrive);
            GotoNext("RMC003");
        }
    }
}
