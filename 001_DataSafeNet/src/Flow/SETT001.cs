/*
 * Backs a settings page that holds the space reserved for system backup, an auto-delete option,
 * and shortcuts for managing backup repositories. InitForm runs first: it fills the localized
 * texts, loads the quota into the track bar and reads the auto-delete flag. It then enables
 * controls according to whether both the file backup and recovery components are upgraded, and how
 * many repositories exist. Track bar positions count steps of
 * QuotasHandler.AllowedSizeOnDisk.Step, so the Scroll and OK handlers multiply by Step to get a
 * size. The click handlers depend on _quota, _isSoftUpgraded and _strValuePercent, which InitForm
 * and its helpers set, and Sett001Layout resizes the panels by hand on every layout pass.
 */
using STUICore;
using ValtaDor;
using System;
using System.IO;
using System.Windows.Forms;
using DataSafeHelp;
using DataSafeResources;

namespace DataSafe.Net.Flow
{
    public partial class SETT001 : DynamicForm
    {
        /// <summary>
        /// Filled by LoadQuotas and changed and saved in BtnNextClick; it stays null when loading
        /// returns nothing.
        /// </summary>
        private STQuotaInfo _quota;
        /// <summary>
        /// True only when both the file backup and recovery components are upgraded; the click
        /// handlers use it to choose between the real page and UPGR001.
        /// </summary>
        private bool _isSoftUpgraded;
        /// <summary>
        /// Cached format string for the size label, so each Scroll event in UpdateLabel avoids a
        /// label lookup; it stays empty until ChangeLabel runs.
        /// </summary>
        private string _strValuePercent = "";

        public SETT001()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// InitForm reads m_FlowManager for the nav bar, the host form and the menu, and this
        /// constructor is the only one here that assigns it.
        /// </summary>
        public SETT001(FlowManager flowManager)
        {
            this.m_FlowManager = flowManager;
            this.InitializeComponent();
        }

        public override void InitForm()
        {
            // The maximum is divided by Step so the bar moves in whole steps; for example, a
            // Maximum of 100 with a Step of 5 gives 20 positions.
            this.ddlSizeAllowList.Minimum = (int)QuotasHandler.AllowedSizeOnDisk.Minimum;
            this.ddlSizeAllowList.Maximum =
                (int)(QuotasHandler.AllowedSizeOnDisk.Maximum / QuotasHandler.AllowedSizeOnDisk.Step);

            // Must come before LoadQuotas, which overwrites the size label with the saved value
            // and needs _strValuePercent to be cached for later Scroll events.
            ChangeLabel();

            var b = new NavBarContainer(this.m_FlowManager);
            b.AddElement(new NavBarElement(this.m_LabelTool.getCommonLabel("IDS_DS_016"), "SETT001", false));
            this.RenderNavBar(b);

            this.pctLocal.Image = Resources.GetImage(DataSafeResources.ResourceIDs.RECO_BACKUP_EXTERN);
            this.chkDeleteRepoAuto.Checked = this.m_ContentHandler.SystemBackup.Config.IsAutoDeleteOnRepoAlert;

            LoadQuotas();
            LoadPriorities();

            _isSoftUpgraded = this.m_FlowManager.m_HostForm.UpgradedComponents.FileBackupComponent &&
                              this.m_FlowManager.m_HostForm.UpgradedComponents.RecoveryComponent;

            if (_isSoftUpgraded)
            {
                // Archive and delete need at least one repository, while consolidate needs three
                // or more (a count above 2).
                var numOfsafesets = RepoTools.GetCountRepos();
                EnableDisableBox(Box.BurnBox, numOfsafesets > 0);
                EnableDisableBox(Box.DeleteBox, numOfsafesets > 0);
                EnableDisableBox(Box.ConsolidateBox, numOfsafesets > 2);
            }
            else
            {
                // Without the upgrade, each box shows its disabled image, but the links are
                // enabled again so a click still reaches its handler, which then routes to
                // UPGR001.
                this.m_FlowManager.menu.btnUpgradeMenu.Visible = true;

                EnableDisableBox(Box.BurnBox, false);
                EnableDisableBox(Box.DeleteBox, false);
                EnableDisableBox(Box.ConsolidateBox, false);

                this.lnkArchive.Enabled = true;
                this.lnkConsolide.Enabled = true;
                this.lnkDelete.Enabled = true;
            }

            // Settings can be edited and saved only after the upgrade; otherwise only the Upgrade
            // button is shown in the button bar.
            this.ddlSizeAllowList.Enabled = _isSoftUpgraded;
            this.chkDeleteRepoAuto.Enabled = _isSoftUpgraded;
            this.btnOK.Visible = _isSoftUpgraded;
            this.btnCancel.Visible = _isSoftUpgraded;
            this.btnUpgradeSETT001.Visible = !_isSoftUpgraded;
            this.VerticalScroll.Value = 0;
        }

