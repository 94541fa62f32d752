/*
 * Builds a settings screen that edits the disk space reserved for system backups, the option to
 * delete backups automatically on a space alert, and links to repository actions. InitForm fills
 * the texts, reads the quota file and backup config, and enables controls by upgrade state and
 * repository count. The trackbar counts steps, not percent: LoadQuotas divides the saved percent
 * by the step to place the thumb, updateLabel multiplies back for display, and btnOK_Click
 * multiplies back again before saving the quota file and the system backup config. The action
 * links and pictures route through GotoNext, to an upgrade screen unless both components are
 * upgraded.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using STUICore;
using System.IO;
using DataSafeResources;

namespace DataSafe.Net.Flow
{
    public partial class SETT003 : DynamicForm
    {
        /// <summary>
        /// Each value names one action group of link, hidden description label and picture; BurnBox
        /// drives the archive controls.
        /// </summary>
        private enum Box { DeleteBox, ConsolidateBox, BurnBox };
        /// <summary>
        /// Full path of the quota file, built in InitForm from the install path and quotaFile;
        /// LoadQuotas and btnOK_Click both use it, so InitForm must run first.
        /// </summary>
        private string stQuotaFilePath;
        /// <summary>
        /// Set by LoadQuotas and edited by btnOK_Click; stays null when loading returns nothing.
        /// </summary>
        private STQuotaInfo quota;
        private string quotaFile = @"Components\PSTImageExt\Quotas.xml";
        /// <summary>
        /// Format string for the size label, cached by changeLabel so updateLabel can format
        /// without looking it up again.
        /// </summary>
        private string strValuePercent = "";
        /// <summary>
        /// True only when both the file backup and recovery components are upgraded; decides which
        /// screen the action clicks open.
        /// </summary>
        private bool isSoftUpgraded;

        public SETT003()
        {
            InitializeComponent();
            
        }

        /// <summary>
        /// InitForm reads m_FlowManager, so the form needs this constructor before InitForm runs.
        /// </summary>
        public SETT003(FlowManager flowManager)
        {
            m_FlowManager = flowManager;
            InitializeComponent();           
        }

        public override void InitForm()
        {
            ddlSizeAllowList.Minimum = QuotasHandler.AllowedSizeOnDisk.Minimum;
            // The maximum is divided by the step so each trackbar position is one step; for
            // example, a maximum of 20 with a step of 5 gives positions up to 4.
            ddlSizeAllowList.Maximum = QuotasHandler.AllowedSizeOnDisk.Maximum / QuotasHandler.AllowedSizeOnDisk.Step;

            // Runs before LoadQuotas, so the size label first shows the trackbar's current value
            // and is then replaced with the saved quota.
            changeLabel();
           
            NavBarContainer navBars = new NavBarContainer(m_FlowManager);
            navBars.AddElement(new NavBarElement(m_LabelTool.getCommonLabel("IDS_DS_016"), "SETT001", false));
            RenderNavBar(navBars);

            pctLocal.Image = Resources.GetImage(ResourceIDs.HarddiskBk63_x_48);

            stQuotaFilePath = Path.Combine(PathHelper.GetInstallationPath(), quotaFile);
            chkDeleteRepoAuto.Checked = m_ContentHandler.SystemBackup.Config.IsAutoDeleteOnRepoAlert;

            // Needs stQuotaFilePath set just above, and needs Settings.lgg loaded by changeLabel,
            // because setPercent reads its format through getLabel.
            LoadQuotas();
            LoadPriorities();

            isSoftUpgraded = m_FlowManager.m_HostForm.UpgradedComponents.FileBackupComponent && m_FlowManager.m_HostForm.UpgradedComponents.RecoveryComponent;
            if (isSoftUpgraded)
            {
                // Archive and delete need at least one repository; consolidate needs at least two,
                // so with one repository only consolidate is greyed out.
                int v = RepoTools.GetCountRepos();
                EnableDisableBox(Box.BurnBox, v > 0);
                EnableDisableBox(Box.DeleteBox, v > 0);
                EnableDisableBox(Box.ConsolidateBox, v > 1);
            }
            else
            {
                EnableDisableBox(Box.BurnBox, false);
                EnableDisableBox(Box.DeleteBox, false);
                EnableDisableBox(Box.ConsolidateBox, false);
                
                // The pictures and labels stay disabled with the greyed images, but the links are
                // re-enabled so a click still reaches the handlers, which then open UPGR001.
                lnkArchive.Enabled = true;
                lnkConsolide.Enabled = true;
                lnkDelete.Enabled = true;
            }

            // Without the upgrade the settings are read-only and OK/Cancel are hidden, leaving
            // Upgrade as the only button-bar action.
            ddlSizeAllowList.Enabled = isSoftUpgraded;
            chkDeleteRepoAuto.Enabled =  isSoftUpgraded;
            btnOK.Visible = isSoftUpgraded;
            btnCancel.Visible = isSoftUpgraded;
            btnUpgrade.Visible = !isSoftUpgraded;
        }

        /// <summary>
        /// Applies one enabled state to all three controls of a group and swaps the picture to the
        /// matching normal or greyed image.
        /// </summary>
        private void EnableDisableBox(Box BoxName, bool Enable)
        {
            switch (BoxName)
            {
                case Box.DeleteBox:
                    {
                        lnkDelete.Enabled = Enable;
                        lblDelete.Enabled = Enable;
                        picDelete.Image = Enable ? Resources.GetImage(ResourceIDs.Delete3 ) : Resources.GetImage(ResourceIDs.Delete4);
                        picDelete.Enabled = Enable;
                        break;
                    }
                case Box.ConsolidateBox:
                    {
                        lnkConsolide.Enabled = Enable;
                        lblConsolide.Enabled = Enable;
                        picCons.Image = Enable ?  Resources.GetImage(ResourceIDs.Consolidate) :  Resources.GetImage(ResourceIDs.Consolidate2);
                        picCons.Enabled = Enable;
                        break;
                    }
                case Box.BurnBox:
                    {
                        lnkArchive.Enabled = Enable;
                        lblArchive.Enabled = Enable;
                        picArchive.Image = Enable ?  Resources.GetImage(ResourceIDs.Archive) :  Resources.GetImage(ResourceIDs.Archive2);
                        picArchive.Enabled = Enable;
                        break;
                    }
            }
        }

        /// <summary>
        /// If the quota file yields null, the trackbar and label keep the values changeLabel set.
        /// </summary>
        private void LoadQuotas()
        {
            quota = STQuotaManagement.LoadStQuotaInfos(stQuotaFilePath);

            if (quota!= null) 
            {
                setPercent(ddlSizeAllowList, quota.AvailableSize, QuotasHandler.AllowedSizeOnDisk.Step, SizeAllowTxt2, "IDS_STGS_007");
            }
        }

        private void SETT001_Load(object sender, EventArgs e)
        {

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Goto("SETT002");
        }

        /// <summary>
        /// Converts the trackbar position back to percent, saves the quota, then the priorities,
        /// then the auto-delete flag, and leaves through GotoCancel.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // If quota is null this assignment throws and the handler returns before anything
                // is saved or the screen changes.
                quota.AvailableSize = (ddlSizeAllowList.Value * QuotasHandler.AllowedSizeOnDisk.Step);
            }
            catch (Exception)
            {
                return;
            }

            STQuotaManagement.SaveStQuotaInfos(quota, stQuotaFilePath);

            //Save Priorities
            SetPriorities();

            //Save "Delete backup Automatically on space alert" option

            string stPath = PathHelper.GetInstallationPath();
            // The auto-delete flag is written into the shared config object first, then that whole
            // object is saved to this file.
            string sysBackupFile = @"Components\PSTImageExt\systemBackup.xml";
            string sysBackupConfigFilePath = Path.Combine(stPath, sysBackupFile);

            m_ContentHandler.SystemBackup.Config.IsAutoDeleteOnRepoAlert = chkDeleteRepoAuto.Checked;
            SystemBackupConfigManagement.SaveSystemBackupConfig(m_ContentHandler.SystemBackup.Config, sysBackupConfigFilePath);

            this.GotoCancel();
        }

        private void checkSpinButtonInput(object sender, KeyEventArgs e)
        {
            if (sender is NumericUpDown)
            {
                NumericUpDown tempText = (NumericUpDown)sender;
                int number;

                try
                {
                    // Text that doesn't convert to an int makes the handler return without further
                    // checks.
                    number = Convert.ToInt32(tempText.Text);
                }
                catch
                {
                    return;
                }

                if (number >= tempText.Minimum && number <= tempText.Maximum)
                {

                }
            }
        }

        private void ddlSizeAllowList_KeyUp(object sender, KeyEventArgs e)
        {
            if (sender is NumericUpDown)
            {
                NumericUpDown tempText = (NumericUpDown)sender;
                int number;
                Console.WriteLine("valeur " + tempText.Name + " : " + tempText.Value);

                try
                {
                    number = Convert.ToInt32(tempText.Text);
                }
                catch
                {
                    return;
                }

                if (number >= tempText.Minimum && number <= tempText.Maximum)
                {

                }
            }
        }

        private void ddlSpaceWarningList_KeyUp(object sender, KeyEventArgs e)
        {
            if (sender is NumericUpDown)
            {
                NumericUpDown tempText = (NumericUpDown)sender;
                int number;
                Console.WriteLine("valeur " + tempText.Name + " : " + tempText.Value);

                try
                {
                    number = Convert.ToInt32(tempText.Text);
                }
                catch
                {
                    return;
                }

                if (number >= tempText.Minimum && number <= tempText.Maximum)
                {

                }
            }
        }

        private void ddlSpaceAlertList_KeyUp(object sender, KeyEventArgs e)
        {
            if (sender is NumericUpDown)
            {
                NumericUpDown tempText = (NumericUpDown)sender;
                int number;

                try
                {
                    number = Convert.ToInt32(tempText.Text);
                }
                catch
                {
                    return;
                }

                if (number >= tempText.Minimum && number <= tempText.Maximum)
                {

                }
            }
        }

        /// <summary>
        /// Wired to the trackbar's Scroll event; only the control named ddlSizeAllowList selects a
        /// label, any other sender leaves label null and nothing changes.
        /// </summary>
        private void updateLabel(object sender, EventArgs e)
        {

            TrackBar current = (TrackBar)sender;

            string valuePercent = string.Empty;
            int percent = current.Value;

            Label label = null;

            int step = 0;
            switch (current.Name)
            {
                case "ddlSizeAllowList":
                    label = SizeAllowTxt2;
                    valuePercent = strValuePercent;
                    step = QuotasHandler.AllowedSizeOnDisk.Step;
                    break;
           }

            if (label != null)
            {
                m_LabelTool.loadFile("Settings.lgg");
                // Shows position times step; with a step of 5 and position 3 the label gets 15.
                label.Text = string.Format(valuePercent, percent * step);
            }
        }

        /// <summary>
        /// Backup.lgg is loaded just for the upgrade button text, then Settings.lgg for the rest;
        /// the getLabel calls below read from the file loaded last.
        /// </summary>
        private void changeLabel()
        {
            m_LabelTool.loadFile("Backup.lgg");
            btnUpgrade.Text = m_LabelTool.getLabel("IDS_BKP_234");

            m_LabelTool.loadFile("Settings.lgg");
            LocBkpTitle.Text = m_LabelTool.getLabel("IDS_STGS_009") ;
            SizeAllowTxt.Text = m_LabelTool.getLabel("IDS_STGS_004");
            // Uses the trackbar's designer value for now; LoadQuotas overwrites this label once
            // the saved quota is read.
            SizeAllowTxt2.Text = String.Format(m_LabelTool.getLabel("IDS_STGS_007"), ddlSizeAllowList.Value * QuotasHandler.AllowedSizeOnDisk.Step);
            strValuePercent = m_LabelTool.getLabel("IDS_STGS_007");
            lblQuotasExplanation.Text = m_LabelTool.getLabel("IDS_STGS_005");
            btnCancel.Text = m_LabelTool.getCommonLabel("IDS_DS_029");
            btnOK.Text = m_LabelTool.getCommonLabel("IDS_DS_040") ;
            lblSpaceReservedDescription.Text = m_LabelTool.getLabel("IDS_STGS_006");
            chkDeleteRepoAuto.Text = m_LabelTool.getLabel("IDS_STGS_008");

            lblSysBackupManagment.Text = m_LabelTool.getLabel("IDS_STGS_018");
            lnkConsolide.Text = m_LabelTool.getLabel("IDS_STGS_019");
            lblConsolide.Text = m_LabelTool.getLabel("IDS_STGS_020");
            lnkArchive.Text = m_LabelTool.getLabel("IDS_STGS_021");
            lblArchive.Text = m_LabelTool.getLabel("IDS_STGS_022");
            lnkDelete.Text = m_LabelTool.getLabel("IDS_STGS_023");
            lblDelete.Text = m_LabelTool.getLabel("IDS_STGS_024");

            lblSpaceReservedDescription.Dock = DockStyle.None;

            initComboBoxLists();
        }

        private void initComboBoxLists()
        {
        }

        /// <summary>
        /// Items are added as Deactivate, Low, High, so index 0 is Deactivate and index 2 is High.
        /// </summary>
        private void initPriorityComboBox(ComboBox cb)
        {
            cb.Items.Clear();
            cb.Items.Add(new Priority(m_LabelTool, PriorityValue.Deactivate));
            cb.Items.Add(new Priority(m_LabelTool, PriorityValue.Low));
            cb.Items.Add(new Priority(m_LabelTool, PriorityValue.High));
        }

        private void initVerificationComboBox(ComboBox cb)
        {
            cb.Items.Clear();
            cb.Items.Add(new Verification(m_LabelTool, Verification.VerificationEnum.Yes));
            cb.Items.Add(new Verification(m_LabelTool, Verification.VerificationEnum.No));
        }

        /// <summary>
        /// Integer division snaps the percent to whole steps for the thumb, but the label shows the
        /// given percent; with step 5 and percent 12 the thumb sits at 2 and the label reads 12.
        /// </summary>
        private void setPercent(TrackBar trkb, int percent, int step, Label lbl, String IDS)
        {
            // A percent below the first step is raised to minimum times step; with minimum 1, step
            // 5 and percent 3, 3/5 is 0, so percent becomes 5 and the thumb goes to 1.
            if (trkb.Minimum > (int)(percent/step))
                percent = trkb.Minimum*step;

            trkb.Value = (int)(percent/step);

            lbl.Text = String.Format(m_LabelTool.getLabel(IDS), percent);
        }

        private void LoadPriorities()
        {
            string installPath = PathHelper.GetInstallationPath();
            string priorityFilePath = Path.Combine(installPath, "Priority.xml");
            PriorityInfo priorityInfo = PriorityManagement.LoadFile(m_LabelTool, priorityFilePath);

        }

        private void SetPriorities()
        {
            string installPath = PathHelper.GetInstallationPath();
            string priorityFilePath = Path.Combine(installPath, "Priority.xml");
            PriorityInfo priorityInfo = new PriorityInfo();
        }

        private void sftRoundRect2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Picture, link and hidden label of the consolidate group all share this handler.
        /// </summary>
        private void Consolidate_Click(object sender, EventArgs e)
        {
            this.GotoNext(isSoftUpgraded ? "MER001" : "UPGR001" );
        }

        private void Archive_Click(object sender, EventArgs e)
        {
            // The archive group opens CONS001 when upgraded.
            GotoNext(isSoftUpgraded ? "CONS001" : "UPGR001");
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            GotoNext(isSoftUpgraded ? "DEL001" : "UPGR001");
        }

        private void btnUpgrade_Click(object sender, EventArgs e)
        {
            Goto("UPGR001");
        }
   }
}