        private void ChangeLabel()
        {
            this.btnUpgradeSETT001.Text = this.m_LabelTool.getLabel("IDS_TOAST_032");

            this.LocBkpTitle.Text = this.m_LabelTool.getLabel("IDS_STGS_009");
            this.SizeAllowTxt.Text = this.m_LabelTool.getLabel("IDS_STGS_004");
            this.SizeAllowTxt2.Text = string.Format(this.m_LabelTool.getLabel("IDS_STGS_007"), this.ddlSizeAllowList.Value * QuotasHandler.AllowedSizeOnDisk.Step);
            this._strValuePercent = this.m_LabelTool.getLabel("IDS_STGS_007");
            this.lblQuotasExplanation.Text = this.m_LabelTool.getLabel("IDS_STGS_005");

            this.btnCancel.Text = this.m_LabelTool.getCommonLabel("IDS_DS_029");
            this.btnOK.Text = this.m_LabelTool.getCommonLabel("IDS_DS_040");

            this.lblSpaceReservedDescription.Text = this.m_LabelTool.getLabel("IDS_STGS_006");
            this.chkDeleteRepoAuto.Text = this.m_LabelTool.getLabel("IDS_STGS_008");

            this.lblSysBackupManagment.Text = this.m_LabelTool.getLabel("IDS_STGS_018");
            this.lnkConsolide.Text = this.m_LabelTool.getLabel("IDS_STGS_019");
            this.lblConsolide.Text = this.m_LabelTool.getLabel("IDS_STGS_020");
            this.lnkArchive.Text = this.m_LabelTool.getLabel("IDS_STGS_021");
            this.lblArchive.Text = this.m_LabelTool.getLabel("IDS_STGS_022");
            this.lnkDelete.Text = this.m_LabelTool.getLabel("IDS_STGS_023");
            this.lblDelete.Text = this.m_LabelTool.getLabel("IDS_STGS_024");
        }

        /// <summary>
        /// Each box is a link, a description label and a picture that change together. The picture
        /// switches between the enabled and disabled image resource for that box.
        /// </summary>
        private void EnableDisableBox(Box boxName, bool enable)
        {
            switch (boxName)
            {
                case Box.DeleteBox:
                    this.lnkDelete.Enabled = enable;
                    this.lblDelete.Enabled = enable;
                    this.picDelete.Image = enable ? Resources.GetImage(DataSafeResources.ResourceIDs.RECO_ARCH_MEDIA) :
                 Resources.GetImage(DataSafeResources.ResourceIDs.RECO_ARCH_MEDIA_DISABLED);
                    this.picDelete.Enabled = enable;

                    break;

                case Box.ConsolidateBox:
                    this.lnkConsolide.Enabled = enable;
                    this.lblConsolide.Enabled = enable;
                    this.picCons.Image = enable ? Resources.GetImage(DataSafeResources.ResourceIDs.RECO_CONSOLIDATE) :
                 Resources.GetImage(DataSafeResources.ResourceIDs.RECO_CONSOLIDATE_DISABLED);
                    this.picCons.Enabled = enable;

                    break;

                case Box.BurnBox:
                    this.lnkArchive.Enabled = enable;
                    this.lblArchive.Enabled = enable;
                    this.picArchive.Image = enable ? Resources.GetImage(DataSafeResources.ResourceIDs.RECO_ARCHIVE) :
                 Resources.GetImage(DataSafeResources.ResourceIDs.RECO_ARCHIVE_DISABLED);
                    this.picArchive.Enabled = enable;

                    break;
            }
        }

        private void LoadQuotas()
        {
            // If no quota info comes back, the track bar keeps its current position. In that case
            // _quota stays null and BtnNextClick returns at its catch without saving anything.
            this._quota = STQuotaManagement.LoadStQuotaInfos();
            if (this._quota != null)
            {
                this.SetPercent(this.ddlSizeAllowList, this._quota.AvailableSize, (int)QuotasHandler.AllowedSizeOnDisk.Step, this.SizeAllowTxt2, "IDS_STGS_007");
            }
        }

        /// <summary>
        /// Only the lower bound is clamped, so callers must pass a percent whose step count does
        /// not exceed trkb.Maximum, because TrackBar rejects a Value above Maximum. Example with
        /// step 5 and Minimum 1: a percent of 3 gives 3/5 = 0, so percent becomes 5 and Value
        /// becomes 1. A percent of 12 gives Value 2, yet the label shows 12, not 10.
        /// </summary>
        private void SetPercent(TrackBar trkb, int percent, int step, Control lbl, string ids)
        {
            if (trkb.Minimum > percent / step)
                percent = trkb.Minimum * step;

            trkb.Value = percent / step;
            lbl.Text = string.Format(this.m_LabelTool.getLabel(ids), percent);
        }

        /// <summary>
        /// Walks the child tree recursively, so every control nested at the time of the call gets
        /// the handler. Controls added afterwards do not.
        /// </summary>
        private static void SetClickEvent(Control control, MouseEventHandler evt)
        {
            control.MouseClick += evt;
            foreach (Control c in control.Controls)
                SetClickEvent(c, evt);
        }

        /// <summary>
        /// Senders that are not controls are ignored. When the page is upgraded, a control's Tag
        /// names the target page; without a Tag, or without the upgrade, navigation goes to
        /// UPGR001.
        /// </summary>
        private void RepoManagementClick(object sender, EventArgs e)
        {
            if (!(sender is Control))
                return;

            Control control = (Control)sender;
            this.GotoNext((this._isSoftUpgraded && control.Tag != null) ? control.Tag.ToString() : "UPGR001");
        }

        private void ConsolidateClick(object sender, EventArgs e)
        {
            this.GotoNext((this._isSoftUpgraded) ? "MER001" : "UPGR001");
        }

        private void ArchiveClick(object sender, EventArgs e)
        {
            this.GotoNext((this._isSoftUpgraded) ? "CONS001" : "UPGR001");
        }

        private void DeleteClick(object sender, EventArgs e)
        {
            this.GotoNext((this._isSoftUpgraded) ? "DEL001" : "UPGR001");
        }

        private void BtnUpgradeClick(object sender, EventArgs e)
        {
            Goto("UPGR001");
        }

        private void BtnCancelClick(object sender, EventArgs e)
        {
            this.GotoCancel();
        }

        /// <summary>
        /// Converts the bar position back to a size; for example, position 4 with a Step of 5
        /// stores 20. A failure here, such as a null _quota, returns before anything is saved, so
        /// the page stays open.
        /// </summary>
        private void BtnNextClick(object sender, EventArgs e)
        {
            try
            {
                _quota.AvailableSize = this.ddlSizeAllowList.Value * QuotasHandler.AllowedSizeOnDisk.Step;
            }
            catch (Exception)
            {
                return;
            }

            // The quota is saved first, then the auto-delete flag is written to the system backup
            // config and saved, and then GotoCancel leaves the page.
            STQuotaManagement.SaveStQuotaInfos(_quota);
            SetPriorities();

            // Set delete cleanup based on settings
            this.m_ContentHandler.SystemBackup.Config.IsAutoDeleteOnRepoAlert = this.chkDeleteRepoAuto.Checked;
            SystemBackupConfigManagement.SaveSystemBackupConfig(this.m_ContentHandler.SystemBackup.Config);

            this.GotoCancel();
        }

        /// <summary>
        /// Widths are worked out top-down from roundPaneRMC's width, and heights bottom-up from the
        /// lowest child. Example: a pane width of 717 minus LocalBackupTable's margins of 20 and 20
        /// gives 677, and tblPaneTitle then gets 677 - 4 - 4 - 10 = 659.
        /// </summary>
        private void Sett001Layout(object sender, LayoutEventArgs e)
        {
            // Scrolls back to the top on every layout pass, so any layout triggered while scrolled
            // also resets the scroll position.
            this.VerticalScroll.Value = 0;

            this.LocalBackupTable.Width = this.roundPaneRMC.Width -
                this.LocalBackupTable.Margin.Left - this.LocalBackupTable.Margin.Right;
            this.tblPaneTitle.Width = this.LocalBackupTable.Width -
                this.tblPaneTitle.Margin.Left - this.tblPaneTitle.Margin.Right - 10;
            this.paneLocalBackup.Width = this.LocalBackupTable.Width -
                this.paneLocalBackup.Margin.Left - this.paneLocalBackup.Margin.Right;
            this.tblTrackBar.Width = this.paneLocalBackup.Width -
                this.tblTrackBar.Margin.Left - this.tblTrackBar.Margin.Right - 10;
            this.chkDeleteRepoAuto.Width = this.paneLocalBackup.Width -
                this.chkDeleteRepoAuto.Margin.Left - this.chkDeleteRepoAuto.Margin.Right - 10;

            // This later formula, based on the panel's padding and the bar's own margins, replaces
            // the width set a few lines above; with zero padding it gives 677 - 4 - 4 = 669.
            this.tblTrackBar.Width = this.paneLocalBackup.Width - this.paneLocalBackup.Padding.Left -
                this.paneLocalBackup.Padding.Right - this.tblTrackBar.Margin.Left -
                this.tblTrackBar.Margin.Right;

            // Keeps the row at least as tall as the size label, so a label that wraps in a long
            // translation is not clipped.
            if (this.tblTrackBar.Height < this.SizeAllowTxt2.Height)
                this.tblTrackBar.Height = this.SizeAllowTxt2.Height;

            // The pane ends at the checkbox's bottom edge; the checkbox's bottom margin is not
            // counted.
            this.paneLocalBackup.Height = this.chkDeleteRepoAuto.Top +
                                          this.chkDeleteRepoAuto.Height;

            this.LocalBackupTable.Height = this.paneLocalBackup.Top + this.paneLocalBackup.Height;

            this.roundPaneRMC.Height = this.LocalBackupTable.Top + this.LocalBackupTable.Height + 5;

            // The management pane is placed 10 pixels below the resized local backup pane, because
            // its height now differs from the designer's value.
            this.roundPaneAPPDriv.Top = this.roundPaneRMC.Top + this.roundPaneRMC.Height + 10;
            this.paneRepoManagement.Width = this.roundPaneRMC.Width -
                this.paneRepoManagement.Margin.Left - this.paneRepoManagement.Margin.Right - 10;
            this.tblRepoManagement.Width = this.paneRepoManagement.Width -
                this.tblRepoManagement.Margin.Left - this.tblRepoManagement.Margin.Right;
            this.paneRepoManagement.Height = this.tblRepoManagement.Top + this.tblRepoManagement.Height;
            this.roundPaneAPPDriv.Height = this.paneRepoManagement.Top + this.paneRepoManagement.Height + 5;

            // The button bar moves only when the content is taller than the form; otherwise it
            // keeps its docked position.
            if (this.roundPaneAPPDriv.Height + this.roundPaneAPPDriv.Top +
                this.roundPaneAPPDriv.Margin.Bottom > this.Height)
            {
                this.paneBtn.Top = this.roundPaneAPPDriv.Height +
                                      this.roundPaneAPPDriv.Top +
                                      this.roundPaneAPPDriv.Margin.Bottom;
            }

            // pnlForScroll is looked up by name and sized to end at the bottom of the button bar,
            // with 20 more pixels at 120 DPI.
            if (this.Controls["pnlForScroll"] != null)
            {
                this.Controls["pnlForScroll"].Height = this.paneBtn.Top + this.paneBtn.Height;
                if (Resources.CurrentDPI == Resources.DPIEnum.DPI_120)
                    this.Controls["pnlForScroll"].Height += 20;
            }

            // Both back colors are copied from their containers at run time, overriding the colors
            // set in the designer.
            this.pctLocal.BackColor = this.pctLocal.Parent.BackColor;

            this.tblRepoManagement.BackColor = this.roundPaneAPPDriv.BackColor;
        }

        private void LoadPriorities()
        {
            // Priority.xml is read from the installation folder, using the label tool passed to
            // PriorityManagement.LoadFile.
            string configFilePath = Path.Combine(PathHelper.GetInstallationPath(), "Priority.xml");
            PriorityInfo info = PriorityManagement.LoadFile(this.m_LabelTool, configFilePath);
        }

        private static void SetPriorities()
        {
            string configFilePath = Path.Combine(PathHelper.GetInstallationPath(), "Priority.xml");
            PriorityInfo info = new PriorityInfo();
        }

        /// <summary>
        /// Handles Scroll for the track bar and looks up the matching label by the bar's Name. Any
        /// other name leaves label2Update null, so nothing changes. With a Step of 5 and position
        /// 4, the label is formatted with 20.
        /// </summary>
        private void UpdateLabel(object sender, EventArgs e)
        {
            TrackBar trackBar = (TrackBar)sender;
            string label2Text = string.Empty;
            int trackValue = trackBar.Value;
            Label label2Update = null;
            int increment = 0;
            switch (trackBar.Name)
            {
                case "ddlSizeAllowList":
                    label2Update = this.SizeAllowTxt2;
                    label2Text = this._strValuePercent;
                    increment = (int)QuotasHandler.AllowedSizeOnDisk.Step;
                    break;
            }

            if (label2Update != null)
                label2Update.Text = string.Format(label2Text, trackValue * increment);
        }

        /// <summary>
        /// Names the three management boxes for EnableDisableBox; BurnBox controls the archive
        /// link, label and picture.
        /// </summary>
        private enum Box
        {
            DeleteBox,
            ConsolidateBox,
            BurnBox
        }
    }
}
